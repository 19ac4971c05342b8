/*
 * Shows a Calendar for March 2026 with Monday as the first day and drives it with clicks. The test
 * checks the weekday titles, the column of the first days, selecting a day, moving to the next
 * month, and switching to the year view and back by picking a month. The helpers find template
 * grids by name. They find day buttons by their text, skipping those with the :inactive
 * pseudo-class, so a day number shown for a neighboring month is not matched.
 */
using System;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless.XUnit;
using Avalonia.VisualTree;
using Xunit;

namespace SukiUI.Tests
{
    public class CalendarTests
    {
        private static Grid Part(Calendar calendar, string name) =>
            calendar.GetVisualDescendants().OfType<Grid>().Single(grid => grid.Name == name);

        private static CalendarDayButton Day(Calendar calendar, int day) =>
            Part(calendar, "PART_MonthView").Children.OfType<CalendarDayButton>().First(button => (string)button.Content == day.ToString() && !button.Classes.Contains(":inactive"));

        [AvaloniaFact]
        public void CalendarShowsTheMonthAndMovesBetweenMonthsAndTheYear()
        {
            var calendar = new Calendar { DisplayDate = new DateTime(2026, 3, 1), FirstDayOfWeek = DayOfWeek.Monday };
            TestApp.Show(calendar);

            // The seven non-empty TextBlocks in the month grid are the weekday titles.
            Assert.Equal(7, Part(calendar, "PART_MonthView").Children.OfType<TextBlock>().Count(title => !string.IsNullOrEmpty(title.Text)));
            // March 1, 2026 is a Sunday, so with Monday first it sits in column 6, and March 2
            // starts the next row in column 0.
            Assert.Equal(6, Grid.GetColumn(Day(calendar, 1)));
            Assert.Equal(0, Grid.GetColumn(Day(calendar, 2)));
            // With March 1 in column 6 of the first row, the first day button belongs to February
            // and is expected in the low-contrast foreground.
            Assert.Same(TestApp.Resource("ThemeForegroundLowBrush"), Part(calendar, "PART_MonthView").Children.OfType<CalendarDayButton>().First().Foreground);

            TestApp.Click(Day(calendar, 17));
            Assert.Equal(new DateTime(2026, 3, 17), calendar.SelectedDate);
            // The selected day is expected to carry the accent border brush.
            Assert.Same(TestApp.Resource("ThemeAccentBrush"), Day(calendar, 17).BorderBrush);

            // Next moves the display from March to April.
            TestApp.Click(calendar.GetVisualDescendants().OfType<Button>().Single(button => button.Name == "PART_NextButton"));
            Assert.Equal(4, calendar.DisplayDate.Month);

            TestApp.Click(calendar.GetVisualDescendants().OfType<Button>().Single(button => button.Name == "PART_HeaderButton"));
            Assert.Equal(CalendarMode.Year, calendar.DisplayMode);
            Assert.True(Part(calendar, "PART_YearView").IsVisible);

            // In the year view the button at index 6 is expected to be July. Clicking it returns
            // to month mode showing that month.
            TestApp.Click(Part(calendar, "PART_YearView").Children.OfType<CalendarButton>().ElementAt(6));
            Assert.Equal(CalendarMode.Month, calendar.DisplayMode);
            Assert.Equal(7, calendar.DisplayDate.Month);
        }
    }
}
