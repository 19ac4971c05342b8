/*
 * Builds the CalendarItem theme. The template border holds a header row with a previous arrow, a
 * stretching header button and a next arrow. Below the header are a month grid and a year grid in
 * the same row. The month grid is 7 by 7: an Auto row for day titles, then six week rows. The year
 * grid is 4 by 3 and starts hidden. The grids are left empty here; the control fills them with its
 * cells. Day titles use a template that shows the bound text, centred, in the low foreground.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        /// <summary>A previous or next month button showing an arrow drawn in the button's foreground.</summary>
        private static Button CreateCalendarArrowButton(string name, string arrow, int gridColumn)
        {
            // Transparent and borderless, so only the arrow shows. gridColumn picks the header
            // column: 0 for previous, 2 for next.
            var button = new Button { Name = name, [Grid.ColumnProperty] = gridColumn, Background = Brushes.Transparent, BorderThickness = new Thickness(0) };
            // Content is set after construction because CreateArrow binds to this button's
            // Foreground, and the button cannot be referenced inside its own initializer.
            button.Content = CreateArrow(button, arrow);
            return button;
        }

        private class CalendarItemStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // PART_MonthView and PART_YearView both sit in row 1. The year view starts with
                // IsVisible false, so only the month grid shows at first.
                return CreateKeyedTheme<CalendarItem>((item, nameScope) => CreateTemplateBorder(item, new Grid
                {
                    RowDefinitions = new RowDefinitions("Auto,*"),
                    Children =
                    {
                        new Grid
                        {
                            // Auto, star, Auto lets each arrow button take its own width and the
                            // header button take the rest. The previous path points left and the
                            // next path points right.
                            ColumnDefinitions = new ColumnDefinitions("Auto,*,Auto"),
                            Children =
                            {
                                CreateCalendarArrowButton("PART_PreviousButton", "M4,0 L0,4 L4,8", 0).RegisterInNameScope(nameScope),
                                new Button
                                {
                                    Name = "PART_HeaderButton",
                                    [Grid.ColumnProperty] = 1,
                                    Background = Brushes.Transparent,
                                    BorderThickness = new Thickness(0),
                                    HorizontalAlignment = HorizontalAlignment.Stretch,
                                    HorizontalContentAlignment = HorizontalAlignment.Center,
                                    FontWeight = FontWeight.SemiBold,
                                }.RegisterInNameScope(nameScope),
                                CreateCalendarArrowButton("PART_NextButton", "M0,0 L4,4 L0,8", 2).RegisterInNameScope(nameScope),
                            },
                        },
                        new Grid
                        {
                            Name = "PART_MonthView",
                            [Grid.RowProperty] = 1,
                            ColumnDefinitions = new ColumnDefinitions("*,*,*,*,*,*,*"),
                            RowDefinitions = new RowDefinitions("Auto,*,*,*,*,*,*"),
                        }.RegisterInNameScope(nameScope),
                        new Grid
                        {
                            Name = "PART_YearView",
                            [Grid.RowProperty] = 1,
                            IsVisible = false,
                            ColumnDefinitions = new ColumnDefinitions("*,*,*,*"),
                            RowDefinitions = new RowDefinitions("*,*,*"),
                        }.RegisterInNameScope(nameScope),
                    },
                }),
                    new Setter(CalendarItem.DayTitleTemplateProperty, new FuncTemplate<Control>(() => new TextBlock
                    {
                        [!TextBlock.TextProperty] = new Binding(),
                        [!TextBlock.ForegroundProperty] = new DynamicResourceExtension("ThemeForegroundLowBrush"),
                        HorizontalAlignment = HorizontalAlignment.Center,
                        Margin = new Thickness(0, 4),
                    })));
            }

            public static object Build_4(IServiceProvider serviceProvider)
            {
                // Based on the keyed theme found as "SukiCalendarItemStyle" in the same document.
                return CreateTypedTheme<CalendarItem>(CreateThemeContext(serviceProvider, CalendarItemTheme.Singleton, "avares://SukiUI/Theme/Calendar/CalendarItem.axaml"), "SukiCalendarItemStyle");
            }
        }
    }
}
