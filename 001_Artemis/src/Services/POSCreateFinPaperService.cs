using Artemis.Bussiness.Data;
using Artemis.Shared;
using Artemis.Shared.BLData;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using NodaTime;
using NodaTime.Extensions;
using Sarah.Models;
using Tools.Enums;
using Tools.Entities;

namespace Artemis.Services;


public class POSCreateFinPaperService
{
 

    /// <summary>
    /// The constructor takes no dependencies, and the class holds no state.
    /// </summary>
    public POSCreateFinPaperService()
    {

    }


 
}
