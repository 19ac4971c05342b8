/*
 * Builds the window theme for SukiWindow. The template is a border painted with the window's
 * Background. It wraps a VisualLayerManager and a DockPanel whose top child is a title bar, and
 * the content presenter fills the rest of the space. The setters take background, foreground and
 * font size from theme resources, so a window using this theme follows the palette. Build_5 builds
 * the theme named SukiWindowTheme from this document's context.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using SukiUI.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class SukiWindowStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // The outer border's background is a one-way binding to the window's Background,
                // so the setter's ThemeBackgroundBrush is what paints the whole window.
                return CreateKeyedTheme<SukiWindow>((window, nameScope) => new Border
                {
                    [!Border.BackgroundProperty] = window[!TemplatedControl.BackgroundProperty],
                    Child = new VisualLayerManager
                    {
                        Child = new DockPanel
                        {
                            Children =
                            {
                                new Border
                                {
                                    // The title bar is docked to the top and comes first. The
                                    // DockPanel therefore gives its last child, the content
                                    // presenter, all the remaining space below. The one-unit
                                    // bottom border draws the line between bar and content. The
                                    // bar's text is bound one-way to the window's Title.
                                    [DockPanel.DockProperty] = Dock.Top,
                                    [!Border.BackgroundProperty] = new DynamicResourceExtension("ThemeCardBrush"),
                                    [!Border.BorderBrushProperty] = new DynamicResourceExtension("ThemeBorderMidBrush"),
                                    BorderThickness = new Thickness(0, 0, 0, 1),
                                    Padding = new Thickness(12, 8),
                                    Child = new TextBlock
                                    {
                                        [!TextBlock.TextProperty] = window[!Window.TitleProperty],
                                        FontWeight = FontWeight.SemiBold,
                                    },
                                },
                                CreateContentPresenter(window),
                            },
                        },
                    },
                },
                    Dynamic(TemplatedControl.BackgroundProperty, "ThemeBackgroundBrush"),
                    Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"),
                    Dynamic(TemplatedControl.FontSizeProperty, "FontSizeNormal"));
            }

            public static object Build_5(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<SukiWindow>(CreateThemeContext(serviceProvider, SukiWindowTheme.Singleton, "avares://SukiUI/Controls/SukiWindow.axaml"), "SukiWindowTheme");
            }
        }
    }
}
