/*
 * This page, mapped to "Setup/MailSyncSetup", lists employee records from
 * MailSyncSetupDomainContext in grdMain and submits each cell edit at once. It can also test the
 * IMAP mail import settings of every fully filled row through a separate MySettingsDomainContext
 * and store the outcome on the row. PasswordConverter masks string values with asterisks for
 * display.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Client.Controls;
using WorkBook.Client.Views;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Server.Services.Setup.MailSyncSetup;
using System.Windows.Data;
using System.Globalization;
using WorkBook.Server.Services.Topbar.MySettings;

namespace WorkBook.Client.Views.Setup.MailSyncSetup
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/MailSyncSetup")]
    public partial class MailSyncSetup : Infrastructure.View.BasePageView
    {
        private MailSyncSetupDomainContext domainContext = new MailSyncSetupDomainContext();
        private MySettingsDomainContext mySettingDomainContext = new MySettingsDomainContext();

        /// <summary>
        /// Erzeugt eine neue Instanz der Klasse <see cref="MailSyncSetup"/> und implementiert die Ansicht.
        /// </summary>
        public MailSyncSetup()
        {
            base.NewLoadDataMethod = true;

            InitializeComponent();

            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            // The grid is bound to the entity set itself, so the refresh in OnLoadData fills it
            // without rebinding.
            grdMain.ItemsSource = domainContext.RessSimples;
        }

        /// <summary>
        /// Setzt den Status "IsBusy" in Abhängigkeit des Status des Domänen-Kontexts.
        /// </summary>
        /// <param name="sender">
        /// Objekt, welches das Ereignis auslöst.
        /// </param>
        /// <param name="e">
        /// Ereignisdaten.
        /// </param>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Reagiert auf das Navigieren zu diese Seite und lädt die Werte im Domanin-Kontext neu.
        /// </summary>
        /// <param name="e">
        /// Ereignisdaten.
        /// </param>
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            domainContext.Refresh(domainContext.GetEmployeesQuery()).Completed += (s2, e2) =>
            {

            };

        }

        /// <summary>
        /// An edit in the validSettingCheckbox column is cancelled, because that column holds test
        /// results written by testAllMailSettings_Click. Every other edit is committed and
        /// submitted right away; if the page is busy, the change stays pending until a later edit
        /// ends while it is idle.
        /// </summary>
        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (e.Column == grdMain["validSettingCheckbox"])
            {
                grdMain.CancelEdit();
            }
            grdMain.CommitEdit();

            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges();
            }
        }

        private void testAllMailSettings_Click(object sender, RoutedEventArgs e)
        {
            // Only rows with user, password, server and folder all non-empty are tested, and the
            // other rows keep their previous validation state.
            var allValidateMailSetting = domainContext.RessSimples.Where(x => (!string.IsNullOrEmpty(x.EmailImportUser) && !string.IsNullOrEmpty(x.EmailImportPassword) && !string.IsNullOrEmpty(x.EmailImportServer) && !string.IsNullOrEmpty(x.EmailImportFolder)));

            foreach (var item in allValidateMailSetting)
            {
                // Each row starts its own asynchronous IMAP test without waiting for the others,
                // so the results arrive in any order.
                InvokeOperation<MailTestResult> tmpOperationImap = mySettingDomainContext.TestMailImap(item.EmailImportUser, item.EmailImportPassword, item.EmailImportServer, item.EmailImportFolder);
                tmpOperationImap.Completed += (ss, ee) =>
                {
                    var operation = ss as InvokeOperation<MailTestResult>;
                    // There are three outcomes: a successful test sets the flag and clears the
                    // message, a completed but failed test stores the server's message, and a call
                    // error stores the exception text and marks it as handled.
                    if (!operation.HasError && operation.Value.Success)
                    {
                        item.validateMailSetting = true;
                        item.validateMailFailedErrorMessage = "";
                    }
                    else if (!operation.HasError)
                    {
                        item.validateMailSetting = false;
                        item.validateMailFailedErrorMessage = operation.Value.Message;
                    }
                    else
                    {
                        item.validateMailSetting = false;
                        item.validateMailFailedErrorMessage = operation.Error.Message;
                        operation.MarkErrorAsHandled();
                    }
                };
            }
        }
    }
    /// <summary>
    /// Emits one asterisk per character, so "abc" becomes "***". Any non-string value, including
    /// null, becomes an empty string.
    /// </summary>
    public class PasswordConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string)
            {
                String currentString = (String)value;
                int stringLength = currentString.Length;

                String stringStars = String.Empty;

                for (int i = 0; i < stringLength; i++)
                {
                    stringStars = stringStars + "*";
                }
                return stringStars;
            }
            else
            {
                return String.Empty;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The conversion is one-way, so the masked text can never be written back to the
            // source.
            throw new NotSupportedException();
        }
    }
}
