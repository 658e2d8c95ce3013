/*
 * A dialog where the signed-in user picks a company to work in from the login-enabled companies of
 * a shared profile domain context. The picked id lives in CompId, preset from the current account.
 * Confirming by button or Enter can store the id per user in isolated storage, closes the dialog
 * and, on the dispatcher, switches the application to the chosen company.
 */
using System.Windows;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using System;
using WorkBook.Client.Controls.CustomChildWindow;
using System.IO.IsolatedStorage;
using System.Linq;

namespace WorkBook.Client.Views
{
    public partial class SelectCompanyWindow
    {
        private readonly ProfileSettingDomainContext domainContext;
        private int compId;

        public int CompId
        {
            get { return compId; }
            set
            {
                compId = value;
                NotifyPropertyChanged("CompId");
            }
        }
        private App app = (App)Application.Current;

        public SelectCompanyWindow(ProfileSettingDomainContext domainContext)
            : base()
        {
            // The window is its own DataContext, set before InitializeComponent, so the XAML
            // bindings to CompId resolve against this instance.
            DataContext = this;
            InitializeComponent();

            this.domainContext = domainContext;
            companyAutoCompleteBox.ItemsSource = domainContext.Comps.Where(x => x.AllowLogin);


            if (MainPage.Instance.CurrentAccount != null)
            {
                CompId = MainPage.Instance.CurrentAccount.CompId;
            }

            // When isolated storage is unavailable, the remember option is hidden because the id
            // could not be saved.
            if (!IsolatedStorageHelper.IsIsolatedStorageWorking)
                rememberCheckBox.Visibility = Visibility.Collapsed;

            Loaded += SelectCompanyWindow_Loaded;
        }

        void SelectCompanyWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Focusing is deferred through the dispatcher so it runs after the Loaded handling has
            // finished.
            companyAutoCompleteBox.Dispatcher.BeginInvoke(() =>
            {
                companyAutoCompleteBox.Focus();
            });
        }

        private void SelectButton_Click(object sender, RoutedEventArgs e)
        {
            LoginWithSelectedCompany();
        }

        private void companyAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            // While the drop-down is open, Enter is not handled here.
            if (!companyAutoCompleteBox.IsDropDownOpen && e.Key == Key.Enter)
            {
                companyAutoCompleteBox.UpdateBindings(false);
                LoginWithSelectedCompany();
            }
        }

        private void LoginWithSelectedCompany()
        {
            // A zero CompId means no company is chosen, and the dialog then stays open.
            if (CompId == 0)
                return;

            // Save id to isolated storage
            if (IsolatedStorageHelper.IsIsolatedStorageWorking)
            {
                if (rememberCheckBox.IsChecked.GetValueOrDefault(false))
                {
                    IsolatedStorageHelper.DoStorageOperation(() =>
                    {
                        // The key includes the user id, so each user gets a separate entry; for
                        // example, user 42 is stored under CompanyId42.
                        IsolatedStorageSettings.ApplicationSettings[String.Format("CompanyId{0}", MainPage.Instance.CurrentAccount.UserID)] = CompId;
                        IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                    });
                }
            }

            // Navigation runs later on the dispatcher and checks CompId again. If the id is not in
            // Comps, nothing navigates, but the dialog has still been closed by the line below.
            companyAutoCompleteBox.Dispatcher.BeginInvoke(() =>
            {
                if (CompId == 0)
                    return;

                var currentComp = domainContext.Comps.FirstOrDefault(x => x.CompID == CompId);
                if (currentComp == null)
                    return;

                // Change application
                app.NavigateToMainPage(currentComp);
            });
            

            DialogResult = true;
        }
    }
}
