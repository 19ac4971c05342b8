/*
 * Builds the nested menu item theme and two template parts it shares with the top-level menu
 * theme. CreateSubMenuPopup and CreateHeaderPresenter are used by both the Menu and MenuItem
 * templates. The only differences are the popup placement and the header's grid column. Build_1
 * returns a new PlatformKeyGestureConverter. Build_2 looks up a converter under the
 * KeyGestureConverter key to format input gestures. It then lays out icon, header, gesture text
 * and arrow in four columns, with nested styles for empty and disabled items. Build_6 builds the
 * named MenuItem theme.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Converters;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        /// <summary>
        /// The popup that holds a menu item's sub-items; it is open while the item's submenu is.
        /// </summary>
        private static Popup CreateSubMenuPopup(MenuItem item, PlacementMode placement)
        {
            // The double-bang indexer makes a two-way binding between the popup's IsOpen and the
            // item's IsSubMenuOpen, so a change on either side updates the other. Light dismiss is
            // off, so a click outside does not close the popup by itself. Sub-items sit in an
            // items presenter inside a ScrollViewer, so a long submenu scrolls within the popup
            // card.
            return new Popup
            {
                Name = "PART_Popup",
                Placement = placement,
                IsLightDismissEnabled = false,
                WindowManagerAddShadowHint = false,
                [!!Popup.IsOpenProperty] = item[!!MenuItem.IsSubMenuOpenProperty],
                Child = CreatePopupCard(new ScrollViewer { Content = CreateItemsPresenter(item) }),
            };
        }

        /// <summary>
        /// The header is bound one-way to the item's Header and HeaderTemplate. gridColumn defaults
        /// to 0, where the parent is a plain Panel. The nested item passes 1 because the icon takes
        /// column 0 of its grid.
        /// </summary>
        private static ContentPresenter CreateHeaderPresenter(MenuItem item, int gridColumn = 0)
        {
            return new ContentPresenter
            {
                Name = "PART_HeaderPresenter",
                [Grid.ColumnProperty] = gridColumn,
                [!ContentPresenter.ContentProperty] = item[!HeaderedSelectingItemsControl.HeaderProperty],
                [!ContentPresenter.ContentTemplateProperty] = item[!HeaderedSelectingItemsControl.HeaderTemplateProperty],
                VerticalAlignment = VerticalAlignment.Center,
            };
        }

        private class MenuItemStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                return new PlatformKeyGestureConverter();
            }

            public static object Build_2(IServiceProvider serviceProvider)
            {
                var context = CreateThemeContext(serviceProvider, MenuItemTheme.Singleton, "avares://SukiUI/Theme/MenuItem.axaml");
                // The resource is cast to IValueConverter, so it must be a converter or this cast
                // throws before any template is built.
                var keyGestureConverter = (IValueConverter)StaticResource(context, "KeyGestureConverter");
                ControlTheme theme = CreateKeyedTheme<MenuItem>((item, nameScope) =>
                {
                    // The path draws a right-pointing chevron 4 units wide and 8 tall. It goes
                    // into the last of the four columns.
                    Path arrow = CreateArrow(item, "M0,0 L4,4 L0,8");
                    Grid.SetColumn(arrow, 3);
                    // The submenu popup here opens to the right of the item, aligned with its top
                    // edge. The top-level item's popup opens below instead.
                    return CreateTemplateBorder(item, new Panel
                    {
                        Children =
                        {
                            new Grid
                            {
                                // The columns hold the icon (Auto), the header (* takes what
                                // remains), the gesture text (Auto) and the arrow (Auto). Example:
                                // in a 200-wide grid, a 16-wide icon plus its 8 right margin uses
                                // 24. A 40-wide gesture text plus its 16 left margin uses 56, and
                                // the arrow uses 8. That leaves 112 for the header. The gesture
                                // text shows InputGesture formatted by the converter, in the
                                // low-contrast foreground.
                                ColumnDefinitions = new ColumnDefinitions("Auto,*,Auto,Auto"),
                                Children =
                                {
                                    new ContentPresenter
                                    {
                                        // The icon's width comes from the IconElementThemeWidth
                                        // resource rather than from its content. Because of that,
                                        // headers line up whether or not an item has an icon.
                                        Name = "PART_IconPresenter",
                                        [!ContentPresenter.ContentProperty] = item[!MenuItem.IconProperty],
                                        [!Layoutable.WidthProperty] = new DynamicResourceExtension("IconElementThemeWidth"),
                                        Margin = new Thickness(0, 0, 8, 0),
                                        VerticalAlignment = VerticalAlignment.Center,
                                    },
                                    CreateHeaderPresenter(item, 1),
                                    new TextBlock
                                    {
                                        Name = "PART_InputGestureText",
                                        [Grid.ColumnProperty] = 2,
                                        [!TextBlock.TextProperty] = new TemplateBinding(MenuItem.InputGestureProperty) { Converter = keyGestureConverter },
                                        [!TextBlock.ForegroundProperty] = new DynamicResourceExtension("ThemeForegroundLowBrush"),
                                        Margin = new Thickness(16, 0, 0, 0),
                                        VerticalAlignment = VerticalAlignment.Center,
                                    },
                                    arrow,
                                },
                            },
                            CreateSubMenuPopup(item, PlacementMode.RightEdgeAlignedTop).RegisterInNameScope(nameScope),
                        },
                    });
                },
                    new Setter(TemplatedControl.BackgroundProperty, Brushes.Transparent),
                    new Setter(TemplatedControl.PaddingProperty, new Thickness(8, 4)),
                    Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"),
                    Dynamic(TemplatedControl.FontSizeProperty, "FontSizeNormal"));
                // While the item has the :empty pseudo-class, every Path in its template is
                // hidden. Here that is only the arrow, so the arrow shows only on items with
                // sub-items.
                theme.Children.Add(CreateNestedStyle(x => x.Class(":empty").Template().OfType<Path>(), new Setter(Visual.IsVisibleProperty, false)));
                // Disabled items take their opacity from the ThemeDisabledOpacity resource.
                theme.Children.Add(CreateNestedStyle(x => x.Class(":disabled"), Dynamic(Visual.OpacityProperty, "ThemeDisabledOpacity")));
                return theme;
            }

            public static object Build_6(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<MenuItem>(CreateThemeContext(serviceProvider, MenuItemTheme.Singleton, "avares://SukiUI/Theme/MenuItem.axaml"), "SukiMenuItemStyle");
            }
        }
    }
}
