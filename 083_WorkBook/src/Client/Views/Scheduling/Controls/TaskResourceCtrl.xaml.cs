/*
 * Code-behind for a user control that shows or hides a manual-planning area below its main grid. A
 * single click handler toggles the area, its splitter and the heights of the two rows.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class TaskResourceCtrl : BaseUserControlView
    {
        public TaskResourceCtrl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Any state other than Collapsed, including Hidden, counts as shown and is collapsed.
            if (this.manualPlanningGrid.Visibility == Visibility.Collapsed)
            {
                this.manualPlanningGrid.Visibility = Visibility.Visible;
                this.gridSplitter.Visibility = Visibility.Visible;
                // Equal star heights split the space in half between the two rows when the area
                // opens.
                this.mainGridCol.Height = new GridLength(1.0, GridUnitType.Star);
                this.manualPlanningCol.Height = new GridLength(1.0, GridUnitType.Star);
            }
            else
            {
                this.manualPlanningGrid.Visibility = Visibility.Collapsed;
                this.gridSplitter.Visibility = Visibility.Collapsed;
                // This resets any height the splitter drag left, and Auto lets the empty row
                // shrink so the main row fills the space.
                this.mainGridCol.Height = new GridLength(1.0, GridUnitType.Star);
                this.manualPlanningCol.Height = GridLength.Auto;
            }
        }
    }
}
