/*
 * Tests three themed controls. The tab test covers header content, the accent border on the
 * selected tab and selection by click. The AutoCompleteBox test covers prefix filtering, choosing
 * a match and a non-matching entry. The SukiWindow test covers title bar placement over content.
 * Each test builds a control, shows it through TestApp and checks template parts found by name or
 * type. Theme resources are compared by reference.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Threading;
using Avalonia.VisualTree;
using SukiUI.Controls;
using Xunit;

namespace SukiUI.Tests
{
    public class ControlTests
    {
        [AvaloniaFact]
        public void TabsShowHeadersMarkTheSelectedOneAndSelectOnClick()
        {
            var first = new TabItem { Header = "First", Content = "one" };
            var second = new TabItem { Header = "Second", Content = "two" };
            var tabs = new TabControl { ItemsSource = new[] { first, second } };
            TestApp.Show(tabs);

            Assert.Equal("First", first.GetVisualDescendants().OfType<ContentPresenter>().Single(p => p.Name == "PART_HeaderPresenter").Content);
            // The TabControl selects its first tab when shown, so only that tab starts with the
            // accent border.
            Assert.Same(TestApp.Resource("ThemeAccentBrush"), first.BorderBrush);
            Assert.NotSame(TestApp.Resource("ThemeAccentBrush"), second.BorderBrush);

            TestApp.Click(second);
            Assert.True(second.IsSelected);
            Assert.Same(TestApp.Resource("ThemeAccentBrush"), second.BorderBrush);
            // The selected tab's Content is shown by the TabControl's PART_SelectedContentHost,
            // not inside the tab itself.
            Assert.Equal("two", tabs.GetVisualDescendants().OfType<ContentPresenter>().Single(p => p.Name == "PART_SelectedContentHost").Content);
        }

        [AvaloniaFact]
        public void AutoCompleteOpensMatchesAndFillsTheChosenOne()
        {
            // MinimumPrefixLength 1 lets a single typed character start filtering. The default
            // starts-with filter keeps apple and apricot for "ap".
            var box = new AutoCompleteBox { ItemsSource = new[] { "apple", "apricot", "banana" }, MinimumPrefixLength = 1 };
            Window window = TestApp.Show(box);
            var textBox = box.GetVisualDescendants().OfType<TextBox>().Single(t => t.Name == "PART_TextBox");

            textBox.Focus();
            window.KeyTextInput("ap");
            // Runs the queued UI work from the text input so the filtering and the drop-down state
            // are settled before the asserts.
            Dispatcher.UIThread.RunJobs();
            Assert.True(box.IsDropDownOpen);
            // The suggestion list sits under the popup's Child, which is searched separately from
            // the box's own visual descendants.
            var list = box.GetVisualDescendants().OfType<Popup>().Single().Child.GetVisualDescendants().OfType<ListBox>().Single();
            Assert.Equal(new[] { "apple", "apricot" }, list.Items.Cast<string>());

            TestApp.Click(list.ContainerFromIndex(1));
            Assert.Equal("apricot", box.Text);
            Assert.False(box.IsDropDownOpen);

            // No item starts with "zz", so the drop-down must stay closed.
            box.Text = "";
            textBox.Focus();
            window.KeyTextInput("zz");
            Dispatcher.UIThread.RunJobs();
            Assert.False(box.IsDropDownOpen);
        }

        [AvaloniaFact]
        public void SukiWindowShowsItsTitleBarOverItsContent()
        {
            var content = new TextBlock { Text = "body" };
            SukiWindow window = TestApp.Show(content);

            Assert.Same(TestApp.Resource("ThemeBackgroundBrush"), window.Background);
            // The first TextBlock in visual order is the title, because the title bar precedes the
            // content in the DockPanel.
            var title = window.GetVisualDescendants().OfType<TextBlock>().First();
            Assert.Equal("Test", title.Text);
            // TranslatePoint of the origin gives each element's top-left in window coordinates.
            // The title must lie above the content.
            Assert.True(title.TranslatePoint(default, window).Value.Y < content.TranslatePoint(default, window).Value.Y);
            Assert.True(content.IsEffectivelyVisible);
        }
    }
}
