/*
 * Wraps BlazorContentPage as Shell content, creating the page when this item's parent first
 * changes. StartPath, Selector and Parameters are copied into the page once, so later changes to
 * them have no effect.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Maui.Controls;
using System.Collections.Generic;

namespace Artemis.App.Components;

public class BlazorShellContent<TComponent> : ShellContent
    where TComponent : IComponent
{
    public string StartPath { get; set; } = "";
    public string Selector { get; set; } = "#app";

    private bool loaded;

    public BlazorShellContent()
    {
        ParentChanging += BlazorShellContent_ParentChanging;
    }

    private void BlazorShellContent_ParentChanging(object sender, ParentChangingEventArgs e)
    {
        // Guarded so that later reparenting keeps the same page.
        if (!loaded)
        {
            Content = new BlazorContentPage<TComponent>()
            {
                StartPath = StartPath,
                Parameters = Parameters,
                Selector = Selector
            };
            loaded = true;
        }
    }

    public IDictionary<string, object> Parameters { get; set; }
}
