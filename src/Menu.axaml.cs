/*
 * Builds the themes for the top-level menu bar and its items. Build_1 makes a keyed MenuItem
 * theme. Its template is a bordered panel holding the header presenter and a submenu popup that
 * opens below the item. Build_4 makes a keyed Menu theme that lays its items out horizontally and
 * gives each item container the resource looked up as SukiTopLevelMenuItem. Build_6 builds the
 * Menu theme named SukiMenuStyle from the same document context.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class MenuStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                return CreateKeyedTheme<MenuItem>((item, nameScope) => CreateTemplateBorder(item, new Panel
                {
                    Children =
                    {
                        CreateHeaderPresenter(item),
                        CreateSubMenuPopup(item, PlacementMode.BottomEdgeAlignedLeft).RegisterInNameScope(nameScope),
                    },
                }),
                    new Setter(TemplatedControl.BackgroundProperty, Brushes.Transparent),
                    new Setter(TemplatedControl.PaddingProperty, new Thickness(10, 6)),
                    Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"),
                    Dynamic(TemplatedControl.FontSizeProperty, "FontSizeNormal"));
            }

            public static object Build_4(IServiceProvider serviceProvider)
            {
                var context = CreateThemeContext(serviceProvider, MenuTheme.Singleton, "avares://SukiUI/Theme/Menu.axaml");
                return CreateKeyedTheme<Menu>((menu, nameScope) => CreateTemplateBorder(menu, CreateItemsPresenter(menu)),
                    new Setter(ItemsControl.ItemContainerThemeProperty, StaticResource(context, "SukiTopLevelMenuItem")),
                    new Setter(ItemsControl.ItemsPanelProperty, new FuncTemplate<Panel>(() => new StackPanel { Orientation = Orientation.Horizontal })));
            }

            public static object Build_6(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<Menu>(CreateThemeContext(serviceProvider, MenuTheme.Singleton, "avares://SukiUI/Theme/Menu.axaml"), "SukiMenuStyle");
            }
        }
    }
}
