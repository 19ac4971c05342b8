/*
 * Builds the separator themes. Build_1's template is one Border whose background is bound to the
 * separator's Background. The setters take that background from the ThemeBorderHighBrush resource,
 * fix the height at 1 and add 4 units of margin above and below. The separator therefore draws as
 * a one-unit line with 9 units of total vertical space. Build_3 builds the theme named
 * SukiSeparatorStyle from this document's context.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class SeparatorStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                return CreateKeyedTheme<Separator>((separator, nameScope) => new Border
                {
                    [!Border.BackgroundProperty] = separator[!TemplatedControl.BackgroundProperty],
                },
                    Dynamic(TemplatedControl.BackgroundProperty, "ThemeBorderHighBrush"),
                    new Setter(Layoutable.HeightProperty, 1d),
                    new Setter(Layoutable.MarginProperty, new Thickness(0, 4)));
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<Separator>(CreateThemeContext(serviceProvider, SeparatorTheme.Singleton, "avares://SukiUI/Theme/Separator.axaml"), "SukiSeparatorStyle");
            }
        }
    }
}
