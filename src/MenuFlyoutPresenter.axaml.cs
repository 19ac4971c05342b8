/*
 * Builds the themes for the flyout menu presenter. Build_1 makes a keyed theme whose template is
 * the menu card, plus the card setters. Build_3 builds the theme named
 * SukiMenuFlyoutPresenterStyle from this document's context.
 */
using System;
using Avalonia.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class MenuFlyoutPresenterStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                return CreateKeyedTheme<MenuFlyoutPresenter>((presenter, nameScope) => CreateMenuCard(presenter), CardSetters());
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<MenuFlyoutPresenter>(CreateThemeContext(serviceProvider, MenuFlyoutPresenterTheme.Singleton, "avares://SukiUI/Theme/MenuFlyoutPresenter.axaml"), "SukiMenuFlyoutPresenterStyle");
            }
        }
    }
}
