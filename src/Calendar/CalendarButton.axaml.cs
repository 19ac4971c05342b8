/*
 * Builds the shared theme of calendar month and day cells, plus the month button's two themes.
 * Each cell's template is a border around a content presenter. The border's transparent brush
 * stays 1 wide in every state, so the accent frame of the selected cell never shifts its content.
 * Cells are at least 32 by 32 with centred content. Their font size comes from the key the caller
 * passes.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        /// <summary>
        /// The theme of a calendar's month or day cell: the selected one framed in the accent, those
        /// outside the shown period dimmed.
        /// </summary>
        private static ControlTheme CreateCalendarCellTheme<TButton>(string fontSizeKey) where TButton : Button
        {
            // CreateTemplateBorder binds the border to the button's own properties, so the setters
            // and nested styles on the button reach the border.
            ControlTheme theme = CreateKeyedTheme<TButton>((button, nameScope) => CreateTemplateBorder(button, CreateContentPresenter(button)),
                new Setter(TemplatedControl.BackgroundProperty, Brushes.Transparent),
                new Setter(TemplatedControl.BorderBrushProperty, Brushes.Transparent),
                new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(1)),
                new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(4)),
                new Setter(Layoutable.MinWidthProperty, 32d),
                new Setter(Layoutable.MinHeightProperty, 32d),
                new Setter(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Center),
                new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Center),
                Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"),
                Dynamic(TemplatedControl.FontSizeProperty, fontSizeKey));
            // Nested styles start at the themed control, so ":inactive" matches the cell itself.
            // Inactive and selected change different properties and can apply together.
            theme.Children.Add(CreateNestedStyle(x => x.Class(":inactive"), Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundLowBrush")));
            theme.Children.Add(CreateNestedStyle(x => x.Class(":selected"), Dynamic(TemplatedControl.BorderBrushProperty, "ThemeAccentBrush")));
            return theme;
        }

        private class CalendarButtonStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // Month and year cells use the normal font size. CalendarDayButtonStyleClosure
                // passes the small one.
                return CreateCalendarCellTheme<CalendarButton>("FontSizeNormal");
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                // Based on the keyed cell theme of this document, found as
                // "SukiCalendarButtonStyle".
                return CreateTypedTheme<CalendarButton>(CreateThemeContext(serviceProvider, CalendarButtonTheme.Singleton, "avares://SukiUI/Theme/Calendar/CalendarButton.axaml"), "SukiCalendarButtonStyle");
            }
        }
    }
}
