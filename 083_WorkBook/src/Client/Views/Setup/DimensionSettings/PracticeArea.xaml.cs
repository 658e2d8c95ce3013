/*
 * Lists practice areas in an editable grid and writes each add, delete and cell edit straight to
 * the server through a DimensionSetupDomainContext owned by the page. Adds and deletes arrive as
 * grid events, change the PracticeAreas set and are submitted, and each completed submit calls
 * LoadData when the page is not busy. IsBusy tracks the context's IsLoading and IsSubmitting, and
 * all user-action handlers do nothing while it is true.
 */
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using Controls = WorkBook.Client.Controls;
using System;
using System.Collections;
// using WorkBook.UI.Helper; (namespace held by no part)
using WorkBook.Client.Helper;
using System.Linq;
using WorkBook.UI.Infrastructure.View;
// using Infrastructure.View.Localization; (namespace held by no part)
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Setup.DimensionSettings;
using Infrastructure.View;
namespace WorkBook.Client.Views.Setup.DimensionSettings
{

    [UriMapping("Setup/DimensionSettings/PracticeArea")]
    public partial class PracticeArea : BasePageView
    {
        /// <summary>
        /// Set only after an insert is saved; read and reset by the OnLoadData refresh callback so
        /// the new row gets focus a single time.
        /// </summary>
        object newEntity;
        /// <summary>
        /// PracticeAreas is bound as the grid's item source, so set changes show up as row changes.
        /// </summary>
        DimensionSetupDomainContext domainContext = new DimensionSetupDomainContext();

        public PracticeArea()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(PracticeArea_PropertyChanged);
            PracticeAreaGrid.ItemsSource = domainContext.PracticeAreas;
            PracticeAreaGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(PracticeAreaGrid_AddingNewRow);
            PracticeAreaGrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(PracticeAreaGrid_RemovingSelectedRows);
        }

        private void PracticeArea_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True when either flag is set, for example IsLoading false and IsSubmitting true
            // gives true.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        void PracticeAreaGrid_RemovingSelectedRows(IEnumerable entities)
        {
            if (!IsBusy)
            {
                // Clears pending edits first so only the deletions below reach the server.
                domainContext.RejectChanges();
                // The copy made by ToArray keeps the loop independent of removals from the set;
                // Cast fails on any item that is not a PracticeArea.
                foreach (var cc in entities.Cast<WorkBook.Server.Services.Setup.DimensionSettings.PracticeArea>().ToArray())
                {
                    PracticeAreaGrid.CancelEdit();
                    domainContext.PracticeAreas.Remove(cc);
                }
                PracticeAreaGrid.CancelEdit();
                var saveChanges = domainContext.SubmitChanges();
                saveChanges.Completed += delegate(object ss, EventArgs ee)
                {
                    var saveCangesResult = ss as SubmitOperation;
                    // When the delete fails, RejectChanges restores the removed entities.
                    if (saveCangesResult.HasError)
                        domainContext.RejectChanges();
                    // Skips the reload if the page became busy again.
                    if (!IsBusy)
                        this.LoadData(LoadDataOperationArgs.RefreshNoClear);
                };
            }
        }

        /// <summary>
        /// Creates a "&lt;New&gt;" placeholder and saves it right away, so the new row exists on
        /// the server before the user edits it.
        /// </summary>
        void PracticeAreaGrid_AddingNewRow()
        {
            if (IsBusy) return;
            WorkBook.Server.Services.Setup.DimensionSettings.PracticeArea NewPractice = new WorkBook.Server.Services.Setup.DimensionSettings.PracticeArea();
            NewPractice.PracticeAreaName = "<New>";
            domainContext.PracticeAreas.Add(NewPractice);
            domainContext.DoWhenReady(delegate()
            {
                domainContext.SubmitChanges().Completed += delegate(object s, EventArgs e)
                {
                    // An error discards the pending insert; success keeps the entity so the next
                    // refresh can focus it.
                    if ((s as SubmitOperation).HasError)
                        domainContext.RejectChanges();
                    else
                        newEntity = NewPractice;
                    if (!IsBusy)
                        this.LoadData(LoadDataOperationArgs.RefreshNoClear);
                };
            }, null, 30);


        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!IsBusy)
            {
                domainContext.Refresh<WorkBook.Server.Services.Setup.DimensionSettings.PracticeArea>(domainContext.GetPracticeAreaQuery()).Completed += delegate(object ss, EventArgs ee)
                {
                    // newEntity is cleared after focusing so later refreshes leave the focus
                    // alone.
                    if (newEntity != null)
                    {
                        PracticeAreaGrid.FocusOnNewRow(1, newEntity, true);
                        newEntity = null;
                    }
                };
            }
        }

        private void New_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy) return;
            PracticeAreaGrid.AddNewRow();
        }

        private void Del_Click(object sender, RoutedEventArgs e)
        {
              if (IsBusy) return;
              PracticeAreaGrid.RemoveSelectedRows();
        }

        private void PracticeAreaGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            // Nothing to save after a cancelled edit.
            if (e.EditAction == DataGridEditAction.Cancel) return;
            if (IsBusy) return;
            // Avoids an empty submit and avoids starting a second submit while one is running.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                // Commits the row edit into the entity so the submit includes it.
                PracticeAreaGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }
    }
}
