/*
 * Headless UI tests that build menus, context menus, flyouts, a drop-down button and a separator
 * in code. Each test shows its control in a window through TestApp.Show, drives it with
 * TestApp.Click and then inspects the visual tree. The template parts and brushes being checked
 * come from the themes that TestApp.Initialize merges. Click runs pending dispatcher jobs before
 * it returns, so asserts made right after a click see any popup it opened.
 */
using System.Linq;
using Avalonia.Controls;
using Avalonia.Controls.Shapes;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Media;
using Avalonia.VisualTree;
using Xunit;

namespace SukiUI.Tests
{
    public class MenuTests
    {
        [AvaloniaFact]
        public void MenuOpensSubmenusShowsGesturesRunsItemsAndSkipsDisabledOnes()
        {
            int saved = 0, disabledClicks = 0;
            var save = new MenuItem { Header = "Save", InputGesture = new KeyGesture(Key.S, KeyModifiers.Control) };
            save.Click += (_, _) => saved++;
            var disabled = new MenuItem { Header = "Close", IsEnabled = false };
            disabled.Click += (_, _) => disabledClicks++;
            var nested = new MenuItem { Header = "Recent", Items = { new MenuItem { Header = "a.txt" } } };
            var file = new MenuItem { Header = "File", Items = { save, nested, disabled } };
            var menu = new Menu { Items = { file, new MenuItem { Header = "Edit" } } };
            TestApp.Show(new DockPanel { Children = { menu } });

            // Both top-level items sit in one row: File shares Edit's Y and lies to its left,
            // which shows the menu lays its items out horizontally.
            Assert.True(file.Bounds.Y == menu.Items.OfType<MenuItem>().Last().Bounds.Y && file.Bounds.X < menu.Items.OfType<MenuItem>().Last().Bounds.X);
            TestApp.Click(file);
            Assert.True(file.IsSubMenuOpen);
            // The gesture text is read from the template part named PART_InputGestureText, and the
            // expected text is the Control+S gesture as KeyGesture formats it.
            Assert.Equal("Ctrl+S", save.GetVisualDescendants().OfType<TextBlock>().Single(t => t.Name == "PART_InputGestureText").Text);
            // Each item's template holds a single Path, the submenu arrow. It is visible only on
            // an item with children, here Recent, and hidden on the leaf item Save.
            Assert.True(nested.GetVisualDescendants().OfType<Path>().Single().IsVisible);
            Assert.False(save.GetVisualDescendants().OfType<Path>().Single().IsVisible);

            TestApp.Click(nested);
            Assert.True(nested.IsSubMenuOpen);

            // A disabled item is dimmed to half opacity. Clicking it raises no Click and leaves
            // the File submenu open.
            Assert.Equal(0.5, disabled.Opacity);
            TestApp.Click(disabled);
            Assert.Equal(0, disabledClicks);
            Assert.True(file.IsSubMenuOpen);

            // Clicking a leaf item raises its Click once and closes the whole menu chain, so
            // File's submenu is no longer open.
            TestApp.Click(save);
            Assert.Equal(1, saved);
            Assert.False(file.IsSubMenuOpen);
        }

        [AvaloniaFact]
        public void RightClickOpensTheContextMenu()
        {
            var menu = new ContextMenu { Items = { new MenuItem { Header = "Copy" }, new MenuItem { Header = "Paste" } } };
            // The transparent background makes the text block hit-testable across its whole
            // bounds, so the click at its centre lands on it even where no glyph is drawn.
            var target = new TextBlock { Text = "right-click me", ContextMenu = menu, Background = Brushes.Transparent };
            TestApp.Show(target);

            TestApp.Click(target, MouseButton.Right);
            Assert.True(menu.IsOpen);
            // Only item containers that are effectively visible inside the open popup are counted,
            // and there must be one per added MenuItem.
            Assert.Equal(2, menu.GetVisualDescendants().OfType<MenuItem>().Count(item => item.IsEffectivelyVisible));
        }

        [AvaloniaFact]
        public void ButtonOpensItsMenuFlyoutWithItsItems()
        {
            var flyout = new MenuFlyout { Items = { new MenuItem { Header = "One" }, new MenuItem { Header = "Two" } } };
            var button = new Button { Content = "More", Flyout = flyout };
            TestApp.Show(button);

            TestApp.Click(button);
            Assert.True(flyout.IsOpen);
            // The presenter is found by walking up from the first item. Its MenuItem descendants
            // must carry the two headers in their original order.
            var presenter = ((MenuItem)flyout.Items[0]).FindAncestorOfType<MenuFlyoutPresenter>();
            Assert.Equal(new[] { "One", "Two" }, presenter.GetVisualDescendants().OfType<MenuItem>().Select(item => (string)item.Header));
        }

        [AvaloniaFact]
        public void DropDownButtonShowsItsArrowAndOpensItsFlyoutOnACard()
        {
            var flyout = new Flyout { Content = new TextBlock { Text = "inside" } };
            var button = new DropDownButton { Content = "Pick", Flyout = flyout };
            TestApp.Show(button);

            // The drop-down arrow is the only Path in the button's template, and it must be
            // visible before the flyout opens.
            Assert.True(button.GetVisualDescendants().OfType<Path>().Single().IsEffectivelyVisible);
            TestApp.Click(button);
            Assert.True(flyout.IsOpen);
            var presenter = ((Control)flyout.Content).FindAncestorOfType<FlyoutPresenter>();
            // Assert.Same checks reference identity, so the card must use the ThemeCardBrush
            // resource instance itself and not a brush with an equal colour.
            Assert.Same(TestApp.Resource("ThemeCardBrush"), presenter.Background);
        }

        [AvaloniaFact]
        public void SeparatorDrawsAThinLine()
        {
            var separator = new Separator();
            TestApp.Show(new StackPanel { Children = { separator } });

            // The separator template draws a single Border, which takes the high border brush and
            // must lay out exactly one pixel tall.
            var line = separator.GetVisualDescendants().OfType<Border>().Single();
            Assert.Same(TestApp.Resource("ThemeBorderHighBrush"), line.Background);
            Assert.Equal(1, line.Bounds.Height);
        }
    }
}
