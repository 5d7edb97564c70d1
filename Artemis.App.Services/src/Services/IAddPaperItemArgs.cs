namespace Artemis.App.Services.Services;

/// <summary>
/// Marks the options of adding an order item (<see cref="AddPaperItemArgs"/>); callers use the class itself.
/// </summary>
public interface IAddPaperItemArgs
{
}

/// <summary>
/// A daily-menu item an order item is added from (<see cref="AddPaperItemArgs.DailyMenuRecord"/>);
/// nothing sets one yet, the adding code clears it.
/// </summary>
public class ArtDayMenuRecord
{
}
