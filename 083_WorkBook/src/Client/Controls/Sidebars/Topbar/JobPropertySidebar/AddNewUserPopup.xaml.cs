/*
 * Lets the user pick a resource for a job from an autocomplete box. The box lists the resources
 * that the domain context returns for the given job id, sorted by their text. OK and Cancel close
 * the window by setting its dialog result.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Topbar.JobProperty;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class AddNewUserPopup : WBChildWindow
    {
        /// <summary>
        /// Job whose resource query runs each time the window loads.
        /// </summary>
        private int currentJobId;

        private JobPropertyDomainContext domainContext = new JobPropertyDomainContext();

        public AddNewUserPopup(int currentJobId)
        {
            InitializeComponent();
            this.currentJobId = currentJobId;
            // Bound at once to the live collection, then replaced by a sorted sequence once the
            // load completes.
            ResourceAutoCompleteBox.ItemsSource = domainContext.ResourceListNotInJobTeams;
            this.Loaded += new RoutedEventHandler(AddNewUserPopup_Loaded);
        }

        #region Code Behind

        private void AddNewUserPopup_Loaded(object sender, RoutedEventArgs e)
        {
            // Cleared first so a repeated load does not keep entries from an earlier query.
            domainContext.ResourceListNotInJobTeams.Clear();
            domainContext.Load<ResourceListNotInJobTeam>(domainContext.GetResourceListQuery(currentJobId)).Completed += (s2, e2) =>
            {
                    // Sorted by ResourceText so the suggestions appear in alphabetical order of
                    // their display text.
                    ResourceAutoCompleteBox.ItemsSource = domainContext.ResourceListNotInJobTeams.OrderBy(x => x.ResourceText); 
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        #endregion
    }
}
