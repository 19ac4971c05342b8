/*
 * Starts an Avalonia desktop app, loads SukiUI's themes and opens one SukiWindow that puts most of
 * those themed controls on screen. Main configures the builder and starts the classic desktop
 * lifetime. That lifetime calls Initialize, which adds the Simple theme, a style document and one
 * resource dictionary per control theme. It then calls OnFrameworkInitializationCompleted, which
 * builds the main window. All the builders in Initialize share one root service provider. The
 * window's only live behaviour is a button that opens a file picker and shows the chosen path.
 */
using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Dialogs;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Platform.Storage;
using Avalonia.Themes.Simple;
using CompiledAvaloniaXaml;
using SukiUI.Controls;

namespace SukiUI.Example
{
    public class App : Application
    {
        /// <summary>
        /// Marks the entry thread as a single-threaded apartment, which Windows UI and COM services
        /// such as the clipboard and drag-and-drop require.
        /// </summary>
        [STAThread]
        public static void Main(string[] args) =>
            AppBuilder.Configure<App>().UsePlatformDetect().WithInterFont().UseManagedSystemDialogs<SukiWindow>().StartWithClassicDesktopLifetime(args);

        public override void Initialize()
        {
            // The palette redefines the Simple theme's keys, so it comes after it.
            var provider = XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null);
            // Goes first so that every style and dictionary added after it can override its
            // values.
            Styles.Add(new SimpleTheme());
            Styles.Add(CompiledXamlTypes.Create(provider));
            // Each entry builds one ResourceDictionary of control themes from the shared provider.
            // The file-chooser entry supplies the look of the managed dialogs that Main turns on
            // with UseManagedSystemDialogs.
            foreach (Func<IServiceProvider, ResourceDictionary> create in new Func<IServiceProvider, ResourceDictionary>[]
            {
                CompiledXamlTypes.CreateTabItemTheme, CompiledXamlTypes.CreateSeparatorTheme, CompiledXamlTypes.CreateDropDownButtonTheme,
                CompiledXamlTypes.CreateMenuTheme, CompiledXamlTypes.CreateContextMenuTheme, CompiledXamlTypes.CreateMenuItemTheme,
                CompiledXamlTypes.CreateFlyoutPresenterTheme, CompiledXamlTypes.CreateMenuFlyoutPresenterTheme, CompiledXamlTypes.CreateAutoCompleteBoxTheme,
                CompiledXamlTypes.CreateManagedFileChooserTheme, CompiledXamlTypes.CreateTimePickerTheme, CompiledXamlTypes.CreateCalendarTheme,
                CompiledXamlTypes.CreateCalendarItemTheme, CompiledXamlTypes.CreateCalendarButtonTheme, CompiledXamlTypes.CreateCalendarDayButtonTheme,
                CompiledXamlTypes.CreateSukiWindowTheme,
            })
            {
                // Control themes are resources found by key or type, so they go into the merged
                // dictionaries, not into Styles.
                Resources.MergedDictionaries.Add(create(provider));
            }
        }

        /// <summary>
        /// The cast holds only under the classic desktop lifetime that Main starts. Under any other
        /// lifetime it throws InvalidCastException.
        /// </summary>
        public override void OnFrameworkInitializationCompleted()
        {
            ((IClassicDesktopStyleApplicationLifetime)ApplicationLifetime).MainWindow = CreateMainWindow();
            // The main window is assigned before the base call returns.
            base.OnFrameworkInitializationCompleted();
        }

        /// <summary>
        /// Builds the whole window tree in code: a menu docked at the top and, below it, a column
        /// of sample controls next to a calendar.
        /// </summary>
        private static SukiWindow CreateMainWindow()
        {
            var window = new SukiWindow { Title = "SukiUI example", Width = 900, Height = 700 };
            var picked = new TextBlock { Text = "No file picked", VerticalAlignment = VerticalAlignment.Center };
            var pick = new Button { Content = "Open a file…" };
            // The handler captures both window and picked. It is an async void lambda, so any
            // exception from the picker surfaces on the UI thread.
            pick.Click += async (_, _) =>
            {
                // The window's StorageProvider is used, so with managed dialogs the picker opens
                // as a file chooser themed by this library.
                var files = await window.StorageProvider.OpenFilePickerAsync(new FilePickerOpenOptions
                {
                    FileTypeFilter = new[] { FilePickerFileTypes.All, FilePickerFileTypes.TextPlain },
                });
                // Cancelling yields an empty list, FirstOrDefault gives null, and the text resets.
                // A picked item with no local path also resets it, because TryGetLocalPath returns
                // null.
                picked.Text = files.FirstOrDefault()?.TryGetLocalPath() ?? "No file picked";
            };
            // The menu is the DockPanel's first child and is docked Top. The DockPanel's last
            // child therefore fills the space left below it.
            var menu = new Menu
            {
                [DockPanel.DockProperty] = Dock.Top,
                Items =
                {
                    new MenuItem
                    {
                        // None of these items has a command or handler. Save only shows Ctrl+S as
                        // label text, because InputGesture displays a gesture but binds no key.
                        Header = "File",
                        Items =
                        {
                            new MenuItem { Header = "Save", InputGesture = new KeyGesture(Key.S, KeyModifiers.Control) },
                            new MenuItem { Header = "Recent", Items = { new MenuItem { Header = "notes.txt" }, new MenuItem { Header = "todo.txt" } } },
                            new MenuItem { Header = "Close", IsEnabled = false },
                        },
                    },
                    new MenuItem { Header = "Help", Items = { new MenuItem { Header = "About" } } },
                },
            };
            // Each child uses one of the merged themes: tab item, separator, drop-down button with
            // flyout presenter, menu flyout, context menu, auto-complete box and time picker. The
            // right-click TextBlock has a transparent background because a null background is not
            // hit-tested.
            var left = new StackPanel
            {
                Spacing = 12,
                Children =
                {
                    new TabControl { ItemsSource = new[] { new TabItem { Header = "First", Content = "The first tab" }, new TabItem { Header = "Second", Content = "The second tab" } } },
                    new Separator(),
                    new DropDownButton { Content = "Drop-down", Flyout = new Flyout { Content = new TextBlock { Text = "A flyout on a card" } } },
                    new Button { Content = "Menu flyout", Flyout = new MenuFlyout { Items = { new MenuItem { Header = "Cut" }, new MenuItem { Header = "Copy" } } } },
                    new TextBlock { Text = "Right-click me", Background = Brushes.Transparent, ContextMenu = new ContextMenu { Items = { new MenuItem { Header = "Copy" }, new MenuItem { Header = "Paste" } } } },
                    new AutoCompleteBox { Watermark = "Type a fruit", ItemsSource = new[] { "apple", "apricot", "banana", "blueberry", "cherry" } },
                    new TimePicker(),
                    new StackPanel { Orientation = Orientation.Horizontal, Spacing = 12, Children = { pick, picked } },
                },
            };
            // The horizontal StackPanel is the last child and fills everything under the menu. The
            // Calendar is top-aligned, so it keeps its natural height beside the taller left
            // column.
            window.Content = new DockPanel
            {
                Children =
                {
                    menu,
                    new StackPanel { Orientation = Orientation.Horizontal, Spacing = 24, Margin = new Thickness(16), Children = { left, new Calendar { VerticalAlignment = VerticalAlignment.Top } } },
                },
            };
            return window;
        }
    }
}
