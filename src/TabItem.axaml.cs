/*
 * Builds the tab header theme. The template is the bordered template around a presenter for the
 * tab's Header and HeaderTemplate. The base setters give a transparent bottom border and a
 * low-contrast foreground. A nested :selected style turns that border to the accent brush and the
 * text to the normal foreground, so the selected tab shows an accent underline. Build_3 builds the
 * theme named SukiTabItemStyle.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class TabItemStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // BorderThickness 0,0,0,2 draws only the bottom edge, 2 units thick. It is present
                // even while transparent, so a header keeps its size when selection colors the
                // line.
                ControlTheme theme = CreateKeyedTheme<TabItem>((tabItem, nameScope) => CreateTemplateBorder(tabItem, new ContentPresenter
                {
                    Name = "PART_HeaderPresenter",
                    [!ContentPresenter.ContentProperty] = tabItem[!HeaderedContentControl.HeaderProperty],
                    [!ContentPresenter.ContentTemplateProperty] = tabItem[!HeaderedContentControl.HeaderTemplateProperty],
                }),
                    new Setter(TemplatedControl.BackgroundProperty, Brushes.Transparent),
                    new Setter(TemplatedControl.BorderBrushProperty, Brushes.Transparent),
                    new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(0, 0, 0, 2)),
                    new Setter(TemplatedControl.PaddingProperty, new Thickness(12, 6)),
                    Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundLowBrush"),
                    Dynamic(TemplatedControl.FontSizeProperty, "FontSizeNormal"));
                // These setters apply only while the tab carries the :selected pseudo-class. They
                // override the transparent border brush and the low foreground from the base
                // setters.
                theme.Children.Add(CreateNestedStyle(x => x.Class(":selected"),
                    Dynamic(TemplatedControl.BorderBrushProperty, "ThemeAccentBrush"),
                    Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundBrush")));
                return theme;
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<TabItem>(CreateThemeContext(serviceProvider, TabItemTheme.Singleton, "avares://SukiUI/Theme/TabItem.axaml"), "SukiTabItemStyle");
            }
        }
    }
}
