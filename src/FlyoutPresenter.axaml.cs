/*
 * Builds the keyed FlyoutPresenter theme, a border around a content presenter, and its type-keyed
 * theme based on "SukiFlyoutPresenterStyle".
 */
using System;
using Avalonia.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class FlyoutPresenterStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // Uses the same CardSetters as the context menu, so flyouts and context menus look
                // alike.
                return CreateKeyedTheme<FlyoutPresenter>((presenter, nameScope) => CreateTemplateBorder(presenter, CreateContentPresenter(presenter)), CardSetters());
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<FlyoutPresenter>(CreateThemeContext(serviceProvider, FlyoutPresenterTheme.Singleton, "avares://SukiUI/Theme/FlyoutPresenter.axaml"), "SukiFlyoutPresenterStyle");
            }
        }
    }
}
