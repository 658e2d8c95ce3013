/*
 * A page mapped to "DocumentsAndMails" that loads data for its selected tab. When the
 * recognition-rules tab is selected, it copies the mail import grid's ReloadReconRules flag into
 * the rules grid's IsDirty and then clears the flag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Documents
{
    [UriMapping("DocumentsAndMails")]
    public partial class DocumentsAndMails
    {
        public DocumentsAndMails()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            UIExtension.LoadDataSelectedTab(MainTabControl, false, true);
        }

        private void MainTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Guards against the tab control field not being set yet, or no tab being selected.
            if (MainTabControl == null || MainTabControl.SelectedItem == null) return;

            if (MainTabControl.SelectedItem == tbiReconRules)
            {
                //reload data of the recon rules if it's dirty
                MailImportRecognitionRulesGrid.IsDirty = MailImportGrid.ReloadReconRules;
                // Cleared after copying, so selecting the tab again marks the rules dirty only if
                // the import grid sets the flag anew.
                MailImportGrid.ReloadReconRules = false;
            }

        }
    }
}
