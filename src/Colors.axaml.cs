/*
 * Fills an Avalonia Style's resource dictionary with a colour theme. Create makes an empty Style
 * and passes it to Populate, which sets up a XAML runtime context rooted at that style and then
 * adds the resources. Colours are added as ready Color values. Brushes are added as deferred
 * entries: each stores a builder and the context, and the builder runs later. Layout metrics are
 * added as a Thickness and plain doubles. The context's parent stack is pushed before the first
 * resource is added and popped after the last one.
 */
namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        /// <summary>
        /// Fills a Style the caller already owns, so an existing instance can be populated in
        /// place. Create is the path that starts from a new Style.
        /// </summary>
        public static unsafe void Populate(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Style rootInstance)
        {
            // The context carries the caller's service provider and an object array holding
            // ColorsTheme.Singleton. Every deferred brush entry below captures this same object,
            // so builders that run after this method returns still receive it.
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Style>(serviceProvider, new object[] { ColorsTheme.Singleton }, "avares://SukiUI/Theme/Colors.xaml");
            context.RootObject = rootInstance;
            // Root and intermediate root are the same style instance.
            context.IntermediateRoot = rootInstance;
            // Makes the style the current parent while resources are added. The PopParent call at
            // the end of the method balances this push.
            context.PushParent(rootInstance);

            // The cast throws InvalidCastException if Resources returns a dictionary that is not a
            // ResourceDictionary.
            var resources = (global::Avalonia.Controls.ResourceDictionary)rootInstance.Resources;

            // Color.FromUInt32 reads the value as ARGB with alpha in the top byte. So 0xFFF4F4F4
            // is fully opaque, with red, green and blue all 0xF4. Each key in this method is added
            // only once.
            resources.Add("MediumGray", global::Avalonia.Media.Color.FromUInt32(0xFFF4F4F4U));
            resources.Add("BackgroundGray", global::Avalonia.Media.Color.FromUInt32(0xFFFAFAFAU));
            resources.Add("BorderGray", global::Avalonia.Media.Color.FromUInt32(0xFFEBEBEBU));
            resources.Add("ThemeAccentColor", global::Avalonia.Media.Color.FromUInt32(0xFF0063BBU));
            resources.Add("ThemeAccentColor2", global::Avalonia.Media.Color.FromUInt32(0xFF0063BBU));
            resources.Add("ThemeAccentColor3", global::Avalonia.Media.Color.FromUInt32(0xFF0063BBU));
            resources.Add("ThemeAccentColor4", global::Avalonia.Media.Color.FromUInt32(0xFF003F8EU));
            // The top byte 0x30 gives an alpha of 48 out of 255, about 19 percent, over the same
            // 0x0063BB channels as ThemeAccentColor.
            resources.Add("ThemeAccentBadgeColor", global::Avalonia.Media.Color.FromUInt32(0x300063BBU));
            // uint.MaxValue sets every byte to 0xFF, which is opaque with all channels at full,
            // i.e. white.
            resources.Add("ThemeCardColor", global::Avalonia.Media.Color.FromUInt32(uint.MaxValue));
            resources.Add("ThemeBackgroundColor", global::Avalonia.Media.Color.FromUInt32(0xFFECECECU));
            resources.Add("ThemeBorderLowColor", global::Avalonia.Media.Color.FromUInt32(0xFFF3F3F3U));
            resources.Add("ThemeBorderMidColor", global::Avalonia.Media.Color.FromUInt32(0xFFECECECU));
            resources.Add("ThemeBorderHighColor", global::Avalonia.Media.Color.FromUInt32(0xFFAAAAAAU));
            resources.Add("ThemeControlLowColor", global::Avalonia.Media.Color.FromUInt32(0xFF868999U));
            resources.Add("ThemeControlMidColor", global::Avalonia.Media.Color.FromUInt32(0xFFF5F5F5U));
            resources.Add("ThemeControlMidHighColor", global::Avalonia.Media.Color.FromUInt32(0xFFC2C3C9U));
            resources.Add("ThemeControlHighColor", global::Avalonia.Media.Color.FromUInt32(0xFF686868U));
            resources.Add("ThemeControlVeryHighColor", global::Avalonia.Media.Color.FromUInt32(0xFF5B5B5BU));
            resources.Add("ThemeControlHighlightLowColor", global::Avalonia.Media.Color.FromUInt32(0xFFF0F0F0U));
            resources.Add("ThemeControlHighlightMidColor", global::Avalonia.Media.Color.FromUInt32(0xFFD0D0D0U));
            resources.Add("ThemeControlHighlightHighColor", global::Avalonia.Media.Color.FromUInt32(0xFF808080U));
            resources.Add("ThemeForegroundColor", global::Avalonia.Media.Color.FromUInt32(0xFF000000U));
            resources.Add("ThemeForegroundLowColor", global::Avalonia.Media.Color.FromUInt32(0xFF808080U));
            resources.Add("HighlightBadgeColor", global::Avalonia.Media.Color.FromUInt32(0x30FD7D00U));
            resources.Add("HighlightColor", global::Avalonia.Media.Color.FromUInt32(0xFFFD7D00U));
            resources.Add("HighlightHoverColor", global::Avalonia.Media.Color.FromUInt32(0xFFED6D00U));
            resources.Add("HighlightForegroundColor", global::Avalonia.Media.Color.FromUInt32(uint.MaxValue));
            resources.Add("ErrorColor", global::Avalonia.Media.Color.FromUInt32(0xFFFF0000U));
            // Alpha 0xAA is 170 out of 255, about two thirds, over the same red channels as
            // ErrorColor.
            resources.Add("ErrorLowColor", global::Avalonia.Media.Color.FromUInt32(0xAAFF0000U));

            // No brush is built here. Each entry stores a pointer to a static builder together
            // with the context, and that builder runs with the context as its service provider
            // when the key is resolved.
            AddDeferredColorsResource(resources, "ThemeCardBrush", &ThemeBrushBuilders.BuildCardBrush, context);
            AddDeferredColorsResource(resources, "ThemeBackgroundBrush", &ThemeBrushBuilders.BuildBackgroundBrush, context);
            AddDeferredColorsResource(resources, "ThemeBorderLowBrush", &ThemeBrushBuilders.BuildBorderLowBrush, context);
            AddDeferredColorsResource(resources, "ThemeBorderMidBrush", &ThemeBrushBuilders.BuildBorderMidBrush, context);
            AddDeferredColorsResource(resources, "ThemeBorderHighBrush", &ThemeBrushBuilders.BuildBorderHighBrush, context);
            AddDeferredColorsResource(resources, "ThemeControlLowBrush", &ThemeBrushBuilders.BuildControlLowBrush, context);
            AddDeferredColorsResource(resources, "ThemeControlMidBrush", &ThemeBrushBuilders.BuildControlMidBrush, context);
            AddDeferredColorsResource(resources, "ThemeControlMidHighBrush", &ThemeBrushBuilders.BuildControlMidHighBrush, context);
            AddDeferredColorsResource(resources, "ThemeControlHighBrush", &ThemeBrushBuilders.BuildControlHighBrush, context);
            AddDeferredColorsResource(resources, "ThemeControlVeryHighBrush", &ThemeBrushBuilders.BuildControlVeryHighBrush, context);
            AddDeferredColorsResource(resources, "ThemeControlHighlightLowBrush", &ThemeBrushBuilders.BuildControlHighlightLowBrush, context);
            AddDeferredColorsResource(resources, "ThemeControlHighlightMidBrush", &ThemeBrushBuilders.BuildControlHighlightMidBrush, context);
            AddDeferredColorsResource(resources, "ThemeControlHighlightHighBrush", &ThemeBrushBuilders.BuildControlHighlightHighBrush, context);
            AddDeferredColorsResource(resources, "ThemeForegroundBrush", &ThemeBrushBuilders.BuildForegroundBrush, context);
            AddDeferredColorsResource(resources, "ThemeForegroundLowBrush", &ThemeBrushBuilders.BuildForegroundLowBrush, context);
            // The key and builder names differ here. This entry is produced by
            // BuildCardBackgroundBrush, which is a separate builder from the BuildCardBrush used
            // for ThemeCardBrush.
            AddDeferredColorsResource(resources, "ColorViewContentBackgroundBrush", &ThemeBrushBuilders.BuildCardBackgroundBrush, context);
            AddDeferredColorsResource(resources, "HighlightBrush", &ThemeBrushBuilders.BuildHighlightBrush, context);
            AddDeferredColorsResource(resources, "HighlightBadgeBrush", &ThemeBrushBuilders.BuildHighlightBadgeBrush, context);
            AddDeferredColorsResource(resources, "HighlightHoverBrush", &ThemeBrushBuilders.BuildHighlightHoverBrush, context);
            AddDeferredColorsResource(resources, "HighlightForegroundBrush", &ThemeBrushBuilders.BuildHighlightForegroundBrush, context);
            AddDeferredColorsResource(resources, "ThemeAccentBrush", &ThemeBrushBuilders.BuildAccentBrush, context);
            AddDeferredColorsResource(resources, "ThemeAccentBrush2", &ThemeBrushBuilders.BuildAccentBrush2, context);
            AddDeferredColorsResource(resources, "ThemeAccentBrush3", &ThemeBrushBuilders.BuildAccentBrush3, context);
            AddDeferredColorsResource(resources, "ThemeAccentBrush4", &ThemeBrushBuilders.BuildAccentBrush4, context);
            AddDeferredColorsResource(resources, "ThemeAccentBadgeBrush", &ThemeBrushBuilders.BuildAccentBadgeBrush, context);
            AddDeferredColorsResource(resources, "ErrorBrush", &ThemeBrushBuilders.BuildErrorBrush, context);
            AddDeferredColorsResource(resources, "ErrorLowBrush", &ThemeBrushBuilders.BuildErrorLowBrush, context);
            AddDeferredColorsResource(resources, "NotificationCardBackgroundBrush", &ThemeBrushBuilders.BuildNotificationCardBackgroundBrush, context);
            AddDeferredColorsResource(resources, "NotificationCardInformationBackgroundBrush", &ThemeBrushBuilders.BuildNotificationCardInformationBackgroundBrush, context);
            AddDeferredColorsResource(resources, "NotificationCardSuccessBackgroundBrush", &ThemeBrushBuilders.BuildNotificationCardSuccessBackgroundBrush, context);
            AddDeferredColorsResource(resources, "NotificationCardWarningBackgroundBrush", &ThemeBrushBuilders.BuildNotificationCardWarningBackgroundBrush, context);
            AddDeferredColorsResource(resources, "NotificationCardErrorBackgroundBrush", &ThemeBrushBuilders.BuildNotificationCardErrorBackgroundBrush, context);
            AddDeferredColorsResource(resources, "DatePickerFlyoutPresenterHighlightFill", &ThemeBrushBuilders.BuildDatePickerHighlightFill, context);
            AddDeferredColorsResource(resources, "TimePickerFlyoutPresenterHighlightFill", &ThemeBrushBuilders.BuildTimePickerHighlightFill, context);
            AddDeferredColorsResource(resources, "ThemeControlTransparentBrush", &ThemeBrushBuilders.BuildControlTransparentBrush, context);

            // The Thickness is 1 on all four sides. The d suffixes below box these values as
            // double rather than int, so a consumer that unboxes them as double gets the type it
            // expects.
            resources.Add("ThemeBorderThickness", new global::Avalonia.Thickness(1d, 1d, 1d, 1d));
            resources.Add("ThemeDisabledOpacity", 0.5);
            resources.Add("FontSizeSmall", 13d);
            resources.Add("FontSizeNormal", 14d);
            resources.Add("FontSizeLarge", 14d);
            resources.Add("ScrollBarThickness", 18d);
            resources.Add("ScrollBarThumbThickness", 8d);
            resources.Add("IconElementThemeHeight", 20d);
            resources.Add("IconElementThemeWidth", 20d);

            // Balances the PushParent call made before the resources were added.
            context.PopParent();
        }

        /// <summary>
        /// Takes a raw function pointer to a static method that accepts an IServiceProvider and
        /// returns object. The pointer is cast to nint because DeferredTransformationFactoryV3
        /// takes it as a native integer. The resulting factory is stored under the key through
        /// AddDeferred. Each &amp;method expression above must match this signature exactly or it
        /// will not compile.
        /// </summary>
        private static unsafe void AddDeferredColorsResource(global::Avalonia.Controls.ResourceDictionary resources, string key, delegate*<global::System.IServiceProvider, object> builder, global::System.IServiceProvider context)
            => resources.AddDeferred(key, global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)builder, context));

        /// <summary>
        /// Creates a new Style, fills it through Populate and returns it. An exception thrown by
        /// Populate propagates, and no Style is returned.
        /// </summary>
        public static global::Avalonia.Styling.Style Create(global::System.IServiceProvider serviceProvider)
        {
            var rootInstance = new global::Avalonia.Styling.Style();
            Populate(serviceProvider, rootInstance);
            return rootInstance;
        }
    }
}
