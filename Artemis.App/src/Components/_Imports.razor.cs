/*
 * Brings the web, JS interop, HTTP JSON and app namespaces into scope for the components
 * namespace, and declares the _Imports class with a protected parameterless Execute method.
 */
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Net.Http;
using System.Net.Http.Json;
using Artemis;
using Artemis.App;
using Artemis.App.Models;
using Artemis.UI;

namespace Artemis.App.Components
{
    public class _Imports
    {
        protected void Execute()
        {
        }
    }
}
