/*
 * Builds the SolidColorBrush objects for a set of theme brushes, one public builder per brush.
 * Most builders pass a resource key to BuildDynamicBrush, which binds the new brush's Color to a
 * dynamic resource lookup, so the color follows later changes to that resource. It gets its
 * context from CreateContext. The notification card builders use BuildFixedBrush instead, which
 * sets a literal color and a 0.75 opacity with no binding. Every builder creates a new brush on
 * each call, so no brush instance is shared between callers.
 */
using System;
using Avalonia.Data;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private partial class ThemeBrushBuilders
        {
            /// <summary>
            /// Creates a brush whose Color is bound to the resource named by resourceKey rather
            /// than read once, so a later change to that resource reaches every brush built for it.
            /// Opacity is set directly and is not bound. A null opacity leaves the brush's default
            /// Opacity in place.
            /// </summary>
            private static SolidColorBrush BuildDynamicBrush(IServiceProvider serviceProvider, string resourceKey, double? opacity = null)
            {
                // A fresh context is created on each call, so parent and target-property state
                // never carries over from one brush to the next.
                XamlIlContext.Context<Style> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                // The brush is the current parent only while its binding is produced. The
                // PopParent call at the end must stay paired with this push, or the context's
                // parent stack is left one entry too deep.
                context.PushParent(brush);
                // For example, the date and time picker fills pass 0.4, so Opacity becomes 0.4
                // while Color still follows ThemeAccentColor. Every other dynamic builder passes
                // nothing and keeps the default opacity.
                if (opacity.HasValue)
                {
                    brush.Opacity = opacity.Value;
                }
                DynamicResourceExtension resource = new DynamicResourceExtension(resourceKey);
                // The extension is told it is producing a value for the Color property. The target
                // is cleared again right after ProvideValue, so it applies to this one request
                // only.
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding binding = resource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                // Binding the brush, rather than assigning a color, is what makes it a dynamic
                // brush. The resource is looked up through the binding instead of once at build
                // time.
                brush.Bind(SolidColorBrush.ColorProperty, binding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Every dynamic brush gets its context from the same root object and document URI, so
            /// all keys are resolved in one place.
            /// </summary>
            private static XamlIlContext.Context<Style> CreateContext(IServiceProvider serviceProvider)
            {
                return CreateDocumentContext<Style>(serviceProvider, ColorsTheme.Singleton, "avares://SukiUI/Theme/Colors.xaml");
            }

            /// <summary>
            /// Uses the same key as BuildCardBackgroundBrush. The two still return separate brush
            /// instances.
            /// </summary>
            public static object BuildCardBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeCardColor");
            }

            public static object BuildBackgroundBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeBackgroundColor");
            }

            public static object BuildBorderLowBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeBorderLowColor");
            }

            public static object BuildBorderMidBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeBorderMidColor");
            }

            public static object BuildBorderHighBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeBorderHighColor");
            }

            public static object BuildControlLowBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeControlLowColor");
            }

            public static object BuildControlMidBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeControlMidColor");
            }

            /// <summary>
            /// Fixed brushes have no binding, so their color never changes after creation. The 0.75
            /// Opacity is applied to the whole brush, in addition to the color's own alpha byte.
            /// </summary>
            private static SolidColorBrush BuildFixedBrush(uint color)
            {
                SolidColorBrush brush = new SolidColorBrush();
                brush.Opacity = 0.75;
                brush.Color = Color.FromUInt32(color);
                return brush;
            }

            public static object BuildControlMidHighBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeControlMidHighColor");
            }

            public static object BuildControlHighBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeControlHighColor");
            }

            public static object BuildControlVeryHighBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeControlVeryHighColor");
            }

            public static object BuildControlHighlightLowBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeControlHighlightLowColor");
            }

            public static object BuildControlHighlightMidBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeControlHighlightMidColor");
            }

            public static object BuildControlHighlightHighBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeControlHighlightHighColor");
            }

            public static object BuildForegroundBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeForegroundColor");
            }

            public static object BuildForegroundLowBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeForegroundLowColor");
            }

            public static object BuildCardBackgroundBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeCardColor");
            }

            public static object BuildHighlightBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "HighlightColor");
            }

            public static object BuildHighlightBadgeBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "HighlightBadgeColor");
            }

            public static object BuildHighlightHoverBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "HighlightHoverColor");
            }

            public static object BuildHighlightForegroundBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "HighlightForegroundColor");
            }

            public static object BuildAccentBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeAccentColor");
            }

            public static object BuildAccentBrush2(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeAccentColor2");
            }

            public static object BuildAccentBrush3(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeAccentColor3");
            }

            public static object BuildAccentBrush4(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeAccentColor4");
            }

            public static object BuildAccentBadgeBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeAccentBadgeColor");
            }

            public static object BuildErrorBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ErrorColor");
            }

            public static object BuildErrorLowBrush(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ErrorLowColor");
            }

            /// <summary>
            /// Each notification card background is a fixed brush. Its color comes from the literal
            /// passed to BuildFixedBrush, not from the theme's resources.
            /// </summary>
            public static object BuildNotificationCardBackgroundBrush(IServiceProvider serviceProvider)
            {
                return BuildFixedBrush(0xFF444444u);
            }

            public static object BuildNotificationCardInformationBackgroundBrush(IServiceProvider serviceProvider)
            {
                return BuildFixedBrush(0xFF007ACCu);
            }

            public static object BuildNotificationCardSuccessBackgroundBrush(IServiceProvider serviceProvider)
            {
                return BuildFixedBrush(0xFF1F9E45u);
            }

            public static object BuildNotificationCardWarningBackgroundBrush(IServiceProvider serviceProvider)
            {
                return BuildFixedBrush(0xFFFDB328u);
            }

            public static object BuildNotificationCardErrorBackgroundBrush(IServiceProvider serviceProvider)
            {
                return BuildFixedBrush(0xFFBD202Cu);
            }

            /// <summary>
            /// Resolves the same key with the same 0.4 opacity as BuildTimePickerHighlightFill; each
            /// call returns a separate brush instance.
            /// </summary>
            public static object BuildDatePickerHighlightFill(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeAccentColor", 0.4);
            }

            public static object BuildTimePickerHighlightFill(IServiceProvider serviceProvider)
            {
                return BuildDynamicBrush(serviceProvider, "ThemeAccentColor", 0.4);
            }

            /// <summary>
            /// Built inline rather than through BuildFixedBrush, so it gets no 0.75 opacity and
            /// keeps the default. Its alpha comes only from the top byte of the literal.
            /// </summary>
            public static object BuildControlTransparentBrush(IServiceProvider serviceProvider)
            {
                return new SolidColorBrush { Color = Color.FromUInt32(0x00FFFFFFu) };
            }
        }
    }
}
