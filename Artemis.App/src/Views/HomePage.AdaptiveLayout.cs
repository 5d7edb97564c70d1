/*
 * Adapts HomePage to the device class reported by AdaptiveHelper.IsPhone. It caps the width of
 * four containers, fixes the height of the KPI tiles, moves header children 2 and 3 between grid
 * rows and columns, and rebuilds the bottom action grid as two equal columns. The header and
 * bottom-action steps find children by index, so they depend on the child order declared in the
 * page markup. SetContentMaxWidth applies the width cap, and OnStatsEntryTapped hands a tile tap
 * to the shared tap animation.
 */
using System.Windows.Input;
using Artemis.App.ViewModels;
using Artemis.App.Views.Controls;
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics.Text;
using CommunityToolkit.Maui.Markup;

namespace Artemis.App.Views;

public partial class HomePage : Base.BaseContentPage
{
    // ─────────────────────────────────────────────────────────────────────
    //  Адаптивний layout
    // ─────────────────────────────────────────────────────────────────────
    private void ApplyAdaptiveLayout()
    {
        bool phone = AdaptiveHelper.IsPhone;
        // Positive infinity leaves phones uncapped, while tablets stop widening at 560 units.
        double maxW = phone ? double.PositiveInfinity : 560.0;

        // 1) Обмеження ширини: основний контент не ширшає за maxW
        SetContentMaxWidth(RootStack, maxW);
        SetContentMaxWidth(HeaderGrid, maxW);
        SetContentMaxWidth(StatsOuter, maxW);
        SetContentMaxWidth(BottomActionsGrid, maxW);

        // 2) KPI-плитки не розтягуються невиразно — задаємо фіксовану висоту.
        double tileHeight = phone ? 74 : 86;
        // Only Border children get the height, which is 74 on a phone and 86 otherwise; other tile
        // children keep their own sizing.
        foreach (var child in StatsGrid.Children)
        {
            if (child is Border b)
            {
                b.HeightRequest = tileHeight;
                b.VerticalOptions = LayoutOptions.Fill;
            }
        }

        // 3) Шапка на планшеті компонується в один рядок, щоб зменшити високість
        //    і залишити більше простору для плиток.
        if (phone)
        {
            // Both branches set rows 0 and 1 to Auto, so row height follows content and only child
            // placement differs by device.
            HeaderGrid.RowDefinitions[0].Height = GridLength.Auto;
            HeaderGrid.RowDefinitions[1].Height = GridLength.Auto;

            // On a phone, child 2 drops to row 1 and spans both columns below the title, and child
            // 3 goes to row 2.
            Grid.SetRow((View)HeaderGrid.Children[2], 1);      // статистика
            Grid.SetColumn((View)HeaderGrid.Children[2], 0);
            Grid.SetColumnSpan((View)HeaderGrid.Children[2], 2);

            Grid.SetRow((View)HeaderGrid.Children[3], 2);      // мережа/версія/оновлення
            Grid.SetColumn((View)HeaderGrid.Children[3], 0);
            Grid.SetColumnSpan((View)HeaderGrid.Children[3], 2);
        }
        else
        {
            HeaderGrid.RowDefinitions[0].Height = GridLength.Auto;
            HeaderGrid.RowDefinitions[1].Height = GridLength.Auto;

            // статистика стає в один рядок поруч із назвою
            Grid.SetRow((View)HeaderGrid.Children[2], 0);
            // On a tablet, child 2 sits in row 0, column 1, beside the title, which keeps the
            // header to fewer rows.
            Grid.SetColumn((View)HeaderGrid.Children[2], 1);
            Grid.SetColumnSpan((View)HeaderGrid.Children[2], 1);
            Grid.SetRow((View)HeaderGrid.Children[3], 2);
            Grid.SetColumn((View)HeaderGrid.Children[3], 0);
            Grid.SetColumnSpan((View)HeaderGrid.Children[3], 2);
        }

        // 4) Нижні дії — дві колонки
        if (BottomActionsGrid?.Children.Count > 0)
        {
            // The first two children are treated as the create and order buttons; `as` yields null
            // for a child that is not a View.
            var createBtn = BottomActionsGrid.Children[0] as View;
            var orderBtn  = BottomActionsGrid.Children[1] as View;

            if (phone)
            {
                // Clearing before adding keeps repeated calls from piling up columns; both
                // branches end with two Star columns.
                BottomActionsGrid.ColumnDefinitions.Clear();
                BottomActionsGrid.ColumnDefinitions.Add(new Microsoft.Maui.Controls.ColumnDefinition { Width = GridLength.Star });
                BottomActionsGrid.ColumnDefinitions.Add(new Microsoft.Maui.Controls.ColumnDefinition { Width = GridLength.Star });
                Grid.SetColumn(createBtn, 0);
                Grid.SetColumn(orderBtn,  1);
            }
            else
            {
                BottomActionsGrid.ColumnDefinitions.Clear();
                BottomActionsGrid.ColumnDefinitions.Add(new Microsoft.Maui.Controls.ColumnDefinition { Width = GridLength.Star });
                BottomActionsGrid.ColumnDefinitions.Add(new Microsoft.Maui.Controls.ColumnDefinition { Width = GridLength.Star });
                Grid.SetColumn(createBtn, 0);
                Grid.SetColumn(orderBtn,  1);
            }
        }
    }

    private void SetContentMaxWidth(View v, double maxWidth)
    {
        // Only Grid, FlexLayout and StackLayout receive the cap; any other view passes through
        // unchanged.
        if (v is Grid g || v is FlexLayout || v is StackLayout)
        {
            var root = Content;
            // Before the page Content is set, the call does nothing.
            if (root is null) return;
            v.MaximumWidthRequest = maxWidth;
        }
    }

    // ─────────────────────────────────────────────────────────────────────
    //  Плитки: обробник тапу з ефектом натискання (м'який, у стилі M3)
    // ─────────────────────────────────────────────────────────────────────
    private async void OnStatsEntryTapped(Microsoft.Maui.Controls.Frame frame, ICommand? originalCommand, object? originalCommandParameter, object? sender)
    {
        // Forwards the tapped frame with its command and parameter to AnimateButtonTapSimple.
        await AnimateButtonTapSimple(frame, originalCommand, originalCommandParameter);
    }
}
