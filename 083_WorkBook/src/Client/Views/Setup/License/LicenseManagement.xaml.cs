/*
 * This page, mapped to "Setup/License", shows the license state kept on the server and lets the
 * user change it. OnLoadData starts two independent calls on the shared LicenseDomainContext: one
 * refreshes the license key/value entries and turns them into change-notifying properties and the
 * valid/invalid text, and the other asks whether the system is in production to decide if the
 * production button is shown. The button handlers open a prompt or confirmation box, start a
 * domain operation, and show a progress window. After a subscription key update or a license load,
 * they call OnLoadData(true) again so the page shows the new values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.License;
using WorkBook.License;
using WorkBook.Server.Shared;

namespace WorkBook.Client.Views.Setup.License
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/License")]
    public partial class LicenseManagement : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Stays at default(DateTime) until a load finds an "ExpiryDate" entry; the setter raises a
        /// change notification even when the value is unchanged.
        /// </summary>
        public DateTime ExpiryDate
        {
            get { return expiryDate; }
            set
            {
                expiryDate = value;
                NotifyPropertyChanged("ExpiryDate");
            }
        }
        private DateTime expiryDate;

        public string SubscriptionKey
        {
            get { return subscriptionKey; }
            set
            {
                subscriptionKey = value;
                NotifyPropertyChanged("SubscriptionKey");
            }
        }
        private string subscriptionKey;

        public int AdvanceUsers
        {
            get { return advanceUsers; }
            set
            {
                advanceUsers = value;
                NotifyPropertyChanged("AdvanceUsers");
            }
        }
        private int advanceUsers;

        public int BasicUsers
        {
            get { return basicUsers; }
            set
            {
                basicUsers = value;
                NotifyPropertyChanged("BasicUsers");
            }
        }
        private int basicUsers;

        /// <summary>
        /// This is the domain context's entity set itself, so it shows whatever the last refresh
        /// loaded, and GetLicenseValue searches it by Key.
        /// </summary>
        public EntitySet<LicenseValue> LicenseValues
        {
            get
            {
                return this.domainContext.LicenseValues;
            }
        }

        /// <summary>
        /// One context is shared by every handler on the page, and its property changes drive
        /// IsBusy.
        /// </summary>
        private LicenseDomainContext domainContext = new LicenseDomainContext();

        public LicenseManagement()
        {
            InitializeComponent();
            // Each property change on the context re-reads IsBusy(), so the page's busy state
            // follows loading and invoke operations without extra bookkeeping.
            domainContext.PropertyChanged += (ss, ee) =>
                {
                    this.IsBusy = domainContext.IsBusy();
                };
        }

        /// <summary>
        /// isReload is not used, and the two calls below complete in either order, each updating
        /// only its own part of the page.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            domainContext.Refresh(domainContext.GetLicenseValuesQuery()).Completed += (ss, ee) =>
            {
                var op = (OperationBase)ss;
                // On a failed load or an empty result, the properties and the valid/invalid texts
                // keep their previous state.
                if (!op.HasError && domainContext.LicenseValues.Count > 0)
                {
                    SubscriptionKey = GetLicenseValue<string>("SubscriptionKey");
                    AdvanceUsers = GetLicenseValue<int>("AdvanceUsers");
                    BasicUsers = GetLicenseValue<int>("BasicUsers");
                    // The expiry date is read separately because it is stored as a round-trip
                    // ("o") date string and not through Convert.ChangeType; SingleOrDefault throws
                    // if two entries share the key.
                    LicenseValue exp = LicenseValues.SingleOrDefault(x => x.Key == "ExpiryDate");
                    if (exp != null)
                    {
                        ExpiryDate = DateTime.ParseExact(exp.Value, "o", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    }

                    // A missing "IsKeyValid" entry converts to false, so the invalid text is
                    // shown.
                    if (GetLicenseValue<bool>("IsKeyValid"))
                    {
                        licenseValidTextBox.Visibility = System.Windows.Visibility.Visible;
                        licenseInvalidTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        licenseInvalidTextBlock.Visibility = System.Windows.Visibility.Visible;
                        licenseValidTextBox.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
            };
            // The production button stays visible only when the server reports that the system is
            // not in production; if the call fails, its visibility is left as it is.
            domainContext.IsProduction().Completed += (ss, ee) =>
            {
                var op = (InvokeOperation<bool>)ss;
                if (!op.HasError)
                {
                    MarkSystemAsProductionButton.Visibility = op.Value
                        ? System.Windows.Visibility.Collapsed
                        : System.Windows.Visibility.Visible;
                }

            };

        }

        /// <summary>
        /// MarkAsProduction is called only after the user confirms with OK.
        /// </summary>
        protected void MarkSystemAsProduction_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox input = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumLabelMessageBasic.AppSig_MarkAsProduction), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            input.Closed += delegate (object ss, EventArgs ee)
            {
                // Cancel, or closing the box without a result, leaves DialogResult not true and
                // ends the handler.
                if (input.DialogResult != true)
                {
                    return;
                }
                domainContext.MarkAsProduction().Completed += (sss, eee) =>
                    {
                        // sender is the clicked button, which is hidden after a successful call
                        // because the system is now marked as production.
                        if (!((InvokeOperation)sss).HasError)
                        {
                            ((Button)sender).Visibility = System.Windows.Visibility.Collapsed;
                        }
                    };
            };
            input.Show();
        }

        /// <summary>
        /// Prompts for the subscription key, prefilled and selected with the current one, sends it
        /// to UpdateLicenseKey, and on success reloads the page.
        /// </summary>
        protected void ManuelRefresh_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox subscriptionKeyInput = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(EnumLabelMessageBasic.AppSig_EnterYourSubscriptionKey), false);
            subscriptionKeyInput.InputTextBox.Text = SubscriptionKey ?? string.Empty;
            subscriptionKeyInput.InputTextBox.SelectAll();
            subscriptionKeyInput.Closed += (ss, ee) =>
                {
                    // Only a true dialog result (OK) goes on; false or null stops here.
                    if (subscriptionKeyInput.DialogResult.GetValueOrDefault() && subscriptionKeyInput.DialogResult.HasValue)
                    {
                        var operation = domainContext.UpdateLicenseKey(subscriptionKeyInput.Result);
                        operation.Completed += (sss, eee) =>
                            {
                                if (!operation.HasError)
                                {
                                    this.OnLoadData(true);
                                }
                                else
                                {
                                    // The error is marked as handled so the failed operation does
                                    // not surface as an unhandled exception, and it is reported in
                                    // a message box instead.
                                    operation.MarkErrorAsHandled();
                                    // A pair key above -1 means a server message could be parsed,
                                    // and its text is shown; otherwise the raw exception message
                                    // is used.
                                    System.Collections.Generic.KeyValuePair<int, string> key = operation.Error.ParseServerMessage();

                                    new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessageStringFormat(EnumLabelMessageBasic.AppSig_SubscriptionKeyInvalid, key.Key > -1 ? key.Value : operation.Error.Message), MessageBoxButtons.OK, MessageBoxType.Error).Show();
                                }
                            };
                        // The progress window receives the operation after its Completed handler
                        // is attached.
                        OperationInProgressChildWindow waitingScreenChilidWindow = new OperationInProgressChildWindow(operation);
                        waitingScreenChilidWindow.Show();
                    }
                };
            subscriptionKeyInput.Show();
        }

        /// <summary>
        /// Uses the same prefilled subscription key prompt, but asks the server for a manual
        /// license request and shows the returned value in a result window; a failed call shows
        /// nothing.
        /// </summary>
        protected void CreateManuelRequest_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox subscriptionKeyInput = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(EnumLabelMessageBasic.AppSig_EnterYourSubscriptionKey), false);
            subscriptionKeyInput.InputTextBox.Text = SubscriptionKey ?? string.Empty;
            subscriptionKeyInput.InputTextBox.SelectAll();
            subscriptionKeyInput.Closed += (ss, ee) =>
            {
                if (subscriptionKeyInput.DialogResult.GetValueOrDefault() && subscriptionKeyInput.DialogResult.HasValue)
                {
                    var operation = domainContext.CreateNewManuelLicenseRequest(subscriptionKeyInput.Result);
                    operation.Completed += (sss, eee) =>
                        {
                            if (!operation.HasError)
                            {
                                ManuelLicenseRequestResultWindow resultWindow = new ManuelLicenseRequestResultWindow(operation.Value);
                                resultWindow.Show();
                            }
                        };
                    OperationInProgressChildWindow waitingScreenChilidWindow = new OperationInProgressChildWindow(operation);
                    waitingScreenChilidWindow.Show();
                }
            };
            subscriptionKeyInput.Show();
        }

        /// <summary>
        /// Sends the text box contents to LoadLicense. Any result other than
        /// KeyValidationResult.Valid shows the failure message, and both cases reload the page; if
        /// the call itself fails, nothing is shown and no reload happens.
        /// </summary>
        protected void SaveNewLicenseKey_Click(object sender, RoutedEventArgs e)
        {
            var operation = domainContext.LoadLicense(NewLicenseKeyTextBox.Text);
            operation.Completed += (ss, ee) =>
                {
                    if (!operation.HasError)
                    {
                        if (operation.Value == KeyValidationResult.Valid)
                        {
                            WorkBookMessageInputBox okMessageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumLabelMessageBasic.AppSig_LicenseKeyUpdatedSusccessfully), MessageBoxButtons.OK, MessageBoxType.Information);
                            okMessageBox.Show();
                        }
                        else
                        {
                            WorkBookMessageInputBox errorMessageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumLabelMessageBasic.AppSig_LicenseKeyUpdatedUnsusccessfully), MessageBoxButtons.OK, MessageBoxType.Error);
                            errorMessageBox.Show();
                        }

                        this.OnLoadData(true);
                    }
                };
            OperationInProgressChildWindow waitingScreenChilidWindow = new OperationInProgressChildWindow(operation);
            waitingScreenChilidWindow.Show();
        }


        #region Hilfsmethoden
        /// <summary>
        /// Finds the entry by key and converts its string value with the UI culture. For example,
        /// "5" for int gives 5, and a missing key gives default(T), so null, 0 or false. A value
        /// that cannot be converted throws.
        /// </summary>
        private T GetLicenseValue<T>(string key)
        {
            LicenseValue licenseValue = this.LicenseValues.SingleOrDefault(x => x.Key == key);
            if (licenseValue != null)
            {
                return (T)Convert.ChangeType(licenseValue.Value, typeof(T), System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            return default(T);
        }
        #endregion
    }
}
