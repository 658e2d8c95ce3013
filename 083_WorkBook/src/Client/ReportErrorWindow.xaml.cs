/*
 * Collects a user's error report and sends it with a snapshot of the running client. The
 * constructor pre-fills the name and e-mail fields. On OK, the description, e-mail and name are
 * validated on the UI thread. A thread-pool worker then builds an Error with version, license and
 * user details, browser information, recent keys, clicks and navigation, PNG screenshots and, when
 * possible, the logged database queries. It reaches every UI object through the Dispatcher and
 * passes the finished report to ErrorReportingManager. The window closes from the worker's finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using ImageTools;
using ImageTools.IO.Png;

using Infrastructure.View.Navigation;

using WorkBook.Client.Common;
using WorkBook.Client.Common.ErrorReporting;
// using WorkBook.Client.Common.Log; (namespace held by no part)
using WorkBook.Client.ErrorReporting.API;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Resources.Language.ClientMessageBasicSetting; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.LinqLogging;

namespace WorkBook.Client {
    public partial class ReportErrorWindow : WBChildWindow {
        public ReportErrorWindow() {
            InitializeComponent();
            // The employee is null-checked before its e-mail is read, but CurrentAccount is read
            // directly, so opening this window requires MainPage.Instance to hold a current
            // account.
            if(!String.IsNullOrEmpty(MainPage.Instance.CurrentAccount.FullName)) {
                FullNameTextBox.Text = MainPage.Instance.CurrentAccount.FullName;
            }
            if(MainPage.Instance.CurrentEmployee != null && !String.IsNullOrEmpty(MainPage.Instance.CurrentEmployee.Email)) {
                EmailAddressTextBox.Text = MainPage.Instance.CurrentEmployee.Email;
            }
        }
        /// <summary>
        /// Closes the window with DialogResult true without building or sending a report.
        /// </summary>
        private void OKCancel_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = true;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e) {
            // The busy indicator stays on from here until validation fails or the worker's finally
            // block closes the window.
            LayoutRoot.IsBusy = true;
            // The inputs are copied here on the UI thread because the worker below cannot read the
            // text boxes; the worker closes over these copies.
            String description = this.UserDescriptionTextBlock.Text;
            String fullName = this.FullNameTextBox.Text;
            String emailAddress = this.EmailAddressTextBox.Text;
            try {
                // Checks run in the order description, e-mail, full name; the first that is null,
                // empty or whitespace only throws its message, and the later ones are not checked.
                if(String.IsNullOrWhiteSpace(description)) {
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage((int)EnumClientMessageBasicSetting.Missing_description), (int)EnumClientMessageBasicSetting.Missing_description);
                }
                if(String.IsNullOrWhiteSpace(emailAddress)) {
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage((int)EnumClientMessageBasicSetting.Missing_e_mail_address), (int)EnumClientMessageBasicSetting.Missing_e_mail_address);
                }
                if(String.IsNullOrWhiteSpace(fullName)) {
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage((int)EnumClientMessageBasicSetting.Missing_full_name), (int)EnumClientMessageBasicSetting.Missing_full_name);
                }
            } catch {
                // Clearing the busy state before rethrowing leaves the form editable after a
                // failed check; the exception itself still leaves the click handler.
                LayoutRoot.IsBusy = false;
                throw;
            }
            // From here on the code runs on a thread-pool thread and the click handler returns at
            // once; account data, browser information and rendering are reached only through the
            // Dispatcher.
            ThreadPool.QueueUserWorkItem((args) => {
                try {
                    var clientVersion = VersionHelper.ClientVersion;
                    // The occurrence time is UTC, and the four version parts come from
                    // VersionHelper.ClientVersion.
                    Error error = new Error() {
                        UserReported = true,
                        FullName = fullName,
                        EmailAddress = emailAddress,
                        MajorVersion = clientVersion.Major,
                        MinorVersion = clientVersion.Minor,
                        BuildNumber = clientVersion.Build,
                        RevisionNumber = clientVersion.Revision,
                        Occurence = DateTime.UtcNow,
                        Description = description,
                    };

                    //cred info
                    Dispatcher.Invoke(() => {
                        // Account and license fields are filled only once the main page exists,
                        // and otherwise stay unset; UserName is the employee login, or the account
                        // initials when there is no employee.
                        if((Application.Current as App).MainPageInstanceCreated) {
                            error.DatabaseName = MainPage.Instance.BuildAndDatabaseType.ToString();
                            error.LicenseKey = MainPage.Instance.CurrentAccount.LicenseKey;
                            error.LicenseName = MainPage.Instance.CurrentAccount.LicenseName;
                            if(MainPage.Instance.CurrentEmployee != null) {
                                error.UserName = MainPage.Instance.CurrentEmployee.UserLogin;
                            } else if(MainPage.Instance.CurrentAccount != null) {
                                error.UserName = MainPage.Instance.CurrentAccount.UserInitials; 
                            } 
                        }
                    });

                    //system info
                    Dispatcher.Invoke(() => {
                        error.OperatingSystem = HtmlPage.BrowserInformation.Platform;
                        error.BrowserName = HtmlPage.BrowserInformation.ProductName;
                        error.BrowserVersion = HtmlPage.BrowserInformation.ProductVersion;
                        error.SilverlightAddress = HtmlPage.Document.DocumentUri.ToString();
                    });

                    //tracking info
                    Dispatcher.Invoke(() => {
                        // Recent keys, mouse clicks and navigation URIs are read on the UI thread;
                        // each navigation entry pairs its address with its time.
                        error.Keys = RoutedEventLogger.GetLastKeys();
                        error.MouseClicks = RoutedEventLogger.GetLastMouseClicks().ToArray();
                        error.NavigationEvents = NavigationContentLoaderBase.LastNavigationUri.Select(x => new NavigationData { Address = x.Value, Occurence = x.Key }).ToArray();
                    });

                    //screenshot
                    var screenshots = new List<ScreenShotData>();
                    // One encoder serves every image. Capture happens on the UI thread and PNG
                    // encoding happens back on the worker, so the encoding relies on Invoke having
                    // set image before it returns.
                    PngEncoder encoder = new PngEncoder();
                    WriteableBitmap bitmap = null;
                    ExtendedImage image = null;
                    Dispatcher.Invoke(() => {
                        bitmap = WriteableBitmapRender.Render(Application.Current.RootVisual, null);
                        image = bitmap.ToImage();
                    });
                    using(System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                        encoder.Encode(image, stream);
                        screenshots.Add(new ScreenShotData { Data = stream.ToArray(), Name = "RootVisual" });
                    }
                    int i = 0;
                    UIElement[] controls = null;
                    Dispatcher.Invoke(() => {
                        // All open popups are captured except the report window itself, so the
                        // screenshots show what the user had open rather than this form.
                        controls = VisualTreeHelper.GetOpenPopups().Where(x => x.IsOpen && x.Child.GetType() != typeof(ReportErrorWindow)).Select(x => x.Child).ToArray();
                    });
                    foreach(var item in controls) {
                        ExtendedImage popupImage =null;
                        // A popup that fails to render is silently skipped. Because i only
                        // advances on success, names stay consecutive: if the second of three
                        // popups fails, the names are popup_0 and popup_1.
                        item.Dispatcher.Invoke(() => {
                            try {
                                WriteableBitmap writeableBitmap = WriteableBitmapRender.Render(item, null);
                                popupImage = writeableBitmap.ToImage();
                            } catch {
                            }
                        });
                        if(popupImage != null) {
                            using(System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                                encoder.Encode(popupImage, stream);
                                screenshots.Add(new ScreenShotData { Data = stream.ToArray(), Name = "popup_" + (i++) });
                            }
                        }
                    }
                    error.Screenshot = screenshots.ToArray();

                    // database queries
                    this.Dispatcher.Invoke(() => {
                        // When the main page exists, the query log loads asynchronously. AddError
                        // runs in the callback whether or not the load failed, and DatabaseQueryes
                        // is attached only on success. The return keeps the report from being
                        // added a second time below.
                        if((Application.Current as App).MainPageInstanceCreated) {
                            var linqLoggingDomainContext = new LinqLoggingDomainContext();
                            linqLoggingDomainContext.Load(linqLoggingDomainContext.GetLinqLogQuery(), loadOperation => {
                                if(!loadOperation.HasError) {
                                    List<DatabaseQueryesData> queries = new List<DatabaseQueryesData>();
                                    foreach(var entity in loadOperation.Entities) {
                                        queries.Add(new DatabaseQueryesData() { Code = entity.Text, Occurence = entity.TimeStamp });
                                    }
                                    error.DatabaseQueryes = queries.ToArray();
                                }
                                ErrorReportingManager.Instance.AddError(error, true);

                            }, error);

                            return;
                        }
                        // Without a main page the report is added at once, with no database
                        // queries.
                        ErrorReportingManager.Instance.AddError(error, true);
                    });
                } finally {
                    // The window closes on the UI thread even if building the report throws.
                    // Closing does not wait for the asynchronous query load, so it can happen
                    // before the report is added.
                    this.Dispatcher.BeginInvoke(() => {
                        this.DialogResult = true;
                    });
                }
            });
            // This runs on the UI thread right after the work is queued, so the event is tracked
            // before the report is built and whether or not building succeeds.
            GoogleAnalytics.TrackEvent("Error", "Reported");
        }

        /// <summary>
        /// Builds one "at module.type.method  (IL offset: 0x..)" line per frame. Each line is
        /// prepended, so the order of GetFrames is reversed. For frames A then B the result is "at
        /// ..B..\nat ..A..\n", ending with a newline.
        /// </summary>
        private string GetStackTraceWithLI(Exception e) {
            StackTrace st = new StackTrace(e);
            String stackTrace = "";
            if(st != null) {
                StackFrame[] frames = st.GetFrames();
                foreach(StackFrame frame in frames) {
                    stackTrace = "at " + frame.GetMethod().Module.Name + "."
                                       + frame.GetMethod().ReflectedType.Name + "."
                                       + frame.GetMethod().Name
                                       + "  (IL offset: 0x" + frame.GetILOffset().ToString("x") + ")"
                                       + "\n" + stackTrace;
                }
            }
            return stackTrace;

        }

    }
}
