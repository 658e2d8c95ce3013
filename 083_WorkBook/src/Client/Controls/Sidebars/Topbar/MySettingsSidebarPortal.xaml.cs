// using Infrastructure.SL.Controls.Extensions; (namespace held by no part)
using Infrastructure.View;
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Portal.Topbar;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Server.Services.Topbar.MySettings;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class MySettingsSidebarPortal
    {
        /// <summary>
        /// Set while a login uniqueness check started by Enter is pending, so LostFocus does not
        /// start a second one; cleared on success or when the message box closes.
        /// </summary>
        bool isEditting = false;
        
        /// <summary>
        /// Last result of the server login check: 0 means accepted, any other value is a message
        /// code.
        /// </summary>
        private int errorStat;
        /// <summary>
        /// When true, the next successful save refreshes the portal user through MainPage and
        /// clears the flag.
        /// </summary>
        private bool isUpdateAvatar = false;
        private WorkBook.Server.Services.Portal.Topbar.Ress currentRess;

        /// <summary>
        /// Context holding the Ress entity that the sidebar edits and autosaves.
        /// </summary>
        private WorkBook.Server.Services.Portal.Topbar.MySettingDomainContext domainContext;
        /// <summary>
        /// Second context, used for the login check and the country list.
        /// </summary>
        private WorkBook.Server.Services.Topbar.MySettings.MySettingsDomainContext mySettingsDomainContext;

        /// <summary>
        /// Setting this rebinds the whole sidebar to the entity and subscribes to its changes, so
        /// each edit is saved automatically. A new handler is added on every set with a non-null
        /// value.
        /// </summary>
        public WorkBook.Server.Services.Portal.Topbar.Ress CurrentRess
        {
            get { return currentRess; }

            set
            {
                currentRess = value;
                DataContext = value;
                if (value != null)
                    CurrentRess.PropertyChanged += CurrentRess_PropertyChanged;
                NotifyPropertyChanged("CurrentRess");
            }
        }

        private void CurrentRess_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Submits only when there are pending edits, neither context is loading or submitting
            // (IsBusy) and no entity has a validation error; otherwise this change is not saved
            // from here.
            if (domainContext.HasChanges && !IsBusy && !WorkBook.Client.Helper.RIAHelper.HasValidationError(domainContext))
            {
                // The completion handler only acts on success; a failed submit is not handled
                // here.
                domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    SubmitOperation submitOperation = s2 as SubmitOperation;
                    if (!submitOperation.HasError)
                    {
                        if (isUpdateAvatar)
                        {
                            isUpdateAvatar = false;
                            MainPage.Instance.GetPortalUser();
                        }
                    }
                };
            }
        }
        public MySettingsSidebarPortal()
        {
            InitializeComponent();
            this.Header = SidebarHeader;
            domainContext = new WorkBook.Server.Services.Portal.Topbar.MySettingDomainContext();
            mySettingsDomainContext = new WorkBook.Server.Services.Topbar.MySettings.MySettingsDomainContext();
            // Both contexts share one handler so IsBusy covers either one; dc, created next, is
            // not subscribed, so its language load does not affect IsBusy.
            mySettingsDomainContext.PropertyChanged += domainContext_PropertyChanged;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            dc = new WorkBook.Server.Services.Topbar.MySettings.MySettingsDomainContext();
            // Both combo boxes share the same Langs collection, which fills when the batch load in
            // ReLoadData completes.
            ReportsComboBox.ItemsSource = dc.Langs;
            ScreenComboBox.ItemsSource = dc.Langs;
            this.Width = 500;
        }

        

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed from all four flags whenever either subscribed context raises
            // PropertyChanged.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading || mySettingsDomainContext.IsSubmitting || mySettingsDomainContext.IsLoading;
        }

        /// <summary>
        /// Starts three independent asynchronous loads; they can complete in any order.
        /// </summary>
        public override void ReLoadData()
        {
            WorkBook.Client.Helper.BatchLoader batch = new WorkBook.Client.Helper.BatchLoader(dc);
            batch.Add(dc.GetLangsQuery());
            batch.Execute(null);
            
            domainContext.Load(domainContext.GetRessQuery()).Completed += (s2, e2) =>
                {
                    LoadOperation<WorkBook.Server.Services.Portal.Topbar.Ress> lo = s2 as LoadOperation<WorkBook.Server.Services.Portal.Topbar.Ress>;
                    if (!lo.HasError)
                    {
                        // FirstOrDefault gives null when no row comes back, and the setter then
                        // clears DataContext without subscribing.
                        CurrentRess = lo.Entities.FirstOrDefault();
                    }
                };

            mySettingsDomainContext.Load(mySettingsDomainContext.GetCountryQuery()).Completed += (s3, e3) =>
                {
                    // Assigned when the load completes, even if it failed.
                    wbacbCountry.ItemsSource = mySettingsDomainContext.Countries;
                };
        }

        private void passwordBox_Click(object sender, RoutedEventArgs e)
        {
            new ChangePasswordChildWindow(true).Show();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter starts the check and sets isEditting; if the check itself fails, isEditting stays
        /// true and later LostFocus events skip the check.
        /// </summary>
        private void LoginTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Enter)
            {
                isEditting = true;
                // The server checks this login for the current user and returns an int code.
                mySettingsDomainContext.UserLoginCheckUniq(WebContext.Current.User.UserID, LoginTextBox.Text).Completed += UserLoginCheckUniq_Completed;
            }
            
        }

        private void LoginTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!isEditting)
            {
                mySettingsDomainContext.UserLoginCheckUniq(WebContext.Current.User.UserID, LoginTextBox.Text).Completed += UserLoginCheckUniq_Completed;
            }
        }

        private void UserLoginCheckUniq_Completed(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                errorStat = ((InvokeOperation<int>)sender).Value;

                // A non-zero code is turned into a message, and the user must dismiss that message
                // before editing is reset.
                if (errorStat != 0)
                {
                    string msg = EnumMessageBasicSettingHelper.GetMessage(errorStat);

                    var msgBox = new WorkBookMessageInputBox
                        ("WorkBook",
                        msg,
                        MessageBoxButtons.OK,
                            MessageBoxType.Information);

                    msgBox.Closed += OnMsgBoxClosed;
                    msgBox.Show();

                    // Returning here skips UpdateSource, so a rejected login never reaches the
                    // bound entity or the autosave.
                    return;
                }

                // Only now is the text written into the bound Ress property; if that changes the
                // value, the entity raises PropertyChanged and CurrentRess_PropertyChanged submits
                // it.
                BindingExpression bindingExpr = LoginTextBox.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpr != null)
                    bindingExpr.UpdateSource();

                isEditting = false;
            }
        }

        private void OnMsgBoxClosed(object sender, EventArgs e)
        {
            isEditting = false;
            // Runs after the user dismisses the message; isEditting is reset first so the next
            // LostFocus checks again.
            LoadData();
        }

        #region Private Members
        private Lang selectedLang = new Lang();
        /// <summary>
        /// Third context, used here only for the language list.
        /// </summary>
        private WorkBook.Server.Services.Topbar.MySettings.MySettingsDomainContext dc;
        #endregion
    }
}
