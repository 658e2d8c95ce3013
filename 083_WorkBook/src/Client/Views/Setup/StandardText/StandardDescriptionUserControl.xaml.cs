/*
 * Grid editor for the standard descriptions of one text type, backed by its own
 * StandardDescriptionDomainContext. A host sets TextTypeId and then calls LoadDataToDataGrid. The
 * completed load binds the grid to the context's entity set, selects the first row and sets the
 * column headers for that type. A new row, whether from the grid, AddNedRow or the add hotkey, is
 * created and submitted at once and then opened for editing. A finished cell edit is checked for
 * an empty or duplicate headline and then submitted. IsBusy follows the context's loading and
 * submitting state.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.StandardTexts;
using System.Windows.Threading;
using WorkBook.UI.Infrastructure.View.HotKeys;
using WorkBook.Client.Controls.WBDataGridColumns;

// Importing Directives
// ==========================================================================================================

namespace WorkBook.Client.Views.Setup.StandardText
{
    // ==========================================================================================================
    public partial class StandardDescriptionUserControl : Infrastructure.View.BaseUserControlView
    {
        #region Private Variables
        // ==========================================================================================================
        private StandardDescriptionDomainContext domainContext;
        #endregion Private Variables

        #region Constructors
        // ==========================================================================================================
        public StandardDescriptionUserControl()
        {
            InitializeComponent();
            domainContext = new StandardDescriptionDomainContext();
            // IsBusy mirrors the context, so it is true while a load or submit runs. The cell-edit
            // handler relies on this to avoid starting a second submit.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            // A row added in the grid goes through OnAddedNewRow, which creates and saves the
            // entity itself.
            MainCustomDataGrid.AddingNewRow += OnAddedNewRow;

            this.PressHotKeys += OnPressHotKeysStandardDescription;
        }
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Chooses which descriptions are loaded, the type given to new rows (cast to short) and
        /// the headers SetColumnTiles applies. Set it before calling LoadDataToDataGrid.
        /// </summary>
        public int TextTypeId { get; set; }

        public string Title { get; set; }
        #endregion

        #region Load Overrides
        // ==========================================================================================================
        protected override void OnLoadData(bool isReload)
        {
        }

        #endregion

        #region Load Data

        public void LoadDataToDataGrid()
        {
            // Clearing first removes the rows of any previously loaded type, because the load adds
            // its entities to this same set.
            domainContext.wbStandardDescriptions.Clear();
            domainContext.Load(domainContext.GetwbStandardDescriptionsQuery(TextTypeId)
                ).Completed += OnGetwbStandardTextDescriptionCompleted;
        }

        /// <summary>
        /// Este método é ativado quando os dados são carregados 
        /// do serviço remoto. Este método atribui os dados carregados à grelha
        /// </summary>
        /// <param name="sender">
        /// O objeto que desencadeia este evento
        /// </param>
        /// <param name="e">
        /// Argumentos relacionados com o evento
        /// </param>
        // ==========================================================================================================
        private void OnGetwbStandardTextDescriptionCompleted(object sender, EventArgs e)
        {
            // If CheckError reports an error, the handler stops and the grid keeps its previous
            // source.
            if (RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }
            var list = ((LoadOperation<wbStandardDescription>)sender).Entities;

            // The grid binds to the whole entity set rather than the loaded list, so entities
            // added to the set later appear without rebinding.
            MainCustomDataGrid.ItemsSource = domainContext.wbStandardDescriptions;

            //Update number of records and set selected record
            int nCount = domainContext.wbStandardDescriptions.Count<wbStandardDescription>();

            if (nCount > 0)
            {
                // The first row is selected only if the set is non-empty, since index 0 does not
                // exist in an empty grid.
                MainCustomDataGrid.SelectedIndex = 0;
            }
            // Headers are set after binding. For type 8, columns 2, 3 and 4 become Subject, Body
            // and Index.
            SetColumnTiles();

        }
        #endregion

        #region Event Handlers
        private void OnCellEditEndedMainCustomDataGrid(object sender, DataGridCellEditEndedEventArgs e)
        {
            var itmDes = MainCustomDataGrid.SelectedItem as wbStandardDescription;

            if (itmDes != null)
            {
                // Column 2 holds the headline, which is why the warnings quote its header.
                if (string.IsNullOrEmpty(itmDes.TxtHeadline))
                {
                    MainCustomDataGrid.CancelEdit();
                    WorkBookMessageInputBox.Show("The " + MainCustomDataGrid.Columns[2].Header + " column is empty!", "Warning!", MessageBoxButtons.OK, MessageBoxType.Warning);
                    // RejectChanges reverts every pending change in the context, not only this
                    // cell, before edit mode reopens on the selected row.
                    domainContext.RejectChanges();
                    MainCustomDataGrid.BeginEdit();
                    return;
                }
                else
                if (domainContext.wbStandardDescriptions.Where(p => p.TxtHeadline == itmDes.TxtHeadline).Count() > 1)
                {
                    // The count includes the edited row itself, so more than one means another row
                    // has the same headline. The comparison is exact and case-sensitive.
                    MainCustomDataGrid.CancelEdit();
                    WorkBookMessageInputBox.Show("The " + MainCustomDataGrid.Columns[2].Header + " column is duplicated!", "Warning!", MessageBoxButtons.OK, MessageBoxType.Warning);
                    domainContext.RejectChanges();
                    MainCustomDataGrid.BeginEdit();
                    return;
                }

            }

            // Skipped while a load or submit runs. The change then stays pending until a later
            // cell edit ends while the control is not busy.
            if (domainContext.HasChanges && !IsBusy)
            {
                // Finish any pending edit operations 
                MainCustomDataGrid.CommitEdit();
                // Commits the grid edit into the entity first, so the submit includes the value
                // just typed.
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }
        #endregion Event Handlers

        public void AddNedRow()
        {
            MainCustomDataGrid.AddNewRow();
        }

        public void DeleteRow()
        {
            MainCustomDataGrid.RemoveCurrentRow();
        }

        private void OnPressHotKeysStandardDescription(HotKeyEventArgs e)
        {
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.AddNewRecord)
            {
                MainCustomDataGrid.AddNewRow();
            }

            // Every hotkey is marked handled here, not only AddNewRecord.
            e.Handled = true;
        }

        private void OnAddedNewRow()
        {
            // The TxtTypeID is set before the new entity is submitted.
            var des = new wbStandardDescription();
            des.TxtTypeID = (short)TextTypeId;
            domainContext.wbStandardDescriptions.Add(des);
            // The submit is not awaited, so the row is focused for editing while the save is still
            // running.
            domainContext.SubmitChanges();
            OnAddNewRow(des);
        }

        private void OnAddNewRow(object entity)
        {
            wbStandardDescription item = entity as wbStandardDescription;
            item.TxtTypeID = (short)TextTypeId;
            UpdateAndFocus();
        }

        private void UpdateAndFocus()
        {
            // The grid wraps the entity set assigned on load in a view; before that load it has no
            // source.
            if (MainCustomDataGrid.ItemsSource != null && MainCustomDataGrid.ItemsSource.Cast<object>().Count() > 0)
            {
                Dispatcher dispatcher = MainCustomDataGrid.Dispatcher;
                // Deferred through the dispatcher so the grid has taken in the new row before
                // selecting. With 5 items, index 4, the last, is selected.
                dispatcher.BeginInvoke(() =>
                {
                    MainCustomDataGrid.Focus();
                    int count = MainCustomDataGrid.ItemsSource.Cast<object>().Count() - 1;
                    MainCustomDataGrid.SelectedIndex = count;
                    // UpdateLayout realizes the selected row so that ScrollIntoView can find it.
                    MainCustomDataGrid.UpdateLayout();
                    MainCustomDataGrid.ScrollIntoView(MainCustomDataGrid.SelectedItem, MainCustomDataGrid.Columns[0]);
                    // Editing starts in column 2, the headline column checked when the edit ends.
                    MainCustomDataGrid.CurrentColumn = MainCustomDataGrid.Columns[2];
                    MainCustomDataGrid.BeginEdit();
                });
            }
        }

        public void SetColumnTiles()
        {
            // Type IDs other than 1, 2 and 8 keep the headers defined in markup.
            switch (TextTypeId)
            {
                case 1:
                    MainCustomDataGrid.Columns[3].Header = "Context";
                    MainCustomDataGrid.Columns[2].Header = "Subject";
                    MainCustomDataGrid.Columns[4].Header = "Index";
                    break;
                case 2: //Job Phases
                    MainCustomDataGrid.Columns[3].Header = "Phase description";
                    MainCustomDataGrid.Columns[2].Header = "Phase name";
                    MainCustomDataGrid.Columns[4].Header = "Index";
                    break;
                case 8: //Reminder Text
                    MainCustomDataGrid.Columns[3].Header = "Body";
                    MainCustomDataGrid.Columns[2].Header = "Subject";
                    MainCustomDataGrid.Columns[4].Header = "Index";
                    break;
                default:
                    break;
            }

        }

    }
}
