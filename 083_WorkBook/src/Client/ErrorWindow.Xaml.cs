/*
 * Shows an error dialog for a client-side or server-side exception and, when the user confirms,
 * sends a detailed error report. The constructor has one special path: a server message carrying
 * SQL number 1205 becomes a short deadlock notice, and the rest of the setup is skipped.
 * Otherwise, debug builds show the exception text and a stack trace. On OK, a thread-pool worker
 * builds an Error record, using Dispatcher.Invoke for each step that reads UI, browser or login
 * state. The record gathers screenshots of the root visual and open popups and, when the main page
 * exists, the logged database statements. The worker then hands the record to
 * ErrorReportingManager and always closes the dialog on the UI thread.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Core;
using WorkBook.Client.Common.ErrorReporting;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using System.Linq;
using Infrastructure.View;
using Infrastructure.View.Navigation;
using WorkBook.Client.ErrorReporting.API;
// using WorkBook.Client.Common.Log; (namespace held by no part)
using System.Collections.Generic;
using System.Windows.Browser;
using ImageTools.IO.Png;
using System.IO;
using ImageTools;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.LinqLogging;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client
{
    public partial class ErrorWindow : WBChildWindow
    {
        /// <summary>
        /// The exception being shown; the OK handler reads it again on a worker thread to build the
        /// report.
        /// </summary>
        private Exception exception;
        /// <summary>
        /// Chooses where the stack trace comes from, both in the debug panel and in the report, and
        /// turns on the SQL number check.
        /// </summary>
        private bool isServerSide;

        /// <summary>
        /// Set to true only on the deadlock path in the constructor.
        /// </summary>
        public bool SkipReloadPage { get; set; }

        public ErrorWindow(Exception e, bool isServerSide = false)
            : base()
        {
            InitializeComponent();
            exception = e;
            this.isServerSide = isServerSide;

            if (isServerSide)
            {
                // The message can contain "SQLNumber" without the ": " suffix; then marker is -1
                // and the number falls back to 0, so the normal path runs.
                if (e.Message.Contains("SQLNumber"))
                {
                    // 11 is the length of "SQLNumber: ", so start points at the first digit. The
                    // number ends at the next space or at the end of the message.
                    int marker = e.Message.IndexOf("SQLNumber: ");
                    int start = marker + 11;
                    int end = marker < 0 ? -1 : e.Message.IndexOf(' ', start);
                    if (end < 0) end = e.Message.Length;
                    int number;
                    // Example: "... SQLNumber: 1205 more" gives start just after the marker and
                    // end at the following space, so the parsed number is 1205. Text that does not
                    // parse as an int gives 0.
                    if (marker < 0 || !int.TryParse(e.Message.Substring(start, end - start), out number)) number = 0;

                    // Only this number gets the deadlock notice; any other server error falls
                    // through to the debug setup below.
                    if (number == 1205)
                    {
                        ErrorMessageTextBlock.Text = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.IDS_EMP_SQLDEADLOCKERROR);
                        SkipReloadPage = true;
                        PleaseSendTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                        OKButton.Content = Strings.IDS_OK;

                        // In release builds only OK stays visible, so the user can only
                        // acknowledge the notice.
                        if ( !DevelopmentHelper.IsDebugBuild() )
                            CancelButton.Visibility = System.Windows.Visibility.Collapsed;

                        Title = Strings.IDS_INFORMATION;

                        // Change infinite busy spinner to busy content for please wait
                        var t = new TextBlock();
                        // The template is cleared first; otherwise it would be used in place of
                        // the please-wait TextBlock assigned below.
                        LayoutRoot.BusyContentTemplate = null;
                        t.Text = Strings.IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_PLEASEWAIT;
                        LayoutRoot.BusyContent = t;

                        // Returning here skips the debug panels, even in debug builds.
                        return;
                    }
                }
            }
            
            if (DevelopmentHelper.IsDebugBuild())
            {
                DebugBottomScrollView.Visibility = System.Windows.Visibility.Visible;
                DebugTop.Text = e.ToString();
                DebugTop.Visibility = System.Windows.Visibility.Visible;

                if (isServerSide)
                {
                    // When a DomainException wraps a DomainOperationException, the inner
                    // exception's stack trace is shown instead of the outer one's.
                    if (exception is DomainException && exception.InnerException != null && exception.InnerException is DomainOperationException)
                    {
                        DebugBottom.Text = exception.InnerException.StackTrace;
                    }
                    else
                    {
                        DebugBottom.Text = exception.StackTrace;
                    }
                }
                else
                {
                    // If the helper throws, the plain StackTrace is shown instead, so the dialog
                    // still opens.
                    try
                    {
                        DebugBottom.Text = ErrorHelper.GetStackTraceWithLI(exception);
                    }
                    catch
                    {
                        DebugBottom.Text = exception.StackTrace;
                    }
                }
            }
        }

        /// <summary>
        /// Closes the dialog with a true result without building or sending a report.
        /// </summary>
        private void OKCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// The UI is marked busy and the description is read on the UI thread, then the work moves
        /// to the thread pool. Each Dispatcher.Invoke below runs synchronously, so every field is
        /// filled in before the next step starts. The finally block closes the dialog whether or
        /// not a step throws.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            LayoutRoot.IsBusy = true;
            // Read here because the worker thread must not touch controls.
            string description = UserDescriptionTextBlock.Text;

            ThreadPool.QueueUserWorkItem(args =>
            {
                try
                {
                    var version = VersionHelper.ClientVersion;
                    string stackTrace;

                    // Same stack-trace choice as the constructor's debug panel, so the report
                    // matches what a debug build showed.
                    if (isServerSide)
                    {
                        if (exception is DomainException && exception.InnerException != null && exception.InnerException is DomainOperationException)
                        {
                            stackTrace = exception.InnerException.StackTrace;
                        }
                        else
                        {
                            stackTrace = exception.StackTrace;
                        }
                    }
                    else
                    {
                        try
                        {
                            stackTrace = ErrorHelper.GetStackTraceWithLI(exception);
                        }
                        catch
                        {
                            stackTrace = exception.StackTrace;
                        }
                    }

                    var error = new WorkBook.Client.Common.ErrorReporting.Error()
                    {
                        MajorVersion = version.Major,
                        MinorVersion = version.Minor,
                        BuildNumber = version.Build,
                        RevisionNumber = version.Revision,
                        StackTrace = stackTrace,
                        Occurence = DateTime.UtcNow,
                        Description = description
                    };

                    // AggregateException goes through AggToString; every other exception uses its
                    // own ToString.
                    if (exception is AggregateException)
                    {
                        error.Exception = ((AggregateException)exception).AggToString();
                    }
                    else
                    {
                        error.Exception = exception.ToString();
                    }

                    #region set logged in user info
                    Dispatcher.Invoke(() =>
                        {
                            if (WebContext.Current != null && WebContext.Current.User != null)
                            {
                                // UserName starts as the user's initials. It is overwritten below
                                // with the employee login when the main page has a current
                                // employee.
                                error.LicenseKey = WebContext.Current.User.LicenseKey;
                                error.LicenseName = WebContext.Current.User.LicenseName;
                                error.FullName = WebContext.Current.User.FullName;
                                error.UserName = WebContext.Current.User.UserInitials;
                            }

                            if ((Application.Current as App).MainPageInstanceCreated)
                            {
                                error.DatabaseName = MainPage.Instance.BuildAndDatabaseType.ToString();
                                if (MainPage.Instance.CurrentEmployee != null)
                                {
                                    error.UserName = MainPage.Instance.CurrentEmployee.UserLogin;
                                    error.EmailAddress = MainPage.Instance.CurrentEmployee.Email;
                                }
                            }
                        });
                    #endregion

                    #region environment info
                    Dispatcher.Invoke(() =>
                        {
                            error.OperatingSystem = HtmlPage.BrowserInformation.Platform;
                            error.BrowserName = HtmlPage.BrowserInformation.ProductName;
                            error.BrowserVersion = HtmlPage.BrowserInformation.ProductVersion;
                            error.SilverlightAddress = HtmlPage.Document.DocumentUri.ToString();
                        });

                    #endregion

                    #region events pre error
                    // Recent keys, mouse clicks and navigation addresses come from static loggers.
                    // Each navigation entry's key becomes its Occurence and its value becomes its
                    // Address.
                    Dispatcher.Invoke(() =>
                        {
                            error.Keys = RoutedEventLogger.GetLastKeys();
                            error.MouseClicks = RoutedEventLogger.GetLastMouseClicks().ToArray();
                            error.NavigationEvents = NavigationContentLoaderBase.LastNavigationUri
                                .Select(x => new NavigationData() { Address = x.Value, Occurence = x.Key })
                                .ToArray();
                        });
                    #endregion

                    #region screenshots
                    var screenShots = new List<ScreenShotData>();
                    PngEncoder encoder = new PngEncoder();

                    WriteableBitmap bitmap = null;
                    ExtendedImage image = null;

                    // Rendering runs on the UI thread, while the PNG encoding below runs on the
                    // worker thread.
                    Dispatcher.Invoke(() =>
                        {
                            bitmap = WriteableBitmapRender.Render(Application.Current.RootVisual, null);
                            image = bitmap.ToImage();
                        });

                    using (MemoryStream outStream = new MemoryStream())
                    {
                        encoder.Encode(image, outStream);
                        screenShots.Add(new ScreenShotData()
                        {
                            Data = outStream.ToArray(),
                            Name = "RootVisual"
                        });
                    }

                    int i = 0;
                    UIElement[] controls = null;
                    Dispatcher.Invoke(() =>
                        {
                            // Closed popups and the error window itself are left out, so the
                            // report does not picture its own dialog.
                            controls = VisualTreeHelper.GetOpenPopups().Where(x => x.IsOpen && x.Child.GetType() != typeof(ErrorWindow))
                                .Select(x => x.Child).ToArray();
                        });

                    foreach (var item in controls)
                    {
                        ExtendedImage popupImage = null;
                        // A popup that fails to render is skipped silently: popupImage stays null
                        // and no entry is added.
                        item.Dispatcher.Invoke(() =>
                        {
                            try
                            {
                                var temp = WriteableBitmapRender.Render(item, null);
                                popupImage = temp.ToImage();
                            }
                            catch { }
                        });

                        if (popupImage != null)
                        {
                            using (MemoryStream outStream = new MemoryStream())
                            {
                                encoder.Encode(popupImage, outStream);
                                screenShots.Add(new ScreenShotData()
                                {
                                    Data = outStream.ToArray(),
                                    Name = "popup_" + i++
                                });
                            }
                        }
                    }
                    error.Screenshot = screenShots.ToArray();
                    #endregion

                    #region executed db statements
                    // With a main page, the report is sent from the load callback, after the query
                    // finishes. If the load fails, DatabaseQueryes stays unset but the report is
                    // still added. Without a main page, it is added at once.
                    Dispatcher.Invoke(() =>
                        {
                            if ((Application.Current as App).MainPageInstanceCreated)
                            {
                                var context = new LinqLoggingDomainContext();
                                var query = context.Load(context.GetLinqLogQuery(), op =>
                                    {
                                        if (!op.HasError)
                                        {
                                            var queryes = new List<DatabaseQueryesData>();
                                            foreach (var ll in op.Entities)
                                            {
                                                queryes.Add(new DatabaseQueryesData()
                                                {
                                                    Code = ll.Text,
                                                    Occurence = ll.TimeStamp
                                                });
                                            }

                                            error.DatabaseQueryes = queryes.ToArray();
                                        }

                                        ErrorReportingManager.Instance.AddError(error, true);
                                    }, error);
                            }
                            else
                            {
                                ErrorReportingManager.Instance.AddError(error, true);
                            }
                        });
                    #endregion
                }
                finally
                {
                    // BeginInvoke does not wait for the report. The dialog can close while the
                    // database-log load is still pending.
                    this.Dispatcher.BeginInvoke(() => DialogResult = true);
                }
            });

            // Runs on the UI thread right after the work is queued, before the report is built.
            Common.GoogleAnalytics.TrackEvent("Error", "Reported");
        }

        /// <summary>
        /// Each frame is put in front of the text built so far, so the frames come out in reverse
        /// order. Frames A then B give "at …B…\nat …A…\n". An IL offset of 31 is written as 0x1f.
        /// </summary>
        private string GetStackTraceWithLI(Exception e)
        {
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(e);
            string trace = "";
            if (null != st)
            {
                System.Diagnostics.StackFrame[] frames = st.GetFrames();
                foreach (System.Diagnostics.StackFrame sf in frames)
                {
                    trace = "at " + sf.GetMethod().Module.Name + "." 
                        + sf.GetMethod().ReflectedType.Name + "." 
                        + sf.GetMethod().Name + "  (IL offset: 0x" + sf.GetILOffset().ToString("x") + ")\n" + trace;
                }
            }
            return trace;
        }
    }
}
