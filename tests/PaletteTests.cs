/*
 * Tests the compiled palette style. Each test creates a fresh instance, adds it to the
 * application's styles and reads brushes from its resources by key. The tests check that a brush
 * tracks the colour resource it follows, that the listed brushes receive opaque-enough colours,
 * that some brushes keep a fixed opacity or colour, and that a Style cannot be populated twice.
 */
using System;
using Avalonia;
using Avalonia.Headless.XUnit;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using CompiledAvaloniaXaml;
using Xunit;

namespace SukiUI.Tests
{
    public class PaletteTests
    {
        private static Style Palette()
        {
            // A new Style is built from the compiled XAML with a root service provider that has no
            // parent. It is then attached to the running application so its resources take part in
            // lookups.
            var palette = CompiledXamlTypes.Create(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null));
            Application.Current.Styles.Add(palette);
            return palette;
        }

        private static SolidColorBrush Brush(Style palette, string key)
        {
            // The lookup passes a null theme variant. The assert fails the test when the key is
            // missing, and the cast fails when the value is not a SolidColorBrush.
            Assert.True(palette.TryGetResource(key, null, out object value));
            return (SolidColorBrush)value;
        }

        [AvaloniaFact]
        public void AccentBrushFollowsItsColour()
        {
            Style palette = Palette();
            SolidColorBrush accent = Brush(palette, "ThemeAccentBrush");
            Assert.Equal(Color.Parse("#FF0063BB"), accent.Color);

            // The brush fetched earlier is not fetched again, so replacing the colour resource
            // must update that same brush object in place.
            palette.Resources["ThemeAccentColor"] = Colors.Crimson;
            Assert.Equal(Colors.Crimson, accent.Color);
        }

        [AvaloniaFact]
        public void EveryFollowingBrushTakesAColourThePaletteSets()
        {
            Style palette = Palette();
            foreach (string key in new[] { "ThemeCardBrush", "ThemeBackgroundBrush", "ThemeBorderLowBrush", "ThemeBorderMidBrush", "ThemeBorderHighBrush",
                "ThemeControlLowBrush", "ThemeControlMidBrush", "ThemeForegroundBrush", "ColorViewContentBackgroundBrush", "ThemeAccentBrush4", "ErrorBrush" })
            {
                // Every listed brush must have a non-zero alpha, which means it is not fully
                // transparent.
                Assert.NotEqual(0, Brush(palette, key).Color.A);
            }
            // The colour view's content background must share the card colour.
            Assert.Equal(Brush(palette, "ThemeCardBrush").Color, Brush(palette, "ColorViewContentBackgroundBrush").Color);
        }

        [AvaloniaFact]
        public void FixedAndTranslucentBrushesKeepTheirOpacity()
        {
            Style palette = Palette();
            Assert.Equal(0.75, Brush(palette, "NotificationCardErrorBackgroundBrush").Opacity);
            Assert.Equal(Color.Parse("#FFBD202C"), Brush(palette, "NotificationCardErrorBackgroundBrush").Color);
            Assert.Equal(0.4, Brush(palette, "TimePickerFlyoutPresenterHighlightFill").Opacity);
            Assert.Equal(Brush(palette, "ThemeAccentBrush").Color, Brush(palette, "DatePickerFlyoutPresenterHighlightFill").Color);
            // The transparent control brush is the exception here, with an alpha of 0.
            Assert.Equal(0, Brush(palette, "ThemeControlTransparentBrush").Color.A);
        }

        [AvaloniaFact]
        public void PopulatingOneStyleTwiceThrows()
        {
            var provider = XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null);
            var style = new Style();
            CompiledXamlTypes.Populate(provider, style);
            // Populate fills an existing Style. Filling the same instance a second time throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => CompiledXamlTypes.Populate(provider, style));
        }
    }
}
