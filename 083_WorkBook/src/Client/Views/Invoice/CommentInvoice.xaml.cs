/*
 * Edits the notes and internal comment attached to one invoice through a WCF RIA Services domain
 * context. OnLoadData binds the context's note set to the grid, loads that invoice's notes, and
 * asynchronously fetches the internal comment and the invoice status. The two Show properties
 * switch between the notes grid and the internal comment text box. New notes come from a button, a
 * hotkey or a popup of standard descriptions; each gets the next Nr, is submitted at once, and the
 * last row is then focused. IsBusy tracks whether the context is loading or submitting.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Linq;
using System.Windows;

using WorkBook.Client.Helper;
// using WorkBook.Client.Services; (namespace held by no part)
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Infrastructure.View.HotKeys;

namespace WorkBook.Client.Views.Invoice
{
    public partial class CommentInvoice
    {
        #region Private

        private readonly JobInvoiceDomainContext jobInvoiceContext = new JobInvoiceDomainContext();
        private readonly MainPage mainPage = MainPage.Instance;
        /// <summary>
        /// The editing buttons are enabled only while this is 10. It starts at 10 and is replaced
        /// when GetJobInvoiceStat completes in OnLoadData.
        /// </summary>
        private int invStat = 10;
        #endregion

        #region Public

        private bool showExternalComment;
        public bool ShowExternalComment
        {
            get
            {
                return showExternalComment;
            }
            set
            {
                showExternalComment = value;
                // Setting false only stores the value and notifies. The views switch only when one
                // of the two Show properties is set to true.
                if (value)
                {
                    // For any other status the buttons are left as they are rather than disabled
                    // here, so a status loaded earlier keeps them off.
                    if (invStat == 10)
                    {
                        btnAddNewRow.IsEnabled = true;
                        btnDeleteCurrentRow.IsEnabled = true;
                        InsertDefaultsButton.IsEnabled = true;
                    }
                    txtInternalComment.Visibility = Visibility.Collapsed;
                    CommentInvoiceDataGrid.Visibility = Visibility.Visible;
                }
                NotifyPropertyChanged("ShowExternalComment");
            }
        }
        private bool showInternalComment;
        public bool ShowInternalComment
        {
            get
            {
                return showInternalComment;
            }
            set
            {
                showInternalComment = value;
                if (value)
                {
                    // Internal comment mode always disables the grid editing buttons, whatever the
                    // invoice status.
                    btnAddNewRow.IsEnabled = false;
                    btnDeleteCurrentRow.IsEnabled = false;
                    InsertDefaultsButton.IsEnabled = false;
                    txtInternalComment.Visibility = Visibility.Visible;
                    CommentInvoiceDataGrid.Visibility = Visibility.Collapsed;
                }
                NotifyPropertyChanged("ShowInternalComment");
            }
        }
        private string internalComment;
        public string InternalComment
        {
            get
            {
                return internalComment;
            }
            set
            {
                // A move from null to null or empty is ignored, so it neither raises a
                // notification nor calls the server.
                if (internalComment == null && string.IsNullOrEmpty(value))
                    return;
                internalComment = value;
                NotifyPropertyChanged("InternalComment");
                // Every other assignment is sent to the server when an invoice id is set,
                // including the one made by the load callback in OnLoadData. Without an id only
                // the local value changes.
                if (InvoiceID.HasValue)
                    jobInvoiceContext.UpdateJobInvoiceInternalComment(InvoiceID.Value, value);
            }
        }
        /// <summary>
        /// Must be set before rows are added, because the add handlers read InvoiceID.Value, which
        /// throws when the id is null.
        /// </summary>
        public int? InvoiceID { get; set; }

        #endregion

        #region Overriding

        /// <summary>
        /// Does nothing without an InvoiceID, so the grid keeps whatever it showed before.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (InvoiceID.HasValue)
            {
                // Clearing first means the grid shows only the notes of this load, not entities
                // left over from an earlier invoice or reload.
                jobInvoiceContext.JobInvoiceNotes.Clear();
                CommentInvoiceDataGrid.ItemsSource = jobInvoiceContext.JobInvoiceNotes;
                jobInvoiceContext.Load(
                        jobInvoiceContext.GetJobInvoiceNotesQuery(InvoiceID.Value)).
                            Completed += RIAHelper.HandleError;
                jobInvoiceContext.GetJobInvoiceInternalComment(InvoiceID.Value).Completed +=
                    (s1, e1) =>
                        {
                            var asyncTask = s1 as InvokeOperation;
                            // A failed, cancelled or null result leaves InternalComment unchanged
                            // and skips the server update its setter would make.
                            if (asyncTask.HasError || asyncTask.IsCanceled || asyncTask.Value == null)
                                return;
                            InternalComment = ((InvokeOperation<string>)s1).Value;
                        };
                jobInvoiceContext.GetJobInvoiceStat(InvoiceID.Value).Completed +=
                    (s2, e2) =>
                        {
                            var asyncTask = s2 as InvokeOperation;
                            if (asyncTask.HasError || asyncTask.IsCanceled || asyncTask.Value == null)
                                return;
                            // Status arrives asynchronously; buttons enabled before it lands
                            // reflect the default of 10, so any other status turns them off here.
                            invStat = ((InvokeOperation<int>)s2).Value;
                            if (invStat != 10)
                            {
                                btnAddNewRow.IsEnabled = false;
                                btnDeleteCurrentRow.IsEnabled = false;
                                InsertDefaultsButton.IsEnabled = false;
                            }
                        };
            }
        }

        #endregion

        #region Constructors

        public CommentInvoice()
        {
            InitializeComponent();
            CommentInvoiceDataGrid.AddingNewRow += CommentInvoiceDataGrid_AddNewRow;
            CommentInvoiceDataGrid.RemovingRow += CommentInvoiceDataGrid_RemoveRow;
            PressHotKeys += CommentInvoice_PressHotKeys;
            // Any change in the context's loading or submitting state updates IsBusy, which
            // CellEditEnded checks before submitting.
            jobInvoiceContext.PropertyChanged += OnJobInvoiceContextPropertyChanged;
            // Shows the grid, collapses the text box and enables the editing buttons, because
            // invStat is still 10 at this point.
            ShowExternalComment = true;
        }

        #endregion

        #region Event Handlers

        private void OnAddCommentsPopupClosed(object sender, EventArgs e)
        {
            var popup = sender as AddCommentsPopup;
            // A note is added only when the popup closed with a true DialogResult and an item was
            // selected.
            if (popup.DialogResult.GetValueOrDefault() && popup.commentListBox.SelectedItem != null)
            {
                var data = popup.commentListBox.SelectedItem as wbStdDescriptions;
                // Nr is one more than the highest existing Nr, or 1 when there are none. For
                // example, notes numbered 1 and 4 give 5.
                var jobInvoiceNote = new JobInvoiceNote
                    {
                        Nr = (jobInvoiceContext.JobInvoiceNotes.Count == 0
                                 ? 0
                                 : jobInvoiceContext.JobInvoiceNotes.Max(c => c.Nr)) + 1,
                        Vis = true,
                        InvoiceId = InvoiceID.Value,
                        Emne = data.TxtHeadline,
                        Tekst = data.TxtDescription
                    };
                jobInvoiceContext.JobInvoiceNotes.Add(jobInvoiceNote);
                UpdateDataAndForcusRow();
            }
        }

        private void CommentInvoiceDataGrid_AddNewRow()
        {
            var jobInvoiceNote = new JobInvoiceNote();
            // Uses the same numbering as the popup path: an empty set gives 1, and otherwise the
            // highest Nr plus 1.
            jobInvoiceNote.Nr = jobInvoiceContext.JobInvoiceNotes.Count > 0
                                    ? jobInvoiceContext.JobInvoiceNotes.Max(c => c.Nr) + 1
                                    : 1;
            jobInvoiceNote.InvoiceId = InvoiceID.Value;
            jobInvoiceNote.Vis = true;
            jobInvoiceNote.Emne = string.Empty;
            jobInvoiceNote.Tekst = string.Empty;
            jobInvoiceContext.JobInvoiceNotes.Add(jobInvoiceNote);
            UpdateDataAndForcusRow();
        }
        
        /// <summary>
        /// The removal is submitted immediately. On success, OnSubmitChangesCompleted refocuses the
        /// grid and begins an edit.
        /// </summary>
        private void CommentInvoiceDataGrid_RemoveRow(object entity)
        {
            jobInvoiceContext.JobInvoiceNotes.Remove(entity as JobInvoiceNote);
            jobInvoiceContext.SubmitChanges().Completed += OnSubmitChangesCompleted;
        }

        private void CommentInvoiceDataGrid_CellEditEnded(object sender,
            System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            // Submits only when there are pending changes, no load or submit is running, and the
            // edited note is not read-only. CommitEdit first pushes the cell value into the
            // entity.
            if (jobInvoiceContext.HasChanges && !IsBusy && !((JobInvoiceNote) e.Row.DataContext).IsReadOnly)
            {
                CommentInvoiceDataGrid.CommitEdit();
                jobInvoiceContext.SubmitChanges();
            }
        }

        private void InsertDefaultsButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var popup = new AddCommentsPopup();
            popup.Closed += OnAddCommentsPopupClosed;
            popup.Show();
        }

        private void OnAddNewRowClick(object sender, System.Windows.RoutedEventArgs e)
        {
            CommentInvoiceDataGrid.AddNewRow();
        }

        private void OnDeleteCurrentRowClick(object sender, System.Windows.RoutedEventArgs e)
        {
            CommentInvoiceDataGrid.RemoveCurrentRow();
        }
        
        private void CommentInvoice_PressHotKeys(HotKeyEventArgs e)
        {
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.Add)
                CommentInvoiceDataGrid.AddNewRow();
            else if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.Delete)
                CommentInvoiceDataGrid.RemoveCurrentRow();
            // Marks every hotkey as handled, including ones that neither add nor delete.
            e.Handled = true;
        }

        private void OnJobInvoiceContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = jobInvoiceContext.IsLoading || jobInvoiceContext.IsSubmitting;
        }
        
        private void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            // The grid is refocused only when RIAHelper.CheckError returns false for the finished
            // operation.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                CommentInvoiceDataGrid.Focus();
                CommentInvoiceDataGrid.BeginEdit();
            }
        }

        private void OnSubmitChangeCompletedAndFocus(object sender, EventArgs e)
        {
            // Runs after a new note is saved and the grid holds at least one note. The selection
            // work is queued through the Dispatcher rather than run inline.
            if (!RIAHelper.CheckError(sender as OperationBase, false)
                && CommentInvoiceDataGrid.ItemsSource.Cast<JobInvoiceNote>().Count() > 0)
            {
                Dispatcher.BeginInvoke(() =>
                    {
                        CommentInvoiceDataGrid.Focus();
                        // Selects the last row; with 3 notes the index is 2. The second column
                        // becomes the current one.
                        var index = CommentInvoiceDataGrid.ItemsSource.Cast<JobInvoiceNote>().Count() - 1;
                        CommentInvoiceDataGrid.SelectedIndex = index;
                        CommentInvoiceDataGrid.ScrollIntoView(CommentInvoiceDataGrid.SelectedItem,
                                                              CommentInvoiceDataGrid.Columns[1]);
                        CommentInvoiceDataGrid.CurrentColumn = CommentInvoiceDataGrid.Columns[1];
                        CommentInvoiceDataGrid.UpdateLayout();
                    });
            }
        }

        #endregion

        #region Methods

        private void UpdateDataAndForcusRow()
        {
            // Skips the submit when nothing changed or a load or submit is running. The added note
            // then stays pending until a later submit.
            if (!jobInvoiceContext.HasChanges || jobInvoiceContext.IsLoading || jobInvoiceContext.IsSubmitting)
                return;
            jobInvoiceContext.SubmitChanges().Completed += OnSubmitChangeCompletedAndFocus;
        }

        #endregion

        private void ShowCheckBox_Changed(object sender, Controls.WBDataGridColumns.WBCheckBoxColumnEventArgs e)
        {
            // Commits the check box edit as soon as it changes, instead of waiting for the cell to
            // lose focus.
            CommentInvoiceDataGrid.CommitEdit();
        }
    }
}
