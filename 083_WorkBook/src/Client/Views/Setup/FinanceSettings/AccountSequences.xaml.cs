/*
 * Shows the account sequences of the current company in a grid and saves each cell edit straight
 * away. CompId is set before InitializeComponent, so it already holds the company id when the XAML
 * is built. The domain context is taken from the page resources, and data loads through
 * SequenceDataSource on each OnLoadData.
 */
namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    using System.Windows.Controls;
    using WorkBook.Server.Services.Setup.Finance;
    using WorkBook.UI.Infrastructure.View;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    [Infrastructure.View.UriMapper.UriMapping("Setup/FinanceSettings/AccountSequences")]
    public partial class AccountSequences : Infrastructure.View.BasePageView
    {
        private GeneralSettingsDomainContext domainContext;
            
        private int _compId;

        public int CompId
        {
            get { return _compId; }
            set
            {
                _compId = value;
                this.NotifyPropertyChanged("CompId");
            }
        }

        public AccountSequences()
        {
            this.CompId = MainPage.Instance.CurrentCompany.CompID;
            InitializeComponent();
            this.domainContext = this.Resources["domainContext"] as GeneralSettingsDomainContext;
        }

        protected override void OnLoadData(bool isReload)
        {
            this.SequenceDataSource.Load();
        }

        private void SequenceDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The row edit is committed first so the new value reaches the entity and HasChanges
            // is set before the submit check.
            this.SequenceDataGrid.CommitEdit();
            this.UpdateGeneralSetting();
        }

        private void UpdateGeneralSetting()
        {
            // Submits only when there are changes and the page is neither busy nor submitting; an
            // edit made during a submit waits for the next cell edit.
            if (this.domainContext.HasChanges && !this.IsBusy && !this.domainContext.IsSubmitting)
            {
                this.domainContext.SubmitChanges();
            }
        }
    }
}
