/*
 * Builds a timetable for tomorrow with columns grouped by three resources, registers three
 * locations, and blocks item creation, editing, modification and deletion. A header click shows
 * the text of the first child of the clicked grid.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MindFusion.Scheduling;
using MindFusion.Scheduling.Wpf;

namespace CustomTimetableHeader
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            Resource rc = new Resource();
            rc.Name = "C1";
            calendar1.ItemResources.Add(rc);

            rc = new Resource();
            rc.Name = "C2";
            calendar1.ItemResources.Add(rc);

            rc = new Resource();
            rc.Name = "C3";
            calendar1.ItemResources.Add(rc);

            Location l = new Location();
            l.Name = "L1";
            calendar1.ItemLocations.Add(l);

            l = new Location();
            l.Name = "L2";
            calendar1.ItemLocations.Add(l);

            l = new Location();
            l.Name = "L3";
            calendar1.ItemLocations.Add(l);

            // Columns come from ItemResources, so the three resources give three columns; the
            // locations are not used for grouping.
            calendar1.GroupType = GroupType.GroupByResources;
            calendar1.TimetableSettings.Dates.Add(DateTime.Today.AddDays(1));
            // Stretching makes header content fill its whole cell instead of sitting at its
            // natural size.
            calendar1.TimetableSettings.HeaderStyle.HorizontalAlignment =
                HorizontalAlignment.Stretch;
            calendar1.TimetableSettings.HeaderStyle.VerticalAlignment =
                VerticalAlignment.Stretch;

            calendar1.AllowInplaceCreate = false;
            calendar1.AllowInplaceEdit = false;

            // Setting Confirm to false cancels every modification and deletion the user starts.
            calendar1.ItemModifying += (s, e) => e.Confirm = false;
            calendar1.ItemDeleting += (s, e) => e.Confirm = false;
        }

        private void Grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Expects a Grid whose first child is a TextBlock.
            Grid grid = sender as Grid;

            // Get the label with the resource name.
            TextBlock resourceName= grid.Children[0] as TextBlock;

            // Display the corresponding resource name.
            MessageBox.Show(resourceName.Text);
        }       
    }
}
