/*
 * Page registered under the Setup/MailImportRecognitionGrid route; it sets NewLoadDataMethod
 * before building its components, and its OnLoadData override loads nothing.
 */
namespace WorkBook.Client.Views.Setup.Ticket
{
    using Infrastructure.View.UriMapper;
    using WorkBook.Client.Helper;
    using WorkBook.UI.Infrastructure.View;

    using System.Windows;
    
    [UriMapping("Setup/MailImportRecognitionGrid")]
    public partial class MailImportRecognitionRulesControl : Infrastructure.View.BasePageView
    {
        #region Constructor 

        public MailImportRecognitionRulesControl()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
        }

        #endregion

        #region Override Methodes
        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs e)
        {
        }
        #endregion 

    }
}
