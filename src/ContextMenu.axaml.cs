/*
 * Builds the keyed ContextMenu theme, which draws the items in a card: a bordered ScrollViewer
 * around the items presenter, with the card setters. It also builds the type-keyed theme based on
 * "SukiContextMenuStyle".
 */
using System;
using Avalonia.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class ContextMenuStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                return CreateKeyedTheme<ContextMenu>((menu, nameScope) => CreateMenuCard(menu), CardSetters());
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<ContextMenu>(CreateThemeContext(serviceProvider, ContextMenuTheme.Singleton, "avares://SukiUI/Theme/ContextMenu.axaml"), "SukiContextMenuStyle");
            }
        }
    }
}
