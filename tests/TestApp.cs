/*
 * The application that the headless xUnit runner starts through the assembly attribute.
 * BuildAvaloniaApp sets up the headless platform and managed dialogs. Initialize loads the simple
 * theme, the compiled palette style and the control themes. Tests call Show to host a control,
 * Click to send mouse input and Resource to look up theme resources, and all of these work through
 * the UI dispatcher.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Dialogs;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Themes.Simple;
using Avalonia.Threading;
using CompiledAvaloniaXaml;
using SukiUI.Controls;

[assembly: AvaloniaTestApplication(typeof(SukiUI.Tests.TestApp))]

namespace SukiUI.Tests
{
    /// <summary>An app that joins the library as the README tells an app to.</summary>
    public class TestApp : Application
    {
        /// <summary>
        /// The headless platform uses default options, and managed system dialogs are hosted in a
        /// SukiWindow.
        /// </summary>
        public static AppBuilder BuildAvaloniaApp() =>
            AppBuilder.Configure<TestApp>().UseHeadless(new AvaloniaHeadlessPlatformOptions()).UseManagedSystemDialogs<SukiWindow>();

        public override void Initialize()
        {
            var provider = XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null);
            // SimpleTheme is added first so that the styles added after it take precedence
            // wherever both style the same control.
            Styles.Add(new SimpleTheme());
            Styles.Add(CompiledXamlTypes.Create(provider));
            // Each compiled theme dictionary is merged into the application resources, so controls
            // and Resource can find its entries by key.
            foreach (ResourceDictionary theme in new[]
            {
                CompiledXamlTypes.CreateTabItemTheme(provider), CompiledXamlTypes.CreateSeparatorTheme(provider),
                CompiledXamlTypes.CreateDropDownButtonTheme(provider), CompiledXamlTypes.CreateMenuTheme(provider),
                CompiledXamlTypes.CreateContextMenuTheme(provider), CompiledXamlTypes.CreateMenuItemTheme(provider),
                CompiledXamlTypes.CreateFlyoutPresenterTheme(provider), CompiledXamlTypes.CreateMenuFlyoutPresenterTheme(provider),
                CompiledXamlTypes.CreateAutoCompleteBoxTheme(provider), CompiledXamlTypes.CreateManagedFileChooserTheme(provider),
                CompiledXamlTypes.CreateTimePickerTheme(provider), CompiledXamlTypes.CreateCalendarTheme(provider),
                CompiledXamlTypes.CreateCalendarItemTheme(provider), CompiledXamlTypes.CreateCalendarButtonTheme(provider),
                CompiledXamlTypes.CreateCalendarDayButtonTheme(provider), CompiledXamlTypes.CreateSukiWindowTheme(provider),
            })
            {
                Resources.MergedDictionaries.Add(theme);
            }
        }

        /// <summary>Shows content in a SukiWindow and lays it out.</summary>
        public static SukiWindow Show(Control content)
        {
            var window = new SukiWindow { Title = "Test", Width = 640, Height = 480, Content = content };
            window.Show();
            // RunJobs processes queued dispatcher work, including layout, so Bounds and the
            // templated visual tree are ready when Show returns.
            Dispatcher.UIThread.RunJobs();
            return window;
        }

        /// <summary>Presses and releases a mouse button over the middle of a control, in its own top level.</summary>
        public static void Click(Control control, MouseButton button = MouseButton.Left)
        {
            TopLevel root = TopLevel.GetTopLevel(control);
            // The control's centre in local coordinates is translated into the top level's
            // coordinates. Value throws if the control shares no visual root with it.
            Point point = control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), root).Value;
            // Pressing and releasing at the same point through the headless input helpers forms
            // one click.
            root.MouseDown(point, button);
            root.MouseUp(point, button);
            // Jobs are run here so that opened popups and raised handlers have finished before the
            // caller asserts.
            Dispatcher.UIThread.RunJobs();
        }

        /// <summary>
        /// The key is searched from the current application, including its merged theme
        /// dictionaries, and null is returned when nothing matches.
        /// </summary>
        public static object Resource(string key) => Current.FindResource(key);
    }
}
