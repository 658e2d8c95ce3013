/*
 * When a mail import row is selected, the page asks the domain context stored in its resources for
 * that mail's body. It then shows the returned RTF in the rich editor.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Development;

namespace WorkBook.Client.Views.Development.RichText
{
    [UriMapping("Dev/RichText")]
    public partial class RichTextPage : BasePageView
    {
       
        public RichTextPage()
        {
            InitializeComponent();
        }
        protected override void OnLoadData(bool reload)
        {
           
        }

        private void DataGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selection that is not a MailImport, including a cleared selection, leaves the
            // editor as it was.
            var item = (sender as WorkBook.Client.Controls.WBDataGrid).SelectedItem as MailImport;
            if (item == null) return;

            var context = base.Resources["domainContext"] as DevelopmentDomainContext;
            context.GetMailBody(item.MailImportId).Completed += (s2, e2) =>
                {
                    // A failed call leaves the editor's previous text in place, and no error is
                    // shown.
                    if (!(s2 as OperationBase).HasError)
                    {
                        richEdit.RtfText = (s2 as InvokeOperation<string>).Value;
                    }
                }; 

        }
    }
}
