/*
 * Dialog for deleting a team: it loads a team list into a list control, and on OK with an entry
 * selected it sends the delete call with both team ids, closing with a true result once that call
 * completes; Cancel closes with false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Views.Setup.Miscellaneous;
using WorkBook.Server.Services.Setup.Miscellaneous;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    public partial class TeamSetupDeleteDlg : WBChildWindow
    {
        public int SelectedTeamId { get; set; }
        public int SelectedReplacementTeamId { get; set; }

        TeamSetupDomainContext domainContext = new TeamSetupDomainContext();

        public TeamSetupDeleteDlg(int selectedTeamId)
        {
            SelectedTeamId = selectedTeamId;
            InitializeComponent();
            // Bound before the load starts, so the list shows whatever the following query puts
            // into Teams.
            WBATeamList.ItemsSource = domainContext.Teams;
            domainContext.Load(domainContext.GetTeamsWithoutSelectedQuery(SelectedTeamId)).Completed += (s2, e2) => { };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // With no entry selected, OK does nothing and the dialog stays open. DialogResult is
            // set only in the completion handler, so the dialog closes after the server call
            // finishes.
            if (WBATeamList.SelectedItem != null)
                domainContext.SPDeleteTeam(this.SelectedTeamId, this.SelectedReplacementTeamId).Completed += (s2, e2) => this.DialogResult = true;
        }
    }
}
