/*
 * Hosts a Blazor component of type TComponent in a MAUI page by building a BlazorWebView when the
 * page first appears rather than in the constructor. StartPath, Selector and Parameters are read
 * only at that moment, so set them before the page first appears.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Collections.Generic;

namespace Artemis.App.Components;

public class BlazorContentPage<TComponent> : ContentPage
    where TComponent : IComponent
{
    public string StartPath { get; set; } = "";
    public string Selector { get; set; } = "#app";

    private bool loaded;

    public BlazorContentPage()
    {
        Appearing += BlazorContentPage_Appearing;
    }

    private void BlazorContentPage_Appearing(object sender, EventArgs e)
    {
        // The loaded flag makes later Appearing events keep the existing web view instead of
        // creating a new one.
        if (!loaded)
        {
            var blazorWebView = new BlazorWebView
            {
                HostPage = "wwwroot/index.html",
                StartPath = StartPath,
                BackgroundColor = Colors.Transparent,
            };

            blazorWebView.RootComponents.Add(new RootComponent
            {
                Selector = Selector,
                ComponentType = typeof(TComponent),
                Parameters = Parameters
            });

            Content = blazorWebView;
            loaded = true;
        }
    }

    public IDictionary<string, object> Parameters { get; set; }
}
