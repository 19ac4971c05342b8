/*
 * Builds the day-cell theme from the shared cell theme in the small font size and adds a :today
 * style with an accent background and highlight foreground. Build_3 gives the type-keyed theme
 * based on "SukiCalendarDayButtonStyle".
 */
using System;
using Avalonia.Controls.Primitives;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class CalendarDayButtonStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                ControlTheme theme = CreateCalendarCellTheme<CalendarDayButton>("FontSizeSmall");
                // Added after :inactive and :selected, so its foreground wins when a cell is both
                // today and inactive.
                theme.Children.Add(CreateNestedStyle(x => x.Class(":today"),
                    Dynamic(TemplatedControl.BackgroundProperty, "ThemeAccentBrush"),
                    Dynamic(TemplatedControl.ForegroundProperty, "HighlightForegroundBrush")));
                return theme;
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                return CreateTypedTheme<CalendarDayButton>(CreateThemeContext(serviceProvider, CalendarDayButtonTheme.Singleton, "avares://SukiUI/Theme/Calendar/CalendarDayButton.axaml"), "SukiCalendarDayButtonStyle");
            }
        }
    }
}
