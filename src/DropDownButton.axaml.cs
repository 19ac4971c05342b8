/*
 * Builds the keyed DropDownButton theme: a border around a dock panel with a downward chevron on
 * the right and the content presenter filling the rest, in control brushes with padding 12 by 6.
 * Build_3 is the type-keyed theme based on "SukiDropDownButtonStyle".
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class DropDownButtonStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                return CreateKeyedTheme<DropDownButton>((button, nameScope) =>
                {
                    // The chevron's path is 8 wide and 4 tall. CreateArrow adds a left margin of 8
                    // to separate it from the content.
                    Path arrow = CreateArrow(button, "M0,0 L4,4 L8,0");
                    // Docking must be set before the panel lays out. The arrow comes first so it
                    // takes the right edge, and the presenter, as last child, fills the rest.
                    DockPanel.SetDock(arrow, Dock.Right);
                    return CreateTemplateBorder(button, new DockPanel { Children = { arrow, CreateContentPresenter(button) } });
                },
                    Dynamic(TemplatedControl.BackgroundProperty, "ThemeControlMidBrush"),
                    Dynamic(TemplatedControl.BorderBrushProperty, "ThemeBorderLowBrush"),
                    Dynamic(TemplatedControl.BorderThicknessProperty, "ThemeBorderThickness"),
                    Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"),
                    Dynamic(TemplatedControl.FontSizeProperty, "FontSizeNormal"),
                    new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(4)),
                    new Setter(TemplatedControl.PaddingProperty, new Thickness(12, 6)));
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<DropDownButton>(CreateThemeContext(serviceProvider, DropDownButtonTheme.Singleton, "avares://SukiUI/Theme/DropDownButton.axaml"), "SukiDropDownButtonStyle");
            }
        }
    }
}
