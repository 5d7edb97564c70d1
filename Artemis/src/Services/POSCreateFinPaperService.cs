/*
 * Declares an empty service class whose only member is a constructor that does nothing.
 */
using Artemis.Bussiness.Data;
using Artemis.Shared;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using NodaTime;
using NodaTime.Extensions;

namespace Artemis.Services;


public class POSCreateFinPaperService
{
 

    public POSCreateFinPaperService()
    {

    }


 
}
