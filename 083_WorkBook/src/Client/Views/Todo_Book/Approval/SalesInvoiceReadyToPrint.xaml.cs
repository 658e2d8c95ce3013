/*
 * Lists job invoices that are ready to print and marks them printed by setting each invoice's
 * PrintDate and submitting. Single marking goes through the grid's edit commit and
 * SubmitAndReloadAfterPrint, with the reloadafterPrint flag deciding whether the submit ends in a
 * reload; multi marking submits once and always reloads. A right-click menu, offered only to
 * account types below Employee, changes a row's job status through JobHelper. It writes the result
 * back through reflection fields that the menu builder sets and the click handler reads. Print and
 * email actions build the invoice report; email also creates a mail draft with the report
 * attached.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Report;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Client.Controls.Sidebars.Topbar;
// using WorkBook.Client.Styles; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class SalesInvoiceReadyToPrint : BaseUserControlView
    {
        /// <summary>
        /// MainGrid is bound to this context's JobInvoicesReadyForPrints, so Refresh results appear
        /// in the grid directly.
        /// </summary>
        private ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();

        public SalesInvoiceReadyToPrint()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            MainGrid.ItemsSource = domainContext.JobInvoicesReadyForPrints;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Every load, first or reload, runs the full query through the Refresh helper; the
            // args value is not looked at.
            DomainContextExtensionLoadMergeRefresh.Refresh<JobInvoicesReadyForPrint>(domainContext, domainContext.GetJobInvoicesReadyForPrintQuery());
        }
        
        /// <summary>
        /// Each committed cell edit is submitted at once. Cancelled edits, and edits that end while
        /// the control is busy, submit nothing.
        /// </summary>
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
                return;

            if (e.EditAction == DataGridEditAction.Cancel)
                return;

            // CommitEdit writes the edited value into the entity, so HasChanges is up to date when
            // the submit check runs.
            MainGrid.CommitEdit();

            SubmitAndReloadAfterPrint();
        }

        private void SubmitAndReloadAfterPrint()
        {
            // Submits only when changes are pending and no submit is in flight. This is why the
            // second call in SingleApprove_Click does nothing when CellEditEnded has already
            // submitted.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges().Completed += ((s2, e2) =>
                                                                 {
                                                                     if (reloadafterPrint)
                                                                     {
                                                                         // Cleared before reloading, so a later plain cell
                                                                         // edit submits without reloading the list.
                                                                         reloadafterPrint = false;
                                                                         OnLoadData(LoadDataOperationArgs.Reload);
                                                                     }
                                                                 });
            }
        }
        /// <summary>
        /// Navigates with the job id only; unlike the approval page, no invoice id is passed.
        /// </summary>
        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            var btn = sender as Button;
            var data = btn.DataContext as JobInvoicesReadyForPrint;

            if (data != null)
                MainPage.Instance.NavigateTo("JobBook/Invoice/InvoiceHeader?jobId=" + data.JobID);
        }

        /// <summary>
        /// Stamps the current time on every selected row and submits them together, then always
        /// reloads. CancelEdit first drops any cell edit in progress, so a half-typed value is not
        /// sent with the batch.
        /// </summary>
        private void MultiApprove_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy || domainContext.IsSubmitting)
                return;
            MainGrid.CancelEdit();
            foreach (var item in MainGrid.SelectedItems)
            {
                var row = (JobInvoicesReadyForPrint)item;
                row.JobInvoice.PrintDate = DateTime.Now;
            }
            if (!IsBusy)
            {
                domainContext.SubmitChanges().Completed += ((s2, e2) =>
                {
                    OnLoadData(LoadDataOperationArgs.Reload);
                });
            }
        }

        /// <summary>
        /// Set by SingleApprove_Click and read when the next submit of SubmitAndReloadAfterPrint
        /// finishes.
        /// </summary>
        bool reloadafterPrint = false;

        /// <summary>
        /// Also refuses while loading, so the print date is not stamped on a row that a refresh is
        /// about to replace.
        /// </summary>
        private void SingleApprove_Click(object sender, EventArgs e)
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;
            var btn = sender as Button;
            var data = btn.DataContext as JobInvoicesReadyForPrint;

            if (data != null)
            {
                // Only the print date is set here; the submit happens when CommitEdit raises
                // CellEditEnded, or below when no cell was in edit mode.
                data.JobInvoice.PrintDate = DateTime.Now;
                reloadafterPrint = true;
                MainGrid.CommitEdit();
                SubmitAndReloadAfterPrint();
            }
        }

        /// <summary>
        /// A new popup is built on each right-click and replaces the previous reference.
        /// </summary>
        WBDataGridJobStatusPopup contextMenu;

        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Compares the enum values numerically: only account types numbered below Employee get
            // the status menu.
            if ((int)MainPage.Instance.CurrentAccount.UserAcountType < (int)WBEnumUserAcountType.Employee)
            {
                ChangeJobStatusContextMenu(sender, e);
            }
        }

        /// <summary>
        /// Set for the right-clicked row by ChangeJobStatusContextMenu. After it runs, property
        /// points at JobStatusID, and menuItem_Click writes the new status through it.
        /// </summary>
        private Type type;
        private Object dataContext;
        private PropertyInfo property = null;
        private int oldValue;

        /// <summary>
        /// Uses reflection, so it works for any row type that has JobID or JobId and JobStatusID;
        /// the same property field is first used for the job id and then reused for the status.
        /// </summary>
        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            contextMenu = new WBDataGridJobStatusPopup();
            dataContext = ((Grid)sender).DataContext;
            type = ((FrameworkElement)sender).DataContext.GetType();
            property = type.GetProperty("JobID");
            if (property == null) property = type.GetProperty("JobId");
            // The int cast happens before the value goes into the nullable, so jobId always has a
            // value once this line succeeds.
            int? jobId = (int)property.GetValue(((FrameworkElement)sender).DataContext, null);
            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue(((FrameworkElement)sender).DataContext, null);

            if (jobId.HasValue)
            {
                // Places the menu just right of the grid's left edge. A click at root X 300 and
                // grid X 40 gives 300 + 16 - 40 + 10 = 286; root Y 200 and grid Y 15 give 200 + 8
                // - 15 = 193.
                double horizontalOffset = e.GetPosition(null).X + 16 - e.GetPosition(sender as Grid).X + 10;
                double verticalOffset = e.GetPosition(null).Y + 8 - e.GetPosition(sender as Grid).Y;

                var enumDescrList = EnumMessageBasicSettingHelper.GetEnumDescr((int)WBTableIDs.JobStatus);
                foreach (EnumDescr enumDescr in enumDescrList)
                {
                    MenuItem menuItem = new MenuItem();
                    menuItem.Header = string.Format("{1} - {0}", enumDescr.EnumDescr1, enumDescr.EnumVal);
                    menuItem.Icon = new Image { Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + enumDescr.EnumVal + ".png", UriKind.RelativeOrAbsolute)) };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    // The tag packs status and job id as "status_jobId", for example "3_1207";
                    // menuItem_Click splits it on the underscore.
                    menuItem.Tag = enumDescr.EnumVal + "_" + jobId;
                    contextMenu.Items.Add(menuItem);
                }

                contextMenu.VerticalOffset = verticalOffset;
                contextMenu.HorizontalOffset = horizontalOffset;
                contextMenu.IsOpen = true;
            }
        }

        private void menuItem_Click(object sender, RoutedEventArgs e)
        {
            string[] split = ((MenuItem)sender).Tag.ToString().Split('_');

            int status = int.Parse(split[0]);
            int appId = int.Parse(split[1]);

            // Local copies keep the callback tied to this row, even if another right-click
            // replaces the fields before JobHelper answers.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(appId, status, ss =>
            {
                // A true bool writes the chosen status, and a JobStatusEnum writes the status it
                // carries; false or any other result leaves the row unchanged.
                if (ss is bool && (bool)ss)
                {
                    rowProperty.SetValue(rowContext, status, null);
                }
                else if (ss is JobHelper.JobStatusEnum)
                {
                    rowProperty.SetValue(rowContext, (int)((JobHelper.JobStatusEnum)ss), null);
                }
            });
        }

        /// <summary>
        /// Same flow as the approval page's print: with a current row, the InvoiceId is stored as
        /// the report parameter and the PDF opens only when an id comes back.
        /// </summary>
        private void OnPrintReport_Click(object sender, RoutedEventArgs e)
        {
            var invoice = MainGrid.SelectedItem as JobInvoicesReadyForPrint;
            if (invoice != null)
            {
                ReportHelper.SetReportParameters((int)WBReportForms.JobInvoicePrint, (reportParameter) =>
                {
                    reportParameter.FormCtlValueId1 = invoice.InvoiceId;
                }, (repParmDataId) =>
                {
                    if (repParmDataId.HasValue)
                    {
                        ReportHelper.ShowReportPdf(repParmDataId.Value);
                    }
                });
            }
        }
        
        /// <summary>
        /// IsBusy stays set through the whole chain and is cleared on each way out: no report
        /// parameter id, no draft id, or the attachment call completing.
        /// </summary>
        private void OnEmailReport_Click(object sender, RoutedEventArgs e)
        {
            var invoice = MainGrid.SelectedItem as JobInvoicesReadyForPrint;
            if (invoice != null)
            {
                IsBusy = true;
                ReportHelper.SetReportParameters((int)WBReportForms.JobInvoicePrint, (reportParameter) =>
                {
                    reportParameter.FormCtlValueId1 = invoice.InvoiceId;
                }, (repParmDataId) =>
                {
                    if (repParmDataId.HasValue)
                    {
                        MainPage.Instance.OnEmailButton_Click(null, null);

                        MailSidebar sideBar = (MailSidebar)SidebarFactory.GetSideBar(typeof(MailSidebar));
                        if (!sideBar.IsOpened)
                        {
                            // Errors from Show are ignored outside a debugger, so the draft is
                            // still created; under a debugger they are rethrown.
                            try
                            {
                                sideBar.Show();
                            }
                            catch
                            {
                                if (System.Diagnostics.Debugger.IsAttached)
                                    throw;
                            }
                        }

                        sideBar.AddNewMailDraftWithDefaults(null, true, null, true, false, null, null, null, null, null, (draftId) =>
                        {
                            // With no draft id Busy is cleared and nothing is attached.
                            if (!draftId.HasValue)
                            {
                                IsBusy = false;
                                return;
                            }

                            int mailDraftId = draftId.Value;

                            // A new ReportDomainContext for the attachment call, separate from the
                            // control's follow-up context, which has the same name.
                            ReportDomainContext domainContext = new ReportDomainContext();
                            domainContext.PrintReportToEmailAttachment(mailDraftId, repParmDataId.Value, "Invoice").Completed += ((ss, ee) =>
                            {
                                IsBusy = false;
                                OperationBase domainInvokeOperation = (OperationBase)ss;
                                if (!domainInvokeOperation.HasError)
                                {
                                    // Opens the draft for editing only when the attachment
                                    // succeeded; on an error the draft exists but is not opened.
                                    sideBar.EditMailDraft(mailDraftId);
                                }
                            });
                        });
                    }
                    else
                    {
                        IsBusy = false;
                    }
                });
            }
        }
    }
}
