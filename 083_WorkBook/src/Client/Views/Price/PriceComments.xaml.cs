/*
 * Shows and edits the notes of one price in a data grid bound to a domain context, saving each
 * change back through that context. OnLoadData reloads the notes only when PriceId differs from
 * the last loaded id, or on a data refresh. Adding, removing, toggling display and finishing a
 * cell edit all change the context's JobPriceNotes and then submit, unless a load or submit is
 * already running. A new note is numbered one past the highest existing NoteNum. The context's
 * PropertyChanged keeps the view's IsBusy flag in step with its loading and submitting.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections;
using System.Linq;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.UI.Infrastructure.View;
using System.ComponentModel;
// using WorkBook.Server.Views.UsedView; (namespace held by no part)

namespace WorkBook.Client.Views.Price
{
    public partial class PriceComments : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Id of the price whose notes are currently loaded; 0 means none, so the next OnLoadData
        /// with a non-zero PriceId reloads.
        /// </summary>
        private int LastUsePriceId;
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof(bool), typeof(PriceComments), new PropertyMetadata(false));

        /// <summary>
        /// The grid is bound to this context's JobPriceNotes collection, so clearing or adding
        /// notes there changes the grid's rows directly.
        /// </summary>
        private PriceCommentDomainContext domainContext = new PriceCommentDomainContext();

        public PriceComments()
        {
            this.NewLoadDataMethod = true;
            LastUsePriceId = 0;
            InitializeComponent();

            PriceCommentsDataGrid.ItemsSource = domainContext.JobPriceNotes;
            PriceCommentsDataGrid.AddingNewRow += OnPriceCommentsAddNewRow;
            PriceCommentsDataGrid.RemovingSelectedRows += OnPriceCommentsRemoveRow;
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
        }

        public Int32 PriceId { get; set; }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Resetting the cached id forces a reload of the same price: with notes of price 7
            // loaded, a refresh sets it to 0, and 0 != 7 clears and queries again.
            if (e == LoadDataOperationArgs.DataRefresh)
            {
                LastUsePriceId = 0;
            }

            if (LastUsePriceId != this.PriceId)
            {
                domainContext.JobPriceNotes.Clear();
                LastUsePriceId = PriceId;
                // A PriceId of 0 leaves the grid empty without querying.
                if (PriceId != 0)
                {
                    domainContext.Refresh(domainContext.GetJobPriceNotesQuery(PriceId));
                }
            }
        }

        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            PriceCommentsDataGrid.AddNewRow();
        }

        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            PriceCommentsDataGrid.RemoveSelectedRows();
        }
        
        private void OnPriceCommentsAddNewRow()
        {
            //Finds the current highest Note Line Position.
            int? notepos = null;
            if (domainContext.JobPriceNotes.Count > 0)
            {
                // For notes numbered 1, 2 and 5 the new note gets 6; with no notes notepos stays
                // null and the new note gets 1.
                notepos = domainContext.JobPriceNotes.Max(c=>c.NoteNum);
            }
            //The new comment adds 1 to the highest comment position
            var comment = new JobPriceNote();
            comment.PriceId = PriceId;
            comment.NoteNum = (notepos ?? 0) + 1;
            domainContext.JobPriceNotes.Add(comment);
            // IsBusy is kept true while the context loads or submits, and then the new note is not
            // submitted here.
            if (!IsBusy)
            {
                domainContext.SubmitChanges().Completed += (s2, e2) => PriceCommentsDataGrid.FocusOnNewRow(1, comment, true);
            }
        }

        private void OnPriceCommentsRemoveRow(IEnumerable entities)
        {
            // The sequence is copied first, so removing notes from the context does not change
            // what is being enumerated.
            foreach (var entity in entities.Cast<JobPriceNote>().ToArray())
            {
                 domainContext.JobPriceNotes.Remove(entity);
            }
            SubmitChanges();
        }

        private void SubmitChanges()
        {
            PriceCommentsDataGrid.CancelEdit();

            // Submits only when there is something to save and no other operation is running;
            // otherwise the changes stay pending in the context.
            if (domainContext.HasChanges && !domainContext.IsLoading && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges().Completed += OnCommentDomainContextSubmitChangesCompleted;
            }
        }

        private void OnCommentDomainContextSubmitChangesCompleted(object sender, EventArgs e)
        {
            var submitOperation = sender as System.ServiceModel.DomainServices.Client.SubmitOperation;
            // When CheckError returns false, the grid takes focus and reopens editing.
            if (!RIAHelper.CheckError(submitOperation, false))
            {
                PriceCommentsDataGrid.Focus();
                PriceCommentsDataGrid.BeginEdit();
            }
        }
        
        private void OnInsertStandardCommentClick(object sender, RoutedEventArgs e)
        {
            // The dialog's result is handled in OnViewInsertCommentClosed once the user closes it.
            IncludeComments view = new IncludeComments();

            view.Closed += this.OnViewInsertCommentClosed;
            view.Show();

        }


        private void OnViewInsertCommentClosed(object sender, EventArgs e)
        {
            var view = sender as IncludeComments;

            //If user press Cancel button, DialogResult is False

            if (view.DialogResult == true && view.NoteInformation != null)
            {
                var newNote = new JobPriceNote();

                newNote.PriceId = PriceId;
                newNote.NoteSubject = (string)view.NoteInformation.TxtHeadline;
                newNote.NoteContent = (string)view.NoteInformation.TxtDescription;
                // Same numbering as OnPriceCommentsAddNewRow: one past the highest NoteNum, or 1
                // for an empty list.
                if (domainContext.JobPriceNotes.Count == 0)
                {
                    newNote.NoteNum = 1;
                }
                else
                {
                    newNote.NoteNum = domainContext.JobPriceNotes.Max(n => n.NoteNum) + 1;
                }
                domainContext.JobPriceNotes.Add(newNote);
                // While loading or saving, the new note stays in the context unsaved and goes out
                // with the next SubmitChanges call.
                if (!domainContext.IsBusy())
                {
                    domainContext.SubmitChanges().Completed += (s2, e2) => PriceCommentsDataGrid.FocusOnNewRow(0, newNote, true);
                }
            }

        }
        
        private void OnPriceCommentsCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed into the note before SubmitChanges, which cancels any edit
            // still open in the grid.
            PriceCommentsDataGrid.CommitEdit();
            SubmitChanges();
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy is true whenever either a load or a submit is running.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void WBButtonCheckBoxColumn_Checked(object sender, EventArgs e)
        {
            // During a load or submit the click is ignored, so the note's DisplayNote stays
            // unchanged.
            if (domainContext.IsLoading || domainContext.IsSubmitting)
            {
                return;
            }
            // The clicked button's DataContext is the note of its row.
            var ent = (sender as Button).DataContext as JobPriceNote;
            ent.DisplayNote = !ent.DisplayNote;
            SubmitChanges();

        }
    }
}
