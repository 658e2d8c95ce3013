/*
 * Shows the current company's year-end closings for one financial year and lets the user create a
 * closing, open its journal, approve it or reverse it. The constructor binds the grid and year
 * combo to the domain context's collections and starts loading the company's years. When they
 * arrive, a year is selected, and the selection handler stores its id in yearId and queues the
 * closings query. Approve (behind the delete button) and roll-back share a chain: ask the server
 * whether the selected closing's journal is blocked, show a box naming the journal number, then
 * call the server operation after OK.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using System.Linq;

using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.Yearly
{
    [Infrastructure.View.UriMapper.UriMapping("FinanceAdministration/Yearly/FinancialEnd")]
    public partial class FinancialEnd : BasePageView
    {
        /// <summary>
        /// Static, so the last chosen FinYearId outlives this page and is preselected on the next
        /// visit; before any selection it holds the calendar year.
        /// </summary>
        private static int yearId = DateTime.Now.Year;
        /// <summary>
        /// Queues the closings query; it is built on the same context whose collections the grid
        /// and combo display.
        /// </summary>
        BatchLoader loader;
        /// <summary>
        /// Read once in the constructor and used to scope every query and server call here, so a
        /// later change of current company is not seen by this page instance.
        /// </summary>
        int compId;

        /// <summary>
        /// One context per page; clearing or loading its FinYears and FinancialEndEntities
        /// collections changes what the combo and grid show, since they are bound below.
        /// </summary>
        FinanceEndDomainContext domainContext = new FinanceEndDomainContext();

        public FinancialEnd()
        {
            InitializeComponent();

            loader = new BatchLoader(domainContext);

            compId = MainPage.Instance.CurrentCompany.CompID;

            FinancialEndDataGrid.ItemsSource = domainContext.FinancialEndEntities;
            YearComboBox.ItemsSource = domainContext.FinYears;
            // Runs after the bindings, so the completion handler selects into a combo that already
            // lists the loaded years.
            GetFinYear();
        }

        protected override void OnLoadData(bool isReload)
        {

        }

        private void GetFinYear()
        {
            // Cleared first so a reload does not leave years from an earlier load in the combo.
            domainContext.FinYears.Clear();
            var f = domainContext.Load<FinYear>(domainContext.GetFinYearsByCompIdQuery(compId));
            f.Completed += new EventHandler(GetFinYearsByCompIdCompleted);
        }

        private void GetFinYearsByCompIdCompleted(object sender, EventArgs e)
        {
            // Setting SelectedItem raises SelectionChanged, which stores the chosen year and loads
            // its closings. With no matching year the selection stays null and the grid stays
            // empty. On the first visit yearId still holds the calendar year, a FinYearIdx.
            YearComboBox.SelectedItem = domainContext.FinYears.
                Where(c => c.FinYearId == yearId).FirstOrDefault() ?? domainContext.FinYears.Where(c => c.FinYearIdx == yearId).FirstOrDefault();
        }

        private void GetFinancialEnd()
        {
            // Clearing before queuing means the grid shows only closings for the newly stored
            // yearId, not rows left from the previous year.
            domainContext.FinancialEndEntities.Clear();
            loader.Add<FinancialEndEntity>(domainContext.GetFinancialEndQuery(compId, yearId));
        }

        /// <summary>
        /// Opens the dialog that creates a closing; the grid is refreshed only after it closes.
        /// </summary>
        private void OnMakeClosureButtonClick(object sender, RoutedEventArgs e)
        {
            FinancialYearChildWindow c = new FinancialYearChildWindow();
            c.Closed += OnFinancialYearChildWindowClosed;
            c.Show();
        }

        private void OnFinancialYearChildWindowClosed(object sender, EventArgs e)
        {
            FinancialYearChildWindow c = sender as FinancialYearChildWindow;

            // DialogResult is nullable: null and false both skip the reload, and only true reloads
            // closings for the current yearId.
            if (c.DialogResult != null)
            {
                if (c.DialogResult.Value)
                {
                    GetFinancialEnd();
                }
            }
        }

        private void GoToJournalButton_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected row there is nothing to open; a closing with no journal number
            // also returns silently below.
            if (domainContext.FinancialEndEntities.Count == 0 || FinancialEndDataGrid.SelectedItem == null)
            {
                return;
            }

            if (FinancialEndDataGrid.SelectedItem != null)
            {
                FinancialEndEntity finEnt = FinancialEndDataGrid.SelectedItem as FinancialEndEntity;

                if (finEnt.JournNo == null)
                {
                    return;
                }

                string uri;
                // Passes the journal number as a query string, e.g. journNo 1234 gives
                // FinanceAdministration/Ledger/List?journNo=1234.
                uri = "FinanceAdministration/Ledger/List?journNo=" + finEnt.JournNo.Value;

                MainPage.Instance.NavigateTo(uri);
            }
        }

        /// <summary>
        /// Raised both by the user and by code that sets SelectedItem; every non-null FinYear
        /// selection stores its FinYearId in the static yearId and reloads the grid, while a null
        /// selection is ignored.
        /// </summary>
        private void OnYearComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (YearComboBox.SelectedItem != null && YearComboBox.SelectedItem is FinYear)
            {
                FinYear finYr = YearComboBox.SelectedItem as FinYear;

                if (finYr != null)
                {
                    yearId = finYr.FinYearId;
                    GetFinancialEnd();
                }
            }
        }

        /// <summary>
        /// Reselects the year whose FinYearId equals yearId; if the years have not arrived yet or
        /// none match, it yields null. SingleOrDefault throws if two loaded years share that id.
        /// </summary>
        private void OnYearComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            ComboBox yearcombobox = sender as ComboBox;

            if (yearcombobox != null)
            {
                yearcombobox.SelectedItem = domainContext.FinYears.Where(c => c.FinYearId == yearId).SingleOrDefault();
            }
        }

        /// <summary>
        /// First step of the approve chain; a row without a journal number starts nothing.
        /// </summary>
        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {

            if (domainContext.FinancialEndEntities.Count == 0 || FinancialEndDataGrid.SelectedItem == null)
            {
                return;
            }

            if (FinancialEndDataGrid.SelectedItem != null)
            {
                FinancialEndEntity finEnt = FinancialEndDataGrid.SelectedItem as FinancialEndEntity;

                if (finEnt.JournNo != null)
                {
                    var check = domainContext.CheckFinJournalIsBlock(finEnt.JournNo.Value);

                    check.Completed += new EventHandler(CheckFinJournalIsBlockCompleted);
                }
            }

        }

        private void CheckFinJournalIsBlockCompleted(object sender, EventArgs e)
        {
            // Goes on only when CheckError reports no error for the blocked-check call.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                bool isBlock = ((InvokeOperation<bool>)sender).Value;

                // A blocked journal ends the chain with an information box, and no confirmation is
                // offered.
                if (isBlock)
                {
                    WorkBookMessageInputBox msg = new WorkBookMessageInputBox
                        (
                           "WorkBook",
                           EnumMessageBasicSettingHelper.GetMessage(62774),
                           MessageBoxButtons.OK,
                           MessageBoxType.Information
                       );

                    msg.Show();
                    return;
                }

                // The grid selection is read again when the server answers, so the text names
                // whichever row is selected at that moment.
                FinancialEndEntity finEnt = FinancialEndDataGrid.SelectedItem as FinancialEndEntity;

                // ¤T1¤ marks where the journal number goes in the looked-up message text.
                string msgText = EnumMessageBasicSettingHelper.GetMessage(62779).Replace("¤T1¤", finEnt.JournNo.ToString());

                if (msgText.Contains("¤T1¤"))
                {
                    msgText = msgText.Replace("¤T1¤", finEnt.JournNo.ToString());
                }

                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox
                    (
                        "WorkBook",
                        msgText,
                       MessageBoxButtons.OKCancel,
                       MessageBoxType.Information
                    );

                // The server call depends only on the button the user presses in this box.
                msgBox.Closed += new EventHandler(OnWorkBookMessageInputBoxClosed);
                msgBox.Show();
            }
        }


        private void OnWorkBookMessageInputBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            // Any result other than OK ends the chain; the journal number is taken from the row
            // selected when the box closes.
            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                if (FinancialEndDataGrid.SelectedItem != null)
                {
                    FinancialEndEntity finEnt = FinancialEndDataGrid.SelectedItem as FinancialEndEntity;

                    if (finEnt.JournNo != null)
                    {
                        var approve = domainContext.ApproveFinancialYearClosure(compId, finEnt.JournNo.Value);

                        approve.Completed += new EventHandler(ApproveFinancialYearClosureCompleted);
                    }
                }

            }
        }
        private void ApproveFinancialYearClosureCompleted(object sender, EventArgs e)
        {
            // Errors are reported through CheckError; on success the grid is not reloaded here, so
            // it keeps its rows until the year is reloaded.
            RIAHelper.CheckError(sender as OperationBase);
        }
        /// <summary>
        /// Same check-then-confirm pattern as approve; only a blocked journal gets a box whose OK
        /// leads to FinYearClosureReverse.
        /// </summary>
        private void OnRollBackButtonClick(object sender, RoutedEventArgs e)
        {

            if (domainContext.FinancialEndEntities.Count == 0 || FinancialEndDataGrid.SelectedItem == null)
            {
                return;
            }

            if (FinancialEndDataGrid.SelectedItem != null)
            {
                FinancialEndEntity finEnt = FinancialEndDataGrid.SelectedItem as FinancialEndEntity;

                if (finEnt.JournNo == null)
                {
                    return;
                }

                var check = domainContext.CheckFinJournalIsBlock(finEnt.JournNo.Value);

                check.Completed += new EventHandler(CheckFinJournalIsBlockForRollBackCompleted);
            }

        }

        private void CheckFinJournalIsBlockForRollBackCompleted(object sender, EventArgs e)
        {
            // Taken from the row selected when the answer arrives, before the error check.
            FinancialEndEntity finEnt = FinancialEndDataGrid.SelectedItem as FinancialEndEntity;

            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                bool isBlock = ((InvokeOperation<bool>)sender).Value;

                string msg;

                // Blocked journal: the OK/Cancel box is wired to the reversal handler.
                if (isBlock)
                {
                    msg = EnumMessageBasicSettingHelper.GetMessage(62889).
                            Replace("¤T1¤", finEnt.JournNo.ToString());

                    WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox
                        (
                           "WorkBook",
                            msg,
                           MessageBoxButtons.OKCancel,
                           MessageBoxType.Information
                        );

                    msgBox.Closed += new EventHandler(OnWorkBookMessageInputBoxRollBackClosed);

                    msgBox.Show();
                }
                else
                {
                    msg = EnumMessageBasicSettingHelper.GetMessage(62851).
                         Replace("¤T1¤", finEnt.JournNo.ToString());

                    WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox
                        (
                           "WorkBook",
                           msg,
                           MessageBoxButtons.OKCancel,
                           MessageBoxType.Information
                        );
                    msgBox.Show();
                }
            }
        }

        private void OnWorkBookMessageInputBoxRollBackClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            // The journal number passed to the reversal comes from the row selected when the box
            // closes.
            int? journNo = null;
            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                if (FinancialEndDataGrid.SelectedItem != null)
                {
                    FinancialEndEntity finEnt = FinancialEndDataGrid.SelectedItem as FinancialEndEntity;
                    journNo = finEnt.JournNo;
                }
                var result = domainContext.FinYearClosureReverse(compId, journNo);
                result.Completed += new EventHandler(FinYearClosureReverseCompleted);
            }
        }

        /// <summary>
        /// On success only a confirmation text is shown; the grid is not reloaded here.
        /// </summary>
        private void FinYearClosureReverseCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(62890), MessageBoxButtons.OK, MessageBoxType.Information);
                msgBox.Show();
            }
        }
    }
}
