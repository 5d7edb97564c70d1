// Stand-in for CommunityToolkit.Maui.Markup: Row and Column, placing a view in a Grid cell.
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Markup;

public static class GridRowColumnExtensions
{
    public static TBindable Row<TBindable>(this TBindable bindable, int row) where TBindable : BindableObject
    {
        bindable.SetValue(Grid.RowProperty, row);
        return bindable;
    }

    public static TBindable Column<TBindable>(this TBindable bindable, int column) where TBindable : BindableObject
    {
        bindable.SetValue(Grid.ColumnProperty, column);
        return bindable;
    }
}
