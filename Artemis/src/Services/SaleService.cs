using Artemis.Data;

namespace Artemis.Services;

/// <summary>
/// The sale's two services in one place for the till screens and view models: the order service
/// that changes papers and the data provider that reads the shop's data.
/// </summary>
public class SaleService
{
    public SaleService(IOrderService orderService, IArtemisDataProvider dataProvider)
    {
        OrderService = orderService;
        DataProvider = dataProvider;
    }

    public IOrderService OrderService { get; }

    public IArtemisDataProvider DataProvider { get; }
}
