/*
 * Builds the two Calendar themes. Build_1 is the keyed theme: its template is a panel holding one
 * CalendarItem that takes the calendar's brushes, border thickness, corner radius and padding, and
 * the calendar itself gets the card setters. Build_3 is the theme under the Calendar type, based
 * on the keyed theme found as "SukiCalendarStyle".
 */
using System;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class CalendarStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                return CreateKeyedTheme<Calendar>((calendar, nameScope) => new Panel
                {
                    Name = "PART_Root",
                    Children =
                    {
                        new CalendarItem
                        {
                            // Through these bindings the card setters on the Calendar flow to the
                            // CalendarItem, whose own template border binds them again.
                            Name = "PART_CalendarItem",
                            [!TemplatedControl.BackgroundProperty] = calendar[!TemplatedControl.BackgroundProperty],
                            [!TemplatedControl.BorderBrushProperty] = calendar[!TemplatedControl.BorderBrushProperty],
                            [!TemplatedControl.BorderThicknessProperty] = calendar[!TemplatedControl.BorderThicknessProperty],
                            [!TemplatedControl.CornerRadiusProperty] = calendar[!TemplatedControl.CornerRadiusProperty],
                            [!TemplatedControl.PaddingProperty] = calendar[!TemplatedControl.PaddingProperty],
                        }.RegisterInNameScope(nameScope),
                    },
                }.RegisterInNameScope(nameScope),
                    CardSetters());
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                // The static lookup of "SukiCalendarStyle" runs when this builder runs, so the
                // keyed theme must already resolve from the document's root dictionary.
                return CreateTypedTheme<Calendar>(CreateThemeContext(serviceProvider, CalendarTheme.Singleton, "avares://SukiUI/Theme/Calendar/Calendar.axaml"), "SukiCalendarStyle");
            }
        }
    }
}
