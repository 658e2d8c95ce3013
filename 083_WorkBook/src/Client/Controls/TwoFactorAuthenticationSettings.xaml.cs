/*
 * Lets a user view and change two-factor authentication for the resource given by ResourceId, with
 * every server call going through one ProfileSettingDomainContext. OnLoadData reads the enabled
 * flag and the private-network exemption. Disable, the private-network checkbox and a successful
 * validation each call the server and then reload. Enabling takes two steps: Enable_Click asks the
 * server for a new secret, stores it in raw and plain-text form and downloads a QR image for it.
 * Validate_Click later sends the typed code together with that stored secret. IsBusy is set before
 * each call and cleared in its completion handler.
 */
#region USINGS REQUIRED

using System;
using System.IO;
using System.Net;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.UI.Infrastructure.View;

#endregion USINGS REQUIRED

namespace WorkBook.Client.Controls
{
    public partial class TwoFactorAuthenticationSettings : global::Infrastructure.View.BaseUserControlView
    {
        #region DEPENDENCY PROPERTIES

        public static readonly DependencyProperty ResourceIdProperty =
            DependencyProperty.Register("ResourceId", typeof(int), typeof(TwoFactorAuthenticationSettings),
            new PropertyMetadata(default(int), ResourceId_Changed));

        public int ResourceId
        {
            get
            {
                return (int)GetValue(ResourceIdProperty);
            }
            set
            {
                SetValue(ResourceIdProperty, value);
            }
        }

        /// <summary>
        /// While the control is active, a new ResourceId reloads immediately. Otherwise only
        /// IsDirty is set, marking the shown data as stale.
        /// </summary>
        private static void ResourceId_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TwoFactorAuthenticationSettings ctrl = (TwoFactorAuthenticationSettings)d;
            if (ctrl.IsActive)
            {
                ctrl.OnLoadData(LoadDataOperationArgs.Load);
            }
            else
            {
                ctrl.IsDirty = true;
            }
        }

        #endregion DEPENDENCY PROPERTIES

        #region PROPERTIES
        private bool twoFactorAuthenticationEnabled;
        public bool TwoFactorAuthenticationEnabled
        {
            get
            {
                return twoFactorAuthenticationEnabled;
            }
            set
            {
                twoFactorAuthenticationEnabled = value;
                NotifyPropertyChanged("TwoFactorAuthenticationEnabled");
            }
        }

        /// <summary>
        /// Holds the raw secret returned by Enable_Click's server call, which Validate_Click sends
        /// back with the typed code. It is cleared on every load that has a non-zero ResourceId.
        /// </summary>
        private byte[] secretKey;
        public byte[] SecretKey
        {
            get
            {
                return secretKey;
            }
            set
            {
                secretKey = value;
                NotifyPropertyChanged("SecretKey");
            }
        }

        /// <summary>
        /// Holds the readable form of the same secret, which PlainTextCode_Click shows in a message
        /// box.
        /// </summary>
        private string secretKeyPlainText;
        public string SecretKeyPlainText
        {
            get
            {
                return secretKeyPlainText;
            }
            set
            {
                secretKeyPlainText = value;
                NotifyPropertyChanged("SecretKeyPlainText");
            }
        }

        private string validationCode;
        public string ValidationCode
        {
            get
            {
                return validationCode;
            }
            set
            {
                validationCode = value;
                NotifyPropertyChanged("ValidationCode");
            }
        }

        /// <summary>
        /// Stores the last private-network exemption reported by the server.
        /// DisabledOnPrivateNetwork_Checked compares the checkbox against it to decide whether a
        /// server call is needed.
        /// </summary>
        private bool disabledOnPrivateNetworks;

        private ProfileSettingDomainContext domainContext = new ProfileSettingDomainContext();
        #endregion PROPERTIES

        #region CONSTRUCTOR
        public TwoFactorAuthenticationSettings()
        {
            InitializeComponent();
        }
        #endregion CONSTRUCTOR

        #region UIEVENTS
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The code-entry area is hidden at the start of every load, and Enable_Click shows it
            // again.
            GenerateCode.Visibility = System.Windows.Visibility.Collapsed;

            // With ResourceId 0 the whole control is disabled and no server call is made.
            if (ResourceId == 0)
            {
                IsEnabled = false;
                return;
            }

            IsEnabled = true;
            // Drops the secret and code from any earlier Enable attempt before querying the
            // server.
            SecretKey = null;
            SecretKeyPlainText = null;
            ValidationCode = null;
            IsBusy = true;
            domainContext.IsTwoFactorAuthenticationEnabled(ResourceId).Completed += (ss, ee) =>
            {
                IsBusy = false;
                var op = (InvokeOperation<IsTwoFactorAuthenticationEnabledResult>)ss;
                // On error the previous enabled flag and checkbox state are kept as they were, but
                // the control is disabled until a later load succeeds.
                if (!op.HasError)
                {
                    TwoFactorAuthenticationEnabled = op.Value.Enabled;
                    // The field is set before the checkbox. If changing IsChecked runs the Checked
                    // handler, the handler then sees equal values and sends nothing back to the
                    // server.
                    disabledOnPrivateNetworks = op.Value.DisabledOnPrivateNetwork;
                    DisabledOnPrivateNetworksCheckBox.IsChecked = op.Value.DisabledOnPrivateNetwork;
                }
                else
                {
                    IsEnabled = false;
                }
            };
        }

        protected void Disable_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;
            // The reload runs when the call completes, whatever its outcome, so the displayed
            // state comes from the server afterwards.
            domainContext.DisableTwoFactorAuthenticationForUser(ResourceId).Completed += (ss, ee) =>
            {
                IsBusy = false;
                OnLoadData(LoadDataOperationArgs.Reload);
            };
        }

        protected void DisabledOnPrivateNetwork_Checked(object sender, RoutedEventArgs e)
        {
            // Only a difference from the server's last value sends an update; an indeterminate
            // (null) box counts as false. For example, after a load returned true, the box showing
            // true makes no call, while clearing it sends false.
            if (disabledOnPrivateNetworks != DisabledOnPrivateNetworksCheckBox.IsChecked.GetValueOrDefault(false))
            {
                IsBusy = true;
                domainContext.DisabledTwoFactorAuthenticationOnPrivateNetwork(ResourceId, DisabledOnPrivateNetworksCheckBox.IsChecked.GetValueOrDefault(false)).Completed
                    += (ss, ee) =>
                {
                    IsBusy = false;
                    OnLoadData(LoadDataOperationArgs.Reload);
                };
            }
        }

        protected void Enable_Click(object sender, RoutedEventArgs e)
        {
            // The code-entry area stays visible from here until the next OnLoadData hides it, even
            // if generating fails.
            GenerateCode.Visibility = System.Windows.Visibility.Visible;
            IsBusy = true;
            // A new secret is requested below, so any code typed for an earlier secret is cleared.
            ValidationCode = null;
            domainContext.GenerateTwoFactorAuthentication().Completed += (ss, ee) =>
            {
                IsBusy = false;
                var op = (InvokeOperation<GenerateTwoFactorAuthentcationResult>)ss;
                if (!op.HasError)
                {
                    SecretKey = op.Value.SecretKey;
                    SecretKeyPlainText = op.Value.SecretKeyPlainText;
                    WebClient wc = new WebClient();
                    wc.OpenReadCompleted += (sss, eee) =>
                    {
                        // Result is read only when the download neither failed nor was cancelled.
                        // objStream keeps a reference to it so that the finally block disposes it
                        // on every path.
                        Stream objStream = (eee.Error == null && !eee.Cancelled) ? eee.Result : null;
                        try
                        {
                            if (eee.Error == null && !eee.Cancelled)
                            {
                                QRCodeControl.Visibility = Visibility.Visible;
                                // The download is copied into memory and rewound to position 0
                                // before SetSource, so the image is decoded from the start of the
                                // copied bytes.
                                MemoryStream mStream = new MemoryStream();
                                try
                                {
                                    eee.Result.CopyTo(mStream);
                                    mStream.Position = 0;
                                    BitmapImage qrImage = new BitmapImage();
                                    qrImage.SetSource(mStream);
                                    QRCodeControl.Source = qrImage;
                                }
                                catch
                                {
                                    // Any failure while copying or decoding hides the QR control
                                    // rather than leaving an empty image shown.
                                    mStream.Dispose();
                                    mStream = null;
                                    QRCodeControl.Visibility = Visibility.Collapsed;
                                }
                            }
                            else
                            {
                                // After a failed or cancelled download, the QR control is hidden.
                                QRCodeControl.Visibility = Visibility.Collapsed;
                            }
                        }
                        finally
                        {
                            if (objStream != null)
                            {
                                objStream.Dispose();
                            }
                        }
                    };
                    // The server's QRCodeUrl is URL-encoded into a request to a public chart
                    // service for a 200x200 QR image, routed through UrlHelper.CreateProxyUri. The
                    // Completed handler above must be attached before this call starts the
                    // download.
                    wc.OpenReadAsync(UrlHelper.CreateProxyUri("https://chart.googleapis.com/chart?chs=200x200&cht=qr&chl=" + HttpUtility.UrlEncode(op.Value.QRCodeUrl)));
                }
                else
                {
                    // Without a new secret, both key fields are cleared.
                    SecretKey = null;
                    SecretKeyPlainText = null;
                }
            };
        }

        protected void PlainTextCode_Click(object sender, RoutedEventArgs e)
        {
            // A plain-text key K is shown as "The code is: K". A null key formats as an empty
            // string after the colon.
            string message = "The code is: {0}";
            message = string.Format(message, SecretKeyPlainText);

            WorkBookMessageInputBox.Show(message, "WorkBook", Controls.MessageBoxButtons.OK, Controls.MessageBoxType.Information);
        }

        protected void Validate_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;
            // Sends the typed code with the SecretKey stored by Enable_Click. A true result
            // reloads the view from the server.
            domainContext.SetTwoFactorAuthenticationForUser(ResourceId, ValidationCode, SecretKey).Completed += (ss, ee) =>
            {
                IsBusy = false;
                InvokeOperation<bool> op = (InvokeOperation<bool>)ss;
                // A server error is reported separately; Value is only read when the operation
                // succeeded.
                if (op.HasError)
                {
                    // Marking the error as handled stops the domain-services client from raising
                    // it as unhandled. The message box reports the failure instead.
                    op.MarkErrorAsHandled();
                    WorkBookMessageInputBox.Show("Failed to Enable Two Factor Authentication", "WorkBook",
                       Controls.MessageBoxButtons.OK, Controls.MessageBoxType.Error);
                }
                else if (op.Value)
                {
                    OnLoadData(LoadDataOperationArgs.Reload);
                }
                else
                {
                    WorkBookMessageInputBox.Show("Failed to Enable Two Factor Authentication, try and validate using the next code generated", "WorkBook",
                       Controls.MessageBoxButtons.OK, Controls.MessageBoxType.Error);
                    // On a false result the secret is kept and only the typed code is cleared, so
                    // the user can enter a newer code for the same secret.
                    ValidationCode = null;
                }
            };
        }
        #endregion UIEVENTS
    }
}
