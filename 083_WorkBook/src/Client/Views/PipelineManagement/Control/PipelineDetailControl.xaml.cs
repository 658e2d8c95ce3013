/*
 * Hosts the detail tabs for one resource and passes the selected resource on to each child view.
 * Setting CurrentResource, either directly or through the NonActivePipeline control's change
 * event, restarts a 250 ms dispatcher timer. Only when the timer ticks are the resource and its
 * RessourceID pushed to the profile, documents, mail imports, job list, contact, address,
 * activity, email and conversation views and the header text. A quick run of selections therefore
 * results in a single update with the last one. Each load, refresh or tab change loads data only
 * for the selected tab, and the mail import radio button state is saved to an app setting and
 * restored at startup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services;
using WorkBook.Server.Services.StorageProvider;
using System.Windows.Threading;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Rights.Base; (namespace held by no part)
using Infrastructure.View;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.PipelineManagement.Control
{
    public partial class PipelineDetailControl : BaseUserControlView
    {
        public PipelineDetailControl()
        {
          
            InitializeComponent();

            this.NonActivePipeline.OnCurrentResourceChanged += new EventHandler(NonActivePipeline_OnCurrentResourceChanged);

            this.Documents.MoveRootFolder += WorkBook.Client.Controls.DocumentBrowserMoveRootFolderActions.Ressource_MoveRootFolder;

            // This is the settle delay: three selections made 100 ms apart push only the third,
            // 250 ms after it was made.
            currentResourceTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            currentResourceTimer.Tick += new EventHandler(currentResourceTimer_Tick);

            this.MailImports.RadioButtonStateChanged += MailImports_RadioButtonStateChanged;

            // State 2 is used when no setting has been saved yet; a saved string that is not an
            // integer makes Convert.ToInt32 throw here.
            int stateNr = 2;

            var stateString = WorkBook.Client.Helper.SettingHelper.GetAppSetting<string>("RadioButtonState");

            if (stateString != null)
            {
                stateNr = Convert.ToInt32(stateString);
            }

            this.MailImports.RadioButtonSetState(stateNr);

        }
        StorageProviderDomainContext storageProviderDomainContext = new StorageProviderDomainContext();
        WorkBook.Server.Services.Ressource _currentResource;
        DispatcherTimer currentResourceTimer = new DispatcherTimer();

        void currentResourceTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so it fires once per restart instead of every 250 ms.
            currentResourceTimer.Stop();

            // If the property is set to null, the child views keep showing the previous resource.
            if (this._currentResource != null)
            {
                this.ressProfile.CurrentResource = this._currentResource;
                this.Documents.RessourceId = _currentResource.RessourceID;
                this.MailImports.RessourceId = _currentResource.RessourceID;
                this.JobOverallList.CurrentResource = _currentResource;
                this.ContactTab.ResourceId = _currentResource.RessourceID;
                this.AddressTab.ResourceId = _currentResource.RessourceID;
                this.ressProfile.ResourceChanged = true;
                this.NonActivePipeline.CurrentResource = this._currentResource;
                this.ActivityTab.RessId = this._currentResource.RessourceID;
                this.ResourceTextBlock.Text = _currentResource.Name;
                this.EmailTab.ResourceId = _currentResource.RessourceID;
                this.Conversation.RefId = _currentResource.RessourceID;
            }
        }

        public WorkBook.Server.Services.Ressource CurrentResource
        {
            get
            {
                return _currentResource;
            }
            set
            {
                this._currentResource = value;
                // Stop followed by Start resets the interval, so each new assignment postpones the
                // push by another 250 ms.
                currentResourceTimer.Stop();
                currentResourceTimer.Start();
            }
        }

        void NonActivePipeline_OnCurrentResourceChanged(object sender, EventArgs e)
        {
            // A sender that is not a Ressource is ignored and the current resource stays
            // unchanged.
            var resource = sender as WorkBook.Server.Services.Ressource;
            if (resource != null)
            {
                this.CurrentResource = resource;
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // The first argument is false here, in the same way as in refresh and tab change, so
            // all three paths load the selected tab identically.
            this.DetailTabControl.LoadDataSelectedTab(false, true);
        }

        private void OnTabControlSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           var tabcontrol = sender as TabControl;

           tabcontrol.LoadDataSelectedTab(false, true);
        }

        public void doRefresh(bool isReload)
        {
            this.DetailTabControl.LoadDataSelectedTab(false, true);
        }


        void MailImports_RadioButtonStateChanged(object sender, MailArchiveBrowser.RadioButtonStateEventArgs e)
        {
            // The state is stored as a string and turned back into an int by the constructor when
            // the control is next created.
            WorkBook.Client.Helper.SettingHelper.UpdateAppSetting<string>("RadioButtonState", e.RadioButtonState.ToString());
        }
    }

}
