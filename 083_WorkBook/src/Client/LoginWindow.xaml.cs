/*
 * Shows a sign-in dialog that works in three modes: signing in, changing the password (sign in,
 * then change it), and having a password sent by e-mail. The constructor starts three asynchronous
 * loads on profileContext. The settings load decides whether "remember me" applies, restores saved
 * credentials from isolated storage, and may sign in automatically. Actions from the button, Enter
 * or auto-login all go through DoAction, which branches on operationMode. A login is sent through
 * the shared AuthenticationService. Its completion either changes the password, closes the dialog
 * with DialogResult true, asks the user for an extra code, or re-enables the form. The
 * doLoginInProgress flag keeps a second login from starting while one is pending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO.IsolatedStorage;
using System.Net;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.DomainServices.Client;
using System.IO;
using System.Windows.Media.Imaging;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using System.Security;

namespace WorkBook.Client
{
    public partial class LoginWindow : ChildWindow
    {
        private const string LOGIN_TOOLTIP = "Click here to go back to the main log-in screen.";
        private const string CHANGE_TOOLTIP = "Click here to change your password.";
        private const string FORGOT_TOOLTIP = "If you forgot or don't know your password, click here to have it e-mailed to you.";

        private const string LOGIN_ERROR_TEXT = "Login failed. Please verify user name and password and try again.";
        private const string NO_MATCH_TEXT = "The \"New password\" and \"Repeat new password\" fields do not match.";

        /// <summary>
        /// Source of the password settings, the password messages and the SysComp branding record;
        /// all three are loaded in the constructor.
        /// </summary>
        private ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();
        /// <summary>
        /// Cast with "as", so this is null if the current authentication service is of a different
        /// type.
        /// </summary>
        private AuthenticationService authenticationService = WebContext.Current.Authentication as AuthenticationService;

        private AuthenticationOperation authenticationOperation;
        private LoginDomainContext loginContext = new LoginDomainContext();
        /// <summary>
        /// User names for which SendPassword returned an empty string; DoSendPassword will not send
        /// to these names again.
        /// </summary>
        private IList<string> userLoginList = new List<string>();
        private enum OperationMode { LoginMode, ChangeMode, ForgotMode };
        /// <summary>
        /// Selects which panel is shown and what DoAction does; only LoginMode, ChangeMode and
        /// ForgotMode assign it.
        /// </summary>
        private OperationMode operationMode;
        /// <summary>
        /// Set by SetEditableState while a request is pending, so that Enter in FrameGrid_KeyUp is
        /// ignored.
        /// </summary>
        private bool formIsLocked = false;
        private App app;
        /// <summary>
        /// Static, so it always holds the name passed to the most recently constructed window.
        /// </summary>
        public static string LicenseHolder
        {
            get
            {
                return licenseHolderName;
            }
        }
        /// <summary>
        /// Password policy values in the fixed order minimum length, numbers, special characters,
        /// letters; rebuilt by GetParamenterList.
        /// </summary>
        private string[] parameterList;
        /// <summary>
        /// Five server messages in fixed order, handed together with parameterList to the password
        /// validator.
        /// </summary>
        private string[] passwordMessage;

        /// <summary>
        /// Extra value sent as the LoginParameters custom data on a normal login; filled from the
        /// input box after a failed login and cleared on every failure.
        /// </summary>
        private string tokenCode = null;
        private static string licenseHolderName;

        /// <summary>
        /// Days that saved credentials stay valid; the basic settings can override it, and a stored
        /// 0 becomes 9999.
        /// </summary>
        private int loginRememberMeDayExpire = 30;
        private bool loginRememberMeAllowed = false;
        private string loginRememberMeIPRange;
        /// <summary>
        /// Stays true unless a configured range is checked against a known client address and does
        /// not match.
        /// </summary>
        private bool isIPAllow = true;
        private string currentIp = null;
        /// <summary>
        /// Key passed to SecurityHelper.Encrypt and Decrypt for the user name and password kept in
        /// isolated storage.
        /// </summary>
        private string passwordEncryptDecrypt = "ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// Set from the SAMLConfiguration setting; LoginMode reads it to decide whether to show the
        /// identity-provider button.
        /// </summary>
        private bool showIdentityProvider = false;

        /// <summary>
        /// Guards DoLogin against overlapping calls; it is cleared when the login completes or when
        /// the service is already busy.
        /// </summary>
        private bool doLoginInProgress = false;


        public LoginWindow(string licenseHolderName)
        {
            app = (App)Application.Current;
            InitializeComponent();

            // The window stays hidden until the SysComp load completes, so the branding appears
            // together with the form.
            this.Visibility = Visibility.Collapsed;
            LoginWindow.licenseHolderName = licenseHolderName;
            // Setting the browser page title can throw when there is no HTML bridge; that failure
            // is ignored.
            try
            {
                HtmlPage.Document.SetProperty("title", licenseHolderName);
            }
            catch (Exception) { }

            // Puts the form into login mode before any settings arrive, so the panels start in a
            // known state.
            LoginMode();
            // These three loads run in parallel and may complete in any order, so no handler may
            // depend on another load having finished.
            profileContext.Load<BasicSetting>(profileContext.GetPasswordBasicSettingsQuery()).Completed += OnGetBasicSettingsQuery_Completed;
            profileContext.Load<ErrorMessage>(profileContext.GetPasswordMessagesQuery()).Completed += OnGetErrorMessagesCompleted;
            profileContext.Load<SysComp>(profileContext.GetSysCompQuery()).Completed += (object s, EventArgs e) =>
            {
                // Every field of the record is optional; each text line or image is shown only
                // when it has a value.
                SysComp sysComp = profileContext.SysComps.FirstOrDefault();
                if (sysComp != null)
                {
                    if (!string.IsNullOrEmpty(sysComp.LoginText))
                    {
                        this.CompText.Text = sysComp.LoginText;
                        this.CompText.Visibility = Visibility.Visible;
                    }
                    if (!string.IsNullOrEmpty(sysComp.LoginText2))
                    {
                        this.CompText2.Text = sysComp.LoginText2;
                        this.CompText2.Visibility = Visibility.Visible;
                    }
                    if (sysComp.LoginImage != null && sysComp.LoginImage.Length > 0)
                    {
                        try
                        {
                            BitmapImage bmp = new BitmapImage();
                            using (MemoryStream ms = new MemoryStream(sysComp.LoginImage))
                            {
                                // Rewinds the stream to the start before decoding the bytes into
                                // the bitmap.
                                ms.Seek(0, SeekOrigin.Begin);
                                bmp.SetSource(ms);
                                ms.Close();
                            }

                            this.imgLogo.Source = bmp;
                            double ratio;
                            // Scales the logo to fit the root visual with 100 px of height and 450
                            // px of width kept free. For a 1200×800 root and a 200×100 image,
                            // ratio = min(700/100, 750/200) = 3.75; the results 375 and 750 are
                            // then capped at 100 and 200, so the logo is shrunk to fit but never
                            // enlarged.
                            ratio = (Application.Current.RootVisual.RenderSize.Height - 100) / bmp.PixelHeight;
                            ratio = Math.Min(ratio, ((Application.Current.RootVisual.RenderSize.Width - 450) / bmp.PixelWidth));
                            this.imgLogo.Height = bmp.PixelHeight * ratio;
                            this.imgLogo.Width = bmp.PixelWidth * ratio;
                            if (this.imgLogo.Height > bmp.PixelHeight)
                            {
                                this.imgLogo.Height = bmp.PixelHeight;
                            }
                            if (this.imgLogo.Width > bmp.PixelWidth)
                            {
                                this.imgLogo.Width = bmp.PixelWidth;
                            }
                            // Keeps the first text line as wide as the logo.
                            this.CompText.Width = this.imgLogo.Width;
                        }
                        catch (Exception) { }
                    }
                }

                // Runs even when no SysComp record was returned, so the window always becomes
                // visible once this load completes.
                imgLogo.Visibility = Visibility.Visible;
                this.Visibility = Visibility.Visible;
            };

            // The client address is used only for the remember-me IP range check.
            if (!string.IsNullOrEmpty(app.IPAddress))
            {
                currentIp = app.IPAddress;
            }

            // Marks right-clicks as handled, so the browser plug-in's default context menu does
            // not appear over the dialog.
            MouseRightButtonDown += new MouseButtonEventHandler(MainPage_MouseRightButtonDown);

            loginUserNameBox.Loaded += (ss, ee) =>
                {
                    // Plug-in focus is skipped for Firefox on macOS; on every other platform the
                    // plug-in is focused first so the text box can take keyboard input.
                    if (Environment.OSVersion.Platform == PlatformID.MacOSX && HtmlPage.BrowserInformation.ProductName.ToLower().Equals("firefox"))
                    {
                    }
                    else
                    {
                        HtmlPage.Plugin.Focus();
                    }

                    // Focus is queued twice: first for the window, then in a later dispatcher pass
                    // for the user name box, so that the box receives the focus last.
                    this.Dispatcher.BeginInvoke(delegate()
                    {
                        this.Focus();                        
                        loginUserNameBox.Dispatcher.BeginInvoke(delegate()
                        {
                            loginUserNameBox.Focus();
                        });
                    });
                };
        }

        private void OnGetErrorMessagesCompleted(object sender, EventArgs e)
        {
            // CheckError returns true when the operation failed; passwordMessage then stays null.
            if (Helper.RIAHelper.CheckError(sender as OperationBase, false))
            { 
                return;
            }
            // Each entry is the text of the first message with the given ID, or null when the
            // server did not return that message.
            passwordMessage = new string[] { 
                profileContext.ErrorMessages.Where(c=>c.MessageID == 63561).Select(bs => bs.MsgText).FirstOrDefault(),
                profileContext.ErrorMessages.Where(c=>c.MessageID == 63562).Select(bs => bs.MsgText).FirstOrDefault(), 
                profileContext.ErrorMessages.Where(c=>c.MessageID == 63563).Select(bs => bs.MsgText).FirstOrDefault(), 
                profileContext.ErrorMessages.Where(c=>c.MessageID == 63564).Select(bs => bs.MsgText).FirstOrDefault(), 
                profileContext.ErrorMessages.Where(c=>c.MessageID == 63565).Select(bs => bs.MsgText).FirstOrDefault() 
            };
        }

        private void MainPage_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Applies the server settings and may sign in automatically, so it can only run once the
        /// settings have arrived. Each setting is looked up by name, ignoring case; a missing
        /// setting leaves the field default unchanged.
        /// </summary>
        private void OnGetBasicSettingsQuery_Completed(object sender, EventArgs e)
        {
            string data = string.Empty;

            //Get Login Remember Me Allowed
            data = profileContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == "LoginRememberMeAllowed".ToLower()).Select(bs => bs.Value).FirstOrDefault();
            if (!string.IsNullOrEmpty(data))
            {
                // Only "1" enables remember-me; any other value disables it.
                this.loginRememberMeAllowed = data == "1" ? true : false;
            }

            //Get Login Remember Me Day Expire
            data = profileContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == "LoginRememberMeDayExpire".ToLower()).Select(bs => bs.Value).FirstOrDefault();
            int iResult;
            // Non-numeric values keep the default of 30 days; "0" means 9999 days, and "14" means
            // 14 days.
            if (!string.IsNullOrEmpty(data) && int.TryParse(data, out iResult))
            {
                int rmDayExpire = int.Parse(data.ToString());
                this.loginRememberMeDayExpire = rmDayExpire == 0 ? 9999 : rmDayExpire;
            }

            //Get Login Remember Me IP Range
            data = profileContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == "LoginRememberMeIPRange".ToLower()).Select(bs => bs.Value).FirstOrDefault();
            if (!string.IsNullOrEmpty(data))
            {
                this.loginRememberMeIPRange = data;
            }

            // The range check runs only when both the range and the client address are known;
            // otherwise isIPAllow stays true.
            if (!string.IsNullOrEmpty(this.loginRememberMeIPRange) && !string.IsNullOrEmpty(currentIp))
            {
                isIPAllow = GetIpPermission(currentIp, this.loginRememberMeIPRange);
            }

            // SocialIcons
            data = profileContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == "ShowLoginScreenSocialIcons".ToLower()).Select(bs => bs.Value).FirstOrDefault();
            if (!string.IsNullOrEmpty(data))
            {
                int data_value = 0;
                int.TryParse(data, out data_value);
                // "1" shows the social icons and any other number hides them; a value that does
                // not parse counts as 0.
                if (data_value == 1)
                {
                    this.SocialIconsStackPanel.Visibility = Visibility.Visible;
                }
                else
                {
                    this.SocialIconsStackPanel.Visibility = Visibility.Collapsed;
                }
            }

            //SAML Config
            data = profileContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == "SAMLConfiguration".ToLower()).Select(bs => bs.Value).FirstOrDefault();
            // The assignment inside the condition also stores the flag that LoginMode uses later.
            if(showIdentityProvider = !string.IsNullOrWhiteSpace(data)) {
                loginWithIdentityProvider.Visibility = System.Windows.Visibility.Visible;
            } else {
                loginWithIdentityProvider.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Saved credentials are read and used only when remember-me is enabled and the client
            // address is allowed.
            if (loginRememberMeAllowed && isIPAllow)
            {
                DateTime expireDate;

                IsolatedStorageHelper.DoStorageOperation(
                    () =>
                    {
                        // Values are read only when the stored expiration exists and is still in
                        // the future; expired values are removed further down unless auto-login
                        // checks the box.
                        if (IsolatedStorageSettings.ApplicationSettings.TryGetValue("expiration", out expireDate) && expireDate > DateTime.Now)
                        {
                            try
                            {
                                object o = IsolatedStorageSettings.ApplicationSettings["username"];
                                string username = o.ToString();
                                if (!string.IsNullOrEmpty(username))
                                {
                                    this.loginUserNameBox.Text = Helper.SecurityHelper.Decrypt(username, passwordEncryptDecrypt);
                                }

                                o = IsolatedStorageSettings.ApplicationSettings["password"];
                                string password = o.ToString();
                                if (!string.IsNullOrEmpty(password))
                                {
                                    this.loginPasswordBox.Password = Helper.SecurityHelper.Decrypt(password, passwordEncryptDecrypt);
                                }
                            }
                            catch (IsolatedStorageException)
                            { throw; }
                            catch (Exception) { }
                        }
                    });

                // Auto-login starts when both credentials were restored or when an SSO key was
                // passed. isUser is false here, so DoLogin does not ask for more storage quota.
                if ((!string.IsNullOrEmpty(this.loginPasswordBox.Password) && !string.IsNullOrEmpty(this.loginUserNameBox.Text)) 
                    || (((App)Application.Current).InitParms.ContainsKey("SSOAuthKey") && !string.IsNullOrEmpty(((App)Application.Current).InitParms["SSOAuthKey"])))
                {
                    this.RememberMeCheckBox.IsChecked = true;
                    this.DoAction(false);
                }

                // If auto-login did not run, the box is still unchecked, so any stored credentials
                // are removed and will not be offered again.
                if (this.RememberMeCheckBox.IsChecked == false || (this.RememberMeCheckBox.IsChecked == null))
                {
                    //Clear data
                    IsolatedStorageHelper.DoStorageOperation(
                        () =>
                        {
                            if (IsolatedStorageSettings.ApplicationSettings.Contains("expiration"))
                            {
                                IsolatedStorageSettings.ApplicationSettings.Remove("expiration");
                            }
                            if (IsolatedStorageSettings.ApplicationSettings.Contains("username"))
                            {
                                IsolatedStorageSettings.ApplicationSettings.Remove("username");
                            }
                            if (IsolatedStorageSettings.ApplicationSettings.Contains("password"))
                            {
                                IsolatedStorageSettings.ApplicationSettings.Remove("password");
                            }

                            IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                        });
                }
            }

            // The remember-me option is offered only when the setting allows it, the address
            // passes the range check and isolated storage is usable.
            this.RememberMeStackPanel.Visibility = (this.loginRememberMeAllowed && isIPAllow && Helper.IsolatedStorageHelper.IsIsolatedStorageWorking) ? Visibility.Visible : Visibility.Collapsed;
        }

        private bool GetIpPermission(string currentIp, string ipRange)
        {
            int from_itemp, to_itemp, itype;
            string stype;
            bool isAllow = false;
            // An empty range permits every address.
            if (string.IsNullOrEmpty(ipRange)) return true;
            string[] ip = loginRememberMeIPRange.Split('/');
            // A range without exactly one slash, or with non-numeric parts, matches no address and
            // returns false.
            if (ip.Length == 2)
            {
                string sFrom = ip[0];
                if (int.TryParse(ip[1], out itype))
                {
                    to_itemp = int.Parse(ip[1]);
                    string[] arrFrom = sFrom.Split('.');
                    if (arrFrom.Length == 4 && int.TryParse(arrFrom[3], out itype))
                    {
                        from_itemp = int.Parse(arrFrom[3].ToString());
                        stype = arrFrom[0] + "." + arrFrom[1] + "." + arrFrom[2];

                        // Compares strings, so the client address must be written without leading
                        // zeros to match; if N is greater than M, no address matches.
                        for (int i = from_itemp; i <= to_itemp; i++)
                        {
                            String ipcompare = String.Empty;
                            ipcompare = stype + "." + i.ToString();
                            if (currentIp == (ipcompare))
                            {
                                isAllow = true;
                                break;
                            }
                        }
                    }
                }
            }
            return isAllow;
        }

        protected override void OnOpened()
        {
            // Same focus rule as in the constructor: the plug-in is focused except for Firefox on
            // macOS, then the user name box gets the focus.
            if (Environment.OSVersion.Platform == PlatformID.MacOSX && HtmlPage.BrowserInformation.ProductName.ToLower().Equals("firefox"))
            {
            }
            else
            {
                HtmlPage.Plugin.Focus();
            }
            this.DoFocus(loginUserNameBox);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancels a pending login so that OnLoginOperationCompleted does not act on a closed
            // window.
            if (authenticationOperation != null && authenticationOperation.CanCancel)
            {
                authenticationOperation.Cancel();
            }
            base.OnClosing(e);
        }

        private void ChangeLink_Click(object sender, MouseButtonEventArgs e)
        {
            // From login mode the link opens change mode; from change or forgot mode it goes back
            // to login mode.
            if (operationMode == OperationMode.LoginMode)
            {

                if (profileContext.BasicSettings.Count == 0)
                {
                    GetParamenterList();
                    this.ChangeMode();
                }
                else
                {
                    this.ChangeMode();
                }


            }
            else
            {
                this.LoginMode();
            }
        }

        /// <summary>
        /// Does nothing until the basic settings have loaded, so parameterList can still be null
        /// when the password is validated.
        /// </summary>
        private void GetParamenterList()
        {
            if (profileContext.BasicSettings.Count > 0)
            {
                parameterList = new string[] { 
                                profileContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == "PasswordMinimumNumOfChars".ToLower()).Select(bs => bs.Value).FirstOrDefault(),
                                profileContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == "PasswordPolicyNumbers".ToLower()).Select(bs => bs.Value).FirstOrDefault(), 
                                profileContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == "PasswordPolicySpecialChars".ToLower()).Select(bs => bs.Value).FirstOrDefault(), 
                                profileContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == "PasswordPolicyLetters".ToLower()).Select(bs => bs.Value).FirstOrDefault()
                            };
            }
        }

        private void ForgotLink_Click(object sender, MouseButtonEventArgs e)
        {
            ForgotMode();
        }

        private void ActionButton_Click(object sender, RoutedEventArgs e)
        {
            this.DoAction(true);
        }


        /// <summary>
        /// Reloads the page with ?SSO=True in place of any query or fragment. For an address ending
        /// in "?a=1#top", the removed length is that of "?a=1" plus "#top", which leaves only the
        /// base address.
        /// </summary>
        private void IdentityProvider_Click(object sender, RoutedEventArgs e)
        {
            int removepos = HtmlPage.Document.DocumentUri.AbsoluteUri.Length - (HtmlPage.Document.DocumentUri.Fragment.Length + HtmlPage.Document.DocumentUri.Query.Length);
            string url = HtmlPage.Document.DocumentUri.AbsoluteUri;
            if (removepos < HtmlPage.Document.DocumentUri.AbsoluteUri.Length)
            {
                url = url.Remove(removepos);
            }
            HtmlPage.Window.Navigate(new Uri(url + "?SSO=True"));
        }

        private void FrameGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter triggers the current mode's action unless a request has locked the form.
            if (e.Key == System.Windows.Input.Key.Enter && !formIsLocked)
            {
                this.DoAction(true);
                e.Handled = true;
            }
        }

        private void LoginMode()
        {
            operationMode = OperationMode.LoginMode;
            // Copies the name typed in forgot mode back into the login box, so switching modes
            // keeps what the user typed.
            if (!string.IsNullOrEmpty(usernameForgotMode.Text))
            {
                loginUserNameBox.Text = usernameForgotMode.Text;
            }
            changeModeStackPanel.Visibility = Visibility.Collapsed;
            forgotModeStackPanel.Visibility = Visibility.Collapsed;
            loginModeStackPanel.Visibility = Visibility.Visible;
            lblMessage.Visibility = Visibility.Collapsed;
            loginWithIdentityProvider.Visibility = showIdentityProvider ? Visibility.Visible : Visibility.Collapsed;

            changeLink.Text = "Change";
            SetToolTip(changeLink, CHANGE_TOOLTIP);
            forgotLink.Visibility = Visibility.Visible;
            forgotLink.Text = "Forgot";
            SetToolTip(forgotLink, FORGOT_TOOLTIP);
            actionButton.Content = "Log in";
            childWindow.Title = "Log in";
            this.DoFocus(loginUserNameBox);
            UpdateTitle();

            // When an SSO key is present, login uses that key and a fixed user name, so the user
            // name and password boxes are disabled.
            if (((App)Application.Current).InitParms.ContainsKey("SSOAuthKey") && !string.IsNullOrEmpty(((App)Application.Current).InitParms["SSOAuthKey"]))
            {
                this.loginUserNameBox.IsEnabled = false;
                this.loginPasswordBox.IsEnabled = false;
            }
            else
            {
                this.loginUserNameBox.IsEnabled = true;
                this.loginPasswordBox.IsEnabled = true;
            }
        }

        private void ChangeMode()
        {
            operationMode = OperationMode.ChangeMode;
            if (!string.IsNullOrEmpty(usernameForgotMode.Text))
            {
                loginUserNameBox.Text = usernameForgotMode.Text;
            }

            changeModeStackPanel.Visibility = Visibility.Visible;
            forgotModeStackPanel.Visibility = Visibility.Collapsed;
            // The login panel stays visible in change mode, because the current credentials are
            // needed to log in before the change.
            loginModeStackPanel.Visibility = Visibility.Visible;
            lblMessage.Visibility = Visibility.Collapsed;
            loginWithIdentityProvider.Visibility = System.Windows.Visibility.Collapsed;

            changeLink.Text = "Back";
            SetToolTip(changeLink, LOGIN_TOOLTIP);
            forgotLink.Visibility = Visibility.Collapsed;
            // The action signs in first; the new password is sent only after the login succeeds.
            actionButton.Content = "Change & Log in";
            childWindow.Title = "Change password";
            this.DoFocus(loginUserNameBox);
            UpdateTitle();
        }

        private void ForgotMode()
        {
            operationMode = OperationMode.ForgotMode;
            if (!string.IsNullOrEmpty(loginUserNameBox.Text))
            {
                usernameForgotMode.Text = loginUserNameBox.Text;
            }

            changeModeStackPanel.Visibility = Visibility.Collapsed;
            forgotModeStackPanel.Visibility = Visibility.Visible;
            loginModeStackPanel.Visibility = Visibility.Collapsed;
            lblMessage.Visibility = Visibility.Collapsed;
            loginWithIdentityProvider.Visibility = System.Windows.Visibility.Collapsed;

            changeLink.Text = "Back";
            SetToolTip(changeLink, LOGIN_TOOLTIP);
            forgotLink.Visibility = Visibility.Collapsed;
            actionButton.Content = "Send";
            childWindow.Title = "Forgot password";
            this.DoFocus(usernameForgotMode);
            UpdateTitle();
        }

        private void UpdateTitle()
        {
            // Appends the license holder and client version to the current Title; each mode method
            // sets childWindow.Title just before calling this.
            base.Title = string.Format("{0} - {1} - {2}", Title, licenseHolderName, Helper.VersionHelper.ClientVersion);
        }

        private delegate void DoFocusDelegate(Control ctl);

        private void DoFocus(Control control)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.MacOSX && HtmlPage.BrowserInformation.ProductName.ToLower().Equals("firefox"))
                {
                }
                else
                {
                    HtmlPage.Plugin.Focus();
                }
                // The focus call is queued on the dispatcher and runs after the current handler
                // returns; any exception is swallowed.
                Dispatcher.BeginInvoke(() =>
                {
                    control.Focus();
                }
                );
            }
            catch { }
        }

        private void SetToolTip(UIElement control, string toolTipText)
        {
            ToolTip tooltip = new ToolTip();
            tooltip.Content = toolTipText;
            ToolTipService.SetToolTip(control, tooltip);
        }

        private void SetEditableState(bool enabled)
        {
            // Only direct children of LayoutRoot that are Controls are enabled or disabled; nested
            // controls follow their parents.
            formIsLocked = !enabled;
            foreach (UIElement element in this.LayoutRoot.Children)
            {
                if (element is Control)
                {
                    Control control = (Control)element;
                    control.IsEnabled = enabled;
                }
            }
        }

        private void LoadNecessaryData()
        {
            // Setting DialogResult closes the ChildWindow and reports success to whoever opened
            // it; then the app loads the user's settings.
            DialogResult = true;
            authenticationOperation = null;
            app.LoadUserSetting();
        }

        private void SetMessageText(string message, bool doFlash = true)
        {
            lblMessage.Text = message;
            lblMessage.Visibility = Visibility.Visible;
            // The flash animation draws attention when the same message is shown again.
            if (doFlash)
                lblMessage_Flash.Begin();
        }

        private void SetMessageText(string message)
        {
            // Calls with only a message bind to this overload rather than the optional-parameter
            // one; both flash the message.
            SetMessageText(message, true);
        }

        private void DoLogin(bool isUser)
        {
            // A call made while a login is pending does nothing.
            if (!doLoginInProgress)
            {
                doLoginInProgress = true;
                if (isUser)
                {
                    // Only user-started logins ask for more storage quota.
                    Helper.IsolatedStorageHelper.IncreaseQuota();
                }
                if (loginRememberMeAllowed && isIPAllow)
                {
                    // A checked box saves the credentials, encrypted, with a new expiration; an
                    // unchecked box, or remember-me not allowed, removes all three stored keys.
                    if (this.RememberMeCheckBox.IsChecked == true)
                    {
                        Helper.IsolatedStorageHelper.DoStorageOperation(
                            () =>
                            {
                                IsolatedStorageSettings.ApplicationSettings["expiration"] = DateTime.Now.AddDays(loginRememberMeDayExpire);
                                IsolatedStorageSettings.ApplicationSettings["username"] = WorkBook.Client.Helper.SecurityHelper.Encrypt(this.loginUserNameBox.Text, passwordEncryptDecrypt);
                                IsolatedStorageSettings.ApplicationSettings["password"] = WorkBook.Client.Helper.SecurityHelper.Encrypt(this.loginPasswordBox.Password, passwordEncryptDecrypt);
                                Helper.IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                            });
                    }
                    else
                    {
                        Helper.IsolatedStorageHelper.DoStorageOperation(
                            () =>
                            {
                                if (IsolatedStorageSettings.ApplicationSettings.Contains("expiration"))
                                {
                                    IsolatedStorageSettings.ApplicationSettings.Remove("expiration");
                                }
                                if (IsolatedStorageSettings.ApplicationSettings.Contains("username"))
                                {
                                    IsolatedStorageSettings.ApplicationSettings.Remove("username");
                                }
                                if (IsolatedStorageSettings.ApplicationSettings.Contains("password"))
                                {
                                    IsolatedStorageSettings.ApplicationSettings.Remove("password");
                                }

                                IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                            });
                    }
                }
                else
                {
                    Helper.IsolatedStorageHelper.DoStorageOperation(
                            () =>
                            {
                                if (IsolatedStorageSettings.ApplicationSettings.Contains("expiration"))
                                {
                                    IsolatedStorageSettings.ApplicationSettings.Remove("expiration");
                                }
                                if (IsolatedStorageSettings.ApplicationSettings.Contains("username"))
                                {
                                    IsolatedStorageSettings.ApplicationSettings.Remove("username");
                                }
                                if (IsolatedStorageSettings.ApplicationSettings.Contains("password"))
                                {
                                    IsolatedStorageSettings.ApplicationSettings.Remove("password");
                                }

                                IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                            });
                }

                // In an SSO login, a fixed user name and no password are sent, with the SSO key as
                // custom data; the method returns before the normal path runs.
                if (((App)Application.Current).InitParms.ContainsKey("SSOAuthKey") && !string.IsNullOrEmpty(((App)Application.Current).InitParms["SSOAuthKey"]))
                {
                    this.SetEditableState(false);
                    // The Login call is made on the UI thread through Dispatcher, and the
                    // Completed handler is attached to each operation that is created.
                    Helper.UtilsHelper.Retry(() =>
                    {
                        Helper.Extensions.Invoke(this.Dispatcher, () =>
                        {
                            this.authenticationOperation = authenticationService.Login(new LoginParameters("WorkBook_SSO_Fake_UserName", null, false, ((App)Application.Current).InitParms["SSOAuthKey"]));
                            this.authenticationOperation.Completed += OnLoginOperationCompleted;
                        });
                    }, 3, 1000);

                    return;
                }

                if (loginUserNameBox.Text == null)
                    throw new ArgumentNullException("loginUserNameBox.Text");
                if (loginPasswordBox.Password == null)
                    throw new ArgumentNullException("loginPasswordBox.Password");

                // A login already running in the service is not duplicated; the in-progress flag
                // is cleared so a later call can try again.
                if (!authenticationService.IsLoggingIn && !authenticationService.IsBusy)
                {
                    this.SetEditableState(false);
                    Helper.UtilsHelper.Retry(() =>
                    {
                        Helper.Extensions.Invoke(this.Dispatcher, () =>
                        {
                            this.authenticationOperation = authenticationService.Login(new LoginParameters(loginUserNameBox.Text, loginPasswordBox.Password, false, this.tokenCode));
                            this.authenticationOperation.Completed += OnLoginOperationCompleted;
                        });
                    }, 3, 1000);
                }
                else
                {
                    doLoginInProgress = false;
                }
            }
        }

        private void DoChangePassword(bool isUser)
        {
            // An invalid new password stops the action before login and flashes the message; the
            // change itself happens in OnLoginOperationCompleted.
            if (CheckNewPassword())
            {
                this.DoLogin(isUser);
            }
            else
                lblMessage_Flash.Begin();
        }

        private void DoSendPassword()
        {
            string sengTo = usernameForgotMode.Text;
            // A name whose last send returned an empty string is skipped, and the request does
            // nothing without any message.
            if (!userLoginList.Contains(sengTo))
            {
                loginContext.SendPassword(sengTo).Completed += new EventHandler(LoginWindow_Completed);
                this.SetEditableState(false);
            }
        }

        private void LoginWindow_Completed(object sender, EventArgs e)
        {
            InvokeOperation<string> op = (InvokeOperation<string>)sender;
            if (op.HasError)
            {
                string errorMessage = op.Error.Message;
                op.MarkErrorAsHandled();

                this.SetMessageText(errorMessage);

            }
            else
            {
                string isSuccess = op.Value;

                // An empty result adds the name to userLoginList and shows an empty message; any
                // other text is shown as returned.
                if (string.IsNullOrEmpty(isSuccess))
                {
                    userLoginList.Add(usernameForgotMode.Text);
                }

                this.SetMessageText(isSuccess);

            }
            // The form is enabled again after both success and error.
            this.SetEditableState(true);
        }

        private void DoAction(bool isUser)
        {
            // Hides the previous message, then runs only the action that belongs to the current
            // mode.
            lblMessage.Visibility = Visibility.Collapsed;
            if (operationMode == OperationMode.LoginMode)
                DoLogin(isUser);
            if (operationMode == OperationMode.ChangeMode)
                DoChangePassword(isUser);
            if (operationMode == OperationMode.ForgotMode)
                DoSendPassword();
        }

        private bool CheckNewPassword()
        {
            // Allow only valid passwords.

            bool allEntriesAreValid = true;
            // Reloads the policy values each time, so settings that arrive late are still used.
            GetParamenterList();

            string checkPasswordMessage = Helper.ValidationHelper.IsPasswordValidByErrorMessage(newPassword.Password, parameterList, passwordMessage);
            // Each Validate call receives a failure condition and a message; the shared ref flag
            // collects the result of both checks and is returned.
            Helper.ValidationHelper.Validate(newPassword, checkPasswordMessage != string.Empty, checkPasswordMessage, ref allEntriesAreValid);
            Helper.ValidationHelper.Validate(repeatNewPassword, repeatNewPassword.Password != newPassword.Password, NO_MATCH_TEXT, ref allEntriesAreValid);

            return allEntriesAreValid;
        }

        private void Password_LostFocus(object sender, RoutedEventArgs e)
        {
            // Validates when the field loses focus, so problems show before the user submits.
            CheckNewPassword();
        }

        private void OnLoginOperationCompleted(object sender, EventArgs e)
        {
            // The SSO key is used for one attempt only: it is removed after that login completes
            // and the boxes are enabled again, so later logins use the typed credentials.
            if (((App)Application.Current).InitParms.ContainsKey("SSOAuthKey"))
            {
                this.loginUserNameBox.IsEnabled = true;
                this.loginPasswordBox.IsEnabled = true;
                ((App)Application.Current).InitParms.Remove("SSOAuthKey");
            }
            doLoginInProgress = false;
            LoginOperation op = (LoginOperation)sender;
            Server.User user = op.User as Server.User;
            if (op.LoginSuccess)
            {
                // The new password is checked again; if it is valid, the change is sent with the
                // old and new values and ChangePassword_Completed closes the dialog.
                if (operationMode == OperationMode.ChangeMode && CheckNewPassword())
                {
                    loginContext.DoChangeUserPassword(loginUserNameBox.Text, loginPasswordBox.Password, newPassword.Password).Completed += new EventHandler(ChangePassword_Completed);
                }
                else
                {
                    // Portal users get the fixed application name as the browser title.
                    if (user.PortalUser)
                    {
                        HtmlPage.Document.SetProperty("title", WorkBook.SharedResources.Language.Strings.IDS_WORKBOOK);
                    }
                    this.LoadNecessaryData();
                }
            }
            else
            {
                // A failed login always clears the extra code, so it is sent at most once.
                tokenCode = null;
                if (op.HasError)
                {
                    this.SetEditableState(true);
                    var pair = Server.Shared.SharedExtensions.ParseServerMessage(op.Error);
                    // For server message 64820, an input box is shown with the server text;
                    // whatever the user enters becomes tokenCode and the login is tried again.
                    if (pair.Key == 64820)
                    {
                        op.MarkErrorAsHandled();
                        var inputBox = new Controls.WorkBookMessageInputBox(pair.Value, false);
                        inputBox.Closed += (ss, ee) =>
                            {
                                if (inputBox.DialogResult == true)
                                {
                                    tokenCode = inputBox.Result;
                                    this.DoLogin(false);
                                }
                            };
                        inputBox.Show();
                        return;
                    }
                }
                else
                {
                    // A failure without an error object means wrong credentials, so the generic
                    // message is shown.
                    this.SetEditableState(true);
                    this.SetMessageText(LOGIN_ERROR_TEXT);
                }
            }
        }

        private void ChangePassword_Completed(object sender, EventArgs e)
        {
            // When the change succeeds, the dialog is closed through LoadNecessaryData; when it
            // fails, the form is enabled again so the user can retry.
            if (!Helper.RIAHelper.CheckError(sender as OperationBase, false))
                this.LoadNecessaryData();
            else
                this.SetEditableState(true);
        }

        private void loginPasswordBox_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
    }
}
