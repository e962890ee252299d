// Stand-in for the outside scheduling library: only what src/ uses.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace MindFusion.Scheduling.Wpf
{
    public enum CalendarView { Timetable }

    public enum GroupType { None, GroupByResources }

    public class HeaderStyle
    {
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
    }

    public class TimetableSettings
    {
        public List<DateTime> Dates { get; } = new List<DateTime> { DateTime.Today };
        public HeaderStyle HeaderStyle { get; } = new HeaderStyle();
    }

    public class ItemConfirmEventArgs : EventArgs
    {
        public bool Confirm { get; set; } = true;
    }

    /// <summary>
    /// Shows a timetable: a column per date, under a header per resource when grouped
    /// by resources. It holds no items, so it creates, edits, moves and deletes none.
    /// </summary>
    public class Calendar : ContentControl
    {
        public Calendar()
        {
            // Laid out when loaded, after the window has set it up.
            Loaded += (s, e) => Content = LayOutTimetable();
        }

        public CalendarView CurrentView { get; set; }
        public List<Resource> ItemResources { get; } = new List<Resource>();
        public List<Location> ItemLocations { get; } = new List<Location>();
        public GroupType GroupType { get; set; }
        public TimetableSettings TimetableSettings { get; } = new TimetableSettings();
        public bool AllowInplaceCreate { get; set; }
        public bool AllowInplaceEdit { get; set; }

#pragma warning disable CS0067 // raised only by in-place changes to items, which this holds none of
        public event EventHandler<ItemConfirmEventArgs> ItemModifying;
        public event EventHandler<ItemConfirmEventArgs> ItemDeleting;
#pragma warning restore CS0067

        /// <summary>
        /// Lays out only a row of resource headers and a row of date labels, and only once, on
        /// load, so later changes to dates or resources are not shown; the library's timetable also
        /// draws time cells and items. With two resources and three dates, the headers span columns
        /// 0 to 2 and 3 to 5, over six date labels.
        /// </summary>
        private Grid LayOutTimetable()
        {
            Grid grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            List<DateTime> dates = TimetableSettings.Dates;
            bool byResources = GroupType == GroupType.GroupByResources;
            int groups = byResources ? ItemResources.Count : 1;

            for (int g = 0; g < groups; g++)
            {
                if (byResources)
                {
                    TimetableColumnHeader header = new TimetableColumnHeader
                    {
                        Resource = ItemResources[g],
                        HorizontalAlignment = TimetableSettings.HeaderStyle.HorizontalAlignment,
                        VerticalAlignment = TimetableSettings.HeaderStyle.VerticalAlignment
                    };
                    Grid.SetColumn(header, g * dates.Count);
                    Grid.SetColumnSpan(header, dates.Count);
                    grid.Children.Add(header);
                }

                foreach (DateTime date in dates)
                {
                    TextBlock label = new TextBlock
                    {
                        Text = date.ToShortDateString(),
                        HorizontalAlignment = HorizontalAlignment.Center
                    };
                    Grid.SetRow(label, byResources ? 1 : 0);
                    Grid.SetColumn(label, grid.ColumnDefinitions.Count);
                    grid.ColumnDefinitions.Add(new ColumnDefinition());
                    grid.Children.Add(label);
                }
            }
            return grid;
        }
    }
}
