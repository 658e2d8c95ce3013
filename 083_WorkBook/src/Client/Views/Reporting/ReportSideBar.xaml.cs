/*
 * Hosts the reporting sidebar: a report tree, a parameter panel, and buttons that turn the chosen
 * report into a PDF preview, a viewer page, a download or an e-mail attachment. Each button only
 * records the wanted PrintAction and asks the parameter panel to save. The panel's SaveCompleted
 * callback then does the real work: it fetches a token for the saved parameter data and builds a
 * URL from that action, or starts the e-mail draft flow. Busy flags from the tree, the panel and
 * the e-mail step are merged into the current page's busy state. Session notifications reload the
 * parameters after a print and report server errors.
 */
using System;
using System.Collections;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Common;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.FinanceAdministration.Maintenance;
using WorkBook.Server.Services.Report;
using WorkBook.Server.Services.Topbar;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.Reporting
{
    public partial class ReportSideBar : BaseSidebar
    {
        /// <summary>
        /// Relative URL templates filled with a report token. The viewer sits at Report/pdfjs/web/,
        /// so ../../../ climbs back to the site root before the encoded PDF address is appended.
        /// </summary>
        internal const string PrintURL = "Report/pdfjs/web/viewer.html?file=../../../{0}";
        internal const string ExcelURL = "Report/Export.ashx?token={0}&format={1}&header={2}";
        internal const string PDFURL = "Report/PDF.aspx?token={0}";
        internal const string RTFURL = "Report/Document.aspx?token={0}&format=rtf&save=1";
        internal const string XLSXURL = "Report/Document.aspx?token={0}&format=xlsx&save=1";

        public delegate void ChangeIsAvailableReportHandler(bool isAvailable);

        public enum PrintAction
        {
            Show,
            Email,
            PDF,
            Export,
            RTF,
            XLSX
        }

        /// <summary>
        /// The most recent button choice. It is read later, inside SaveCompleted, so the last
        /// action set before the save finishes decides the output.
        /// </summary>
        private ReportSideBar.PrintAction Action;
        /// <summary>
        /// Set by PrintReport so that the next ControlsLoaded triggers an automatic Show save.
        /// </summary>
        private bool printNow;
        private ReportDomainContext domainContext = new ReportDomainContext();

        /// <summary>
        /// True while the e-mail attachment is being produced, so that UpdateIsBusy keeps the page
        /// busy even after both child controls are idle.
        /// </summary>
        private bool IsEmailIsPrinting;
        /// <summary>
        /// Export-only settings chosen in the export dialog and placed into ExcelURL.
        /// </summary>
        private string format = string.Empty;
        private int headerShow;

        private Visibility emailButtonVisiblity;
        public Visibility EmailButtonVisiblity
        {
            get { return emailButtonVisiblity; }
            set
            {
                emailButtonVisiblity = value;
                NotifyPropertyChanged("EmailButtonVisiblity");
            }
        }

        public static event EventHandler<ReportPrintedEventArgs> ReportPrinted;
        /// <summary>
        /// Raises the static ReportPrinted event for all listeners. A null sidebar or a report id
        /// of 0 throws before anything is raised.
        /// </summary>
        protected static void OnReportPrinted(ReportSideBar sidebar,             int reportId, PrintAction action)
        {
            if (sidebar == null) throw new ArgumentNullException("sidebar");
            if (reportId == 0) throw new ArgumentOutOfRangeException("reportId");
            if (ReportPrinted != null)
                ReportPrinted(sidebar, new ReportPrintedEventArgs(reportId, action));
        }

        public ReportSideBar()
        {
            InitializeComponent();

            Header = sidebarHeader;

            grid1.Height = Double.NaN;
            Body = grid1;

            reportParameterControl.IsBusyPropertyChanged += ReportControl_IsBusyPropertyChanged;
            reportTreeView.IsBusyPropertyChanged += ReportControl_IsBusyPropertyChanged;
            reportTreeView.SelectionChanged += ReportTreeView_SelectionChanged;
            reportTreeView.LoadAvailableReportCompleted += ReportTreeView_LoadAvailableReportCompleted;
            reportParameterControl.SaveCompleted += ReportParameterControl_SaveCompleted;


            // The channel send timeout is one hour (TimeSpan(1,0,0)), so slow report calls made
            // through this context do not time out at the default.
            domainContext.DomainClient.ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            // The preview button is found in the header by name once the control is loaded, and it
            // is visible only when the basic setting equals "1".
            Loaded += (ss, ee) =>
            {
                sidebarHeader.FindVisualChildByName<Button>("PreviewButton").Visibility = EnumMessageBasicSettingHelper.GetBasicSetting("EnableWorkBookReportViewer") == "1" ? Visibility.Visible : Visibility.Collapsed;
            };

            // Refreshes the parameter panel when a print notification carries an integer that
            // matches the loaded parameter data id. Non-numeric data, a busy panel or no loaded
            // data all skip the refresh.
            SessionNotificationManager.Subscribe("Report_Printed", data =>
            {
                int dataId;
                if (int.TryParse(data, out dataId))
                {
                    if (!reportParameterControl.IsBusy && reportParameterControl.ReportData != null && reportParameterControl.ReportData.RepParmDataID == dataId)
                    {
                        reportParameterControl.LoadControls();
                    }
                }
            });
            // A server-side report error closes the most recently opened popup (normally the
            // viewer) and shows the message text.
            SessionNotificationManager.Subscribe("Report_Error", data =>
            {
                //Close Report Viewer if has error
                JavascriptHelper.CloseLastWindow();
                WorkBookMessageInputBox.Show(data, "WorkBook", MessageBoxButtons.OK, MessageBoxType.Information);
            });
        }

        /// <summary>
        /// Availability is true when the loaded report list has at least one entry. An empty list
        /// sets it to false.
        /// </summary>
        void ReportTreeView_LoadAvailableReportCompleted(object sender, IList collection)
        {
            IsAvailable = collection.Count > 0;
        }

        public event ChangeIsAvailableReportHandler IsAvailableChanged;

        public string PageUri
        {
            get;
            set;
        }

        private bool isAvailable;
        public bool IsAvailable
        {
            get
            {
                return isAvailable;
            }
            // The setter raises IsAvailableChanged on every assignment, even when the value does
            // not change.
            set
            {
                isAvailable = value;
                OnIsAvailableChanged(isAvailable);
            }
        }

        /// <summary>
        /// Runs after the parameters are saved under dataId. It records an analytics event and
        /// raises ReportPrinted, then asks the server for a token. The final URL depends on Action,
        /// and the default case (PDF) keeps the plain PDF address. For example, token abc gives
        /// Report/PDF.aspx?token=abc.
        /// </summary>
        void ReportParameterControl_SaveCompleted(object sender, int dataId)
        {
            WorkBook.Client.Common.GoogleAnalytics.TrackEvent("Report", "Printed", reportParameterControl.ReportId.ToString());
            OnReportPrinted(this, reportParameterControl.ReportId, Action);
            domainContext.GetReportToken(dataId).Completed += (ss, ee) =>
            {
                InvokeOperation<string> inv = (InvokeOperation<string>)ss;
                var token = inv.Value;
                var printurl = GetPDFPreviewAddress(token);
                switch (Action)
                {
                    #region ReportSideBar.PrintAction.Email
                    // E-mail opens no popup. Instead the page is marked busy, the recipient screen
                    // is opened, and a draft is created whose subject is formatted from the
                    // selected tree item's header.
                    case ReportSideBar.PrintAction.Email:
                        printurl = null;
                        IsEmailIsPrinting = true;
                        UpdateIsBusy();
                        //1. Open Select Recipient Popup Screen when user click on "Send WorkBook Message"
                        MainPage.Instance.OnEmailButton_Click(null, null);
                        //2. Add New Message with Attachment in that Popup Screen
                        var mailSidebar = (MailSidebar)SidebarFactory.GetSideBar(typeof(MailSidebar));
                        mailSidebar
                          .AddNewMailDraftWithDefaults(EnumMessageBasicSettingHelper.GetMessageStringFormat(64317, ((MenuTreeItem)(reportTreeView.treeReportList.SelectedItem)).Header),
                                                       true,
                                                       EnumMessageBasicSettingHelper.GetMessage(64316),
                                                       true,
                                                       false,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       draftId =>
                                                       {
                                                           // Once the draft exists, the server renders the
                                                           // report as an attachment to that draft. The
                                                           // progress window closes when the operation ends.
                                                           var op = this.domainContext.PrintReportToEmailAttachment(draftId, dataId, null);
                                                           var wnd = new OperationInProgressChildWindow(op);
                                                           wnd.Closed += (ssss, eeee) =>
                                                           {
                                                               // Clearing the flag before checking the result makes
                                                               // the busy state drop whether the operation
                                                               // succeeded or failed.
                                                               IsEmailIsPrinting = false;
                                                               UpdateIsBusy();
                                                               if (!op.HasError)
                                                               {
                                                                   mailSidebar.EditMailDraft(op.Value, true);
                                                               }
                                                               else
                                                               {
                                                                   // On failure, the draft is looked up by the
                                                                   // operation's value among the loaded drafts and
                                                                   // deleted if it is found.
                                                                   var delete = mailSidebar.domainContext.MailDrafts.SingleOrDefault(x => x.DraftId == op.Value);
                                                                   if (delete != null)
                                                                   {
                                                                       mailSidebar.DeleteMailDraft(delete);
                                                                   }
                                                               }
                                                           };
                                                           wnd.Show();
                                                       });
                        break;
                    #endregion
                    #region ReportSideBar.PrintAction.Export
                    case ReportSideBar.PrintAction.Export:
                        // With token abc, format x and header 1, this gives
                        // Report/Export.ashx?token=abc&format=x&header=1.
                        printurl = String.Format(ExcelURL, token, format, headerShow);
                        break;
                    #endregion
                    #region ReportSideBar.PrintAction.Show
                    case ReportSideBar.PrintAction.Show:
                        // Wraps the URL-encoded PDF address in the viewer path. For example,
                        // Report/PDF.aspx?token=abc becomes
                        // viewer.html?file=../../../Report%2fPDF.aspx%3ftoken%3dabc.
                        printurl = String.Format(PrintURL, HttpUtility.UrlEncode(printurl));
                        break;
                    #endregion
                    #region ReportSideBar.PrintAction.RTF
                    case ReportSideBar.PrintAction.RTF:
                        printurl = String.Format(RTFURL, token);
                        break;
                    #endregion
                    #region ReportSideBar.PrintAction.XLSX
                    case ReportSideBar.PrintAction.XLSX:
                        printurl = String.Format(XLSXURL, token);
                        break;
                    #endregion
                    default:
                        break;
                }
                // Only e-mail leaves the URL null, so every other action opens a popup window.
                if (printurl != null)
                {
                    JavascriptHelper.OpenPopupWindow(ModifyPrintAddressToDebug(printurl));
                }
            };
        }

        void ReportTreeView_SelectionChanged(object sender, MenuItemChangedEventArgs e)
        {
            // Only items with a parent menu id (reports rather than top-level groups) load
            // parameters. The item's Tag must be a ReportMenuItem, and a null Id loads report 0.
            if (e.NewItem != null)
            {
                if (e.NewItem.ParentMenuId != null)
                {
                    sidebarHeader.Title = e.NewItem.Header;
                    reportParameterControl.currencyAutoComplete.IsEnabled = (e.NewItem.Tag as ReportMenuItem).MultiCurrencySupport;
                    reportParameterControl.LoadControls(e.NewItem.Id.GetValueOrDefault());
                }
            }

        }

        private void OnIsAvailableChanged(bool isAvailable)
        {
            if (IsAvailableChanged != null)
                IsAvailableChanged(isAvailable);
        }

        /// <summary>
        /// Busy changes from the child controls are ignored while this sidebar is not active.
        /// </summary>
        private void ReportControl_IsBusyPropertyChanged(object sender, bool isBusy)
        {
            if (IsActive)
                UpdateIsBusy();
        }

        private void UpdateIsBusy()
        {
            // Busy state is applied only when the frame shows a BasePageView. While anything is
            // busy, each call raises the main border's z-index by 2, and it is reset to 0 once all
            // three flags are clear.
            if (MainPage.Instance.Frame.Content is BasePageView)
            {
                (MainPage.Instance.Frame.Content as BasePageView).IsBusy = reportTreeView.IsBusy || reportParameterControl.IsBusy || IsEmailIsPrinting;
                if (reportTreeView.IsBusy || reportParameterControl.IsBusy || IsEmailIsPrinting)
                {
                    Canvas.SetZIndex(brdMainFrame, Canvas.GetZIndex(brdMainFrame) + 2);
                }
                else
                {
                    Canvas.SetZIndex(brdMainFrame, 0);
                }
            }
        }

        private void ExportButtonClick(object sender, RoutedEventArgs e)
        {
            // The export options are stored only when the dialog closes with a true result. The
            // format is the lower-cased enum name of the chosen export type, and the header flag
            // is 1 or 0.
            var exportDlg = new WBDataExportFinance();
            exportDlg.Closed += (ss, ee) =>
            {
                if (exportDlg.DialogResult.Value)
                {
                    headerShow = exportDlg.cbxIncludeHeader.IsChecked.Value ? 1 : 0;
                    format = Enum.GetName(typeof(DataExportType), exportDlg.ExportType).ToLower();
                    Action = ReportSideBar.PrintAction.Export;
                    if (reportParameterControl.ReportData != null)
                    {
                        reportParameterControl.SaveReportParameters();
                    }
                }
            };
            exportDlg.Show();
        }

        /// <summary>
        /// Preview, PDF, RTF and XLSX all follow the same pattern: set Action, then save the
        /// parameters if report data is loaded. The output itself is produced in
        /// ReportParameterControl_SaveCompleted.
        /// </summary>
        private void PreviewButtonClick(object sender, RoutedEventArgs e)
        {
            Action = ReportSideBar.PrintAction.Show;
            if (reportParameterControl.ReportData != null)
            {
                reportParameterControl.SaveReportParameters();
            }
        }

        private void PDFButtonClick(object sender, RoutedEventArgs e)
        {
            Action = ReportSideBar.PrintAction.PDF;
            if (reportParameterControl.ReportData != null)
            {
                reportParameterControl.SaveReportParameters();
            }
        }

        private void ExportRTFButtonClick(object sender, RoutedEventArgs e)
        {
            Action = ReportSideBar.PrintAction.RTF;
            if (reportParameterControl.ReportData != null)
            {
                reportParameterControl.SaveReportParameters();
            }
        }

        private void ExportXLSXButtonClick(object sender, RoutedEventArgs e)
        {
            Action = ReportSideBar.PrintAction.XLSX;
            if (reportParameterControl.ReportData != null)
            {
                reportParameterControl.SaveReportParameters();
            }
        }
        private void EmailButtonClick(object sender, RoutedEventArgs e)
        {
            // A setting that cannot be read counts as 0. In that case a warning is shown and
            // Action stays unchanged, so no e-mail flow starts.
            int storageProviderTemp = 0;
            try
            {
                storageProviderTemp = EnumMessageBasicSettingHelper.GetBasicSetting<int>("StorageProviderTemp");
            }
            catch { }
            if (storageProviderTemp == 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64340), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Warning);
                return;
            }
            Action = ReportSideBar.PrintAction.Email;
            if (reportParameterControl.ReportData != null)
            {
                reportParameterControl.SaveReportParameters();
            }
        }

        private void tree_reports_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Loads parameters for the report id held by the newly selected ReportMenuItem.
            reportParameterControl.LoadControls(((ReportMenuItem)e.NewValue).RepId);
        }

        /// <summary>
        /// Completes PrintReport: the flag is cleared first, so only the first load after the
        /// request prints, using Show.
        /// </summary>
        private void reportParameterControl_ControlsLoaded(object sender, EventArgs e)
        {
            if (printNow)
            {
                printNow = false;
                Action = ReportSideBar.PrintAction.Show;
                reportParameterControl.SaveReportParameters();
            }
        }

        private void ExportAsButton_Click(object sender, RoutedEventArgs e)
        {
            // Opens the sender's attached context menu, which lists the export formats.
            ContextMenuService.GetContextMenu((DependencyObject)sender).IsOpen = true;
        }

        /// <summary>
        /// A blank URI is ignored, so the previous PageUri and report list stay in place.
        /// </summary>
        public void LoadReportList(string pageUri)
        {
            if (!string.IsNullOrWhiteSpace(pageUri))
            {
                this.PageUri = pageUri;
                this.LoadReportTreeView();
            }
        }

        /// <summary>
        /// The base load reloads only the parameter panel data, while ReLoadData reloads the tree
        /// for the stored PageUri.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            reportParameterControl.LoadData();
        }

        public override void ReLoadData()
        {
            if (!string.IsNullOrWhiteSpace(this.PageUri))
            {
                this.LoadReportTreeView();
            }
        }

        private void LoadReportTreeView()
        {
            // The parameter controls are cleared before the tree reloads, so parameters from the
            // previous report list do not stay visible.
            this.reportParameterControl.ClearControls();
            this.reportTreeView.PageUri = this.PageUri;
            this.reportTreeView.LoadData();
        }

        public void PrintReport(int repid)
        {
            // Selecting the report triggers a parameter load, and its ControlsLoaded callback then
            // saves and shows the report because printNow is set.
            printNow = true;
            this.reportTreeView.SetSelectedReport(repid);
        }

        public static string GetPDFPreviewAddress(string token)
        {
            return String.Format(PDFURL, token);
        }

        //To make debug easier
        internal static string ModifyPrintAddressToDebug(string address)
        {
            return address;
        }
    }
}
