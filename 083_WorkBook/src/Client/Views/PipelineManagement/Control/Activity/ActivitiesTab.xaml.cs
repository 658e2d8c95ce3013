/*
 * Backs a tab that lists the activities of one resource in grdMain and the attributes of the
 * selected activity in grdAttr, both read from one PipelineManagementDomainContext. Setting RessId
 * reloads the activity list, and selecting a row sets RessourceActivityId so the next load fetches
 * that activity's attributes. Changing either id first discards the context's pending edits. Cell
 * edits, attribute adds and deletes, and row removals are each submitted at once and followed by a
 * reload, while new rows are created through ActitvityFollowUpList rather than in the grid.
 * Attribute value editors are built in code, one per data type code, as each cell's Grid loads.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.Generic;

using WorkBook.UI;
// using WorkBook.UI.Infrastructure.Event; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Converter;
// using WorkBook.Client.Infrastructure.Resource; (namespace held by no part)
// using WorkBook.Client.ViewModels.Data; (namespace held by no part)
// using WorkBook.Client.Infrastructure.Security; (namespace held by no part)
// using WorkBook.Client.Controls.CustomAttribute; (namespace held by no part)
// using WorkBook.Client.Pages.GeneralMaster; (namespace held by no part)
using Infrastructure.View;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Views.PipelineManagement.ResourceSearches;
// using WorkBook.Client.ViewModel.PipelineManagement; (namespace held by no part)
// using WorkBook.Client.Views.PipelineManagement.SourceSearches; (namespace held by no part)
using WorkBook.Client.Views.PipelineManagement.ActivityFollowUp;

using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.PipelineManagement.Control.Activity
{
    public partial class ActivitiesTab : BaseUserControlView
    {
        /// <summary>
        /// The callback runs only when the value actually differs, and it discards every
        /// unsubmitted change in pMDomainContext so edits made for the previous resource are not
        /// carried over to the next one.
        /// </summary>
        public static readonly DependencyProperty RessIdProperty =
            DependencyProperty.Register("RessId", typeof(int), typeof(ActivitiesTab), new PropertyMetadata(0,
                new PropertyChangedCallback((s2, e2) =>
                {
                    var view = s2 as ActivitiesTab;
                    if (view == null) return;
                    view.pMDomainContext.RejectChanges();
                })));

        public int RessId
        {
            get { return (int)GetValue(RessIdProperty); }
            // The reload here runs only when the value is assigned through this wrapper; a value
            // set by a binding or by SetValue directly reaches only the callback above, which
            // rejects changes without loading.
            set { SetValue(RessIdProperty, value); NotifyPropertyChanged("RessId");
            OnLoadData(true);
            }
        }

        /// <summary>
        /// Holds the activity whose attributes are queried and is set from the grid selection. As
        /// with RessId, a differing value drops pending changes in pMDomainContext, including
        /// unsaved attribute edits of the previously selected activity.
        /// </summary>
        public static readonly DependencyProperty RessourceActivityIdProperty =
            DependencyProperty.Register("RessourceActivityId", typeof(int), typeof(ActivitiesTab),
                new PropertyMetadata(0, new PropertyChangedCallback((s2, e2) =>
                {
                    var view = s2 as ActivitiesTab;
                    if (view == null) return;
                    view.pMDomainContext.RejectChanges();
                })));

        /// <summary>
        /// View over the resource's activities, ordered newest ActivityDate first and, for equal
        /// dates, newest UpdateDate first; the load methods refresh it once the activity query
        /// completes.
        /// </summary>
        private PagedCollectionView filterPCV;

        /// <summary>
        /// Flag handed to GetActivitiesQuery together with RessId; chkDone_Click keeps it in step
        /// with the done checkbox.
        /// </summary>
        private bool isChecked;

        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; NotifyPropertyChanged("IsChecked"); }
        }

        public int RessourceActivityId
        {
            get { return (int)GetValue(RessourceActivityIdProperty); }
            set { SetValue(RessourceActivityIdProperty, value); }
        }

        /// <summary>
        /// Holds activities, attributes, attribute details and pipelines for this tab; every grid
        /// edit and submit goes through this one context.
        /// </summary>
        private PipelineManagementDomainContext pMDomainContext = new PipelineManagementDomainContext();
        /// <summary>
        /// Used here only for its busy state, which drives IsBusy, and to drop its pending changes
        /// before rows are removed.
        /// </summary>
        private ActivityFollowUpDomainContext activityDomainContext = new ActivityFollowUpDomainContext();

        public ActivitiesTab()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            filterPCV = new System.Windows.Data.PagedCollectionView(pMDomainContext.ResActivityTemps.OrderByDescending(x => x.ActivityDate).ThenByDescending(z => z.UpdateDate));
            grdMain.ItemsSource = filterPCV;
            grdAttr.ItemsSource = pMDomainContext.ActivityAttrs;
            ((WBAutoCompleteColumn)grdMain["WbaPipeline"]).ItemsSource = pMDomainContext.ResActivityPipelines;
            // Mirrors the follow-up context's load and submit state into IsBusy.
            activityDomainContext.PropertyChanged += activityDomainContext_PropertyChanged;
            // Adding and removing rows in grdMain are handled by the methods below instead of by
            // editing the collection directly.
            grdMain.AddingNewRow += new WBDataGrid.AddingRowDelegate(grdMain_AddNewRow);
            grdMain.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(grdMain_RemoveRows);
        }

        private void activityDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // While this is true, OnLoadData(bool) skips its queries entirely.
            IsBusy = activityDomainContext.IsLoading || activityDomainContext.IsSubmitting;
        }

        /// <summary>
        /// Full load that refreshes attribute details, the selected activity's attributes and the
        /// resource's activities, then also loads pipelines for the autocomplete column and the
        /// contacts data source. The three Refresh calls are issued without waiting on each other,
        /// and only the activity query's completion is handled.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            DomainContextExtensionLoadMergeRefresh.Refresh(pMDomainContext, pMDomainContext.GetAttributeDetailQuery());
            DomainContextExtensionLoadMergeRefresh.Refresh(pMDomainContext, pMDomainContext.GetActivityAttributesQuery(this.RessourceActivityId));
            DomainContextExtensionLoadMergeRefresh.Refresh(pMDomainContext, pMDomainContext.GetActivitiesQuery(this.RessId, IsChecked)).Completed += (s2, e2) =>
            {
                // PagedCollectionView does not allow Refresh while an item is being added or
                // edited, so a pending grid edit defers the re-sort until a later load.
                if (!filterPCV.IsAddingNew && !filterPCV.IsEditingItem)
                {
                    filterPCV.Refresh();
                }
                // Picks the first row only when nothing is selected and the list is non-empty;
                // changing the selection raises grdMain_SelectionChanged, which loads that
                // activity's attributes.
                if (grdMain.SelectedIndex == -1 && grdMain.ItemsSource.Cast<ResActivityTemp>().Any())
                    grdMain.SelectedIndex = 0;
            };
            pMDomainContext.Load(pMDomainContext.GetResActivityPipelineQuery());
            (Resources["ddsContacts"] as DomainDataSource).Load();
        }

        /// <summary>
        /// Lighter load used after edits and selection changes. When the tab is not active it only
        /// marks itself dirty, and when IsBusy is true it does nothing, so calls made during a load
        /// or submit of the follow-up context are dropped. A reload (true) leaves selection and
        /// contacts alone; false also selects the first row if none is selected and reloads
        /// contacts. Neither branch reloads pipelines.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (IsActive == false)
            {
                IsDirty = true;
                return;
            }
            if (isReload == true)
            {
                if (IsBusy == false)
                {
                    DomainContextExtensionLoadMergeRefresh.Refresh(pMDomainContext, pMDomainContext.GetAttributeDetailQuery());
                    DomainContextExtensionLoadMergeRefresh.Refresh(pMDomainContext, pMDomainContext.GetActivityAttributesQuery(this.RessourceActivityId));
                    DomainContextExtensionLoadMergeRefresh.Refresh(pMDomainContext, pMDomainContext.GetActivitiesQuery(this.RessId, IsChecked)).Completed += (s2, e2) =>
                    {

                        if (!filterPCV.IsAddingNew && !filterPCV.IsEditingItem)
                        {
                            filterPCV.Refresh();
                        }
                    };
                }
            }
            else
            {

                if (IsBusy == false)
                {
                    DomainContextExtensionLoadMergeRefresh.Refresh(pMDomainContext, pMDomainContext.GetAttributeDetailQuery());
                    DomainContextExtensionLoadMergeRefresh.Refresh(pMDomainContext, pMDomainContext.GetActivityAttributesQuery(this.RessourceActivityId));
                    DomainContextExtensionLoadMergeRefresh.Refresh(pMDomainContext, pMDomainContext.GetActivitiesQuery(this.RessId, IsChecked)).Completed += (s2, e2) =>
                    {

                        if (!filterPCV.IsAddingNew && !filterPCV.IsEditingItem)
                        {
                            filterPCV.Refresh();
                        }
                        if (grdMain.SelectedIndex == -1 && grdMain.ItemsSource.Cast<ResActivityTemp>().Any())
                            grdMain.SelectedIndex = 0;
                    };
                    (Resources["ddsContacts"] as DomainDataSource).Load();
                }
            }
        }

        /// <summary>
        /// Puts the grid into edit mode on item at the given column index, which must be valid for
        /// grid.Columns. The row is scrolled into view and selected before CurrentColumn and
        /// BeginEdit are applied to it.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            grid.Focus();
            grid.ScrollIntoView(item, grid.Columns[0]);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }

        /// <summary>
        /// Builds the value editor for an attribute cell from the Grid's Tag, the attribute's data
        /// type code: 4 a date picker, 5 a time picker, 6 an autocomplete combo of the attribute's
        /// details, 7 no editor, and anything else a wrapping text box. Each editor binds two-way
        /// to the attribute's Value, most through BasicSettingConverter with a parameter naming the
        /// control kind. A null Tag adds no editor.
        /// </summary>
        private void GridValue_Loaded(object sender, RoutedEventArgs e)
        {
            var grid = sender as Grid;
            var act = grid.DataContext as ActivityAttr;
            if (grid.Tag == null)
                return;

            switch (grid.Tag.ToString())
            {
                case "4":
                    {
                        var datePicker = new WBDatePicker();
                        var valBind = new Binding("Value");
                        valBind.Mode = BindingMode.TwoWay;
                        valBind.Converter = new BasicSettingConverter();
                        valBind.ConverterParameter = "DatePicker";
                        datePicker.SetBinding(WBDatePicker.SelectedDateProperty, valBind);
                        grid.Children.Add(datePicker);
                    }
                    break;
                case "5":
                    {
                        var datePicker = new TimePicker();
                        var valBind = new Binding("Value");
                        valBind.Mode = BindingMode.TwoWay;
                        valBind.Converter = new BasicSettingConverter();
                        valBind.ConverterParameter = "TimePicker";
                        datePicker.SetBinding(TimePicker.ValueProperty, valBind);
                        grid.Children.Add(datePicker);
                    }
                    break;
                case "6":
                    {
                        var pmDomainContext = pMDomainContext;
                        if (pmDomainContext == null) break;
                        var comboBox = new WBAutoCompleteComboBox();
                        // Only active details of this attribute are offered.
                        comboBox.ItemsSource = pmDomainContext.AttributeDetails.Where(r => r.AttributeId == act.AttributeId && r.IsActive == true);

                        comboBox.SelectedValuePath = "AttributeDetailId";
                        comboBox.DataContext = act;
                        var valBind = new Binding("Value"); valBind.Mode = BindingMode.TwoWay;
                        comboBox.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, valBind);
                        int defaultValue = 0;
                        // When the stored Value parses as an integer, the detail of the same
                        // attribute whose DetailNum equals it is preselected; for example Value
                        // "3" selects the detail with DetailNum 3. SingleOrDefault throws if two
                        // details share that number, and a non-numeric Value leaves the selection
                        // to the binding.
                        if (Int32.TryParse(act.Value, out defaultValue))
                        {
                            var val = pmDomainContext.AttributeDetails.SingleOrDefault(r => r.AttributeId == act.AttributeId && r.DetailNum == defaultValue);
                            comboBox.SelectedItem = val;
                        }
                        grid.Children.Add(comboBox);

                    }
                    break;
                case "7":
                    // Type 7 gets no editor; the attribute grid leaves edit mode at once.
                    grdAttr.CancelEdit();
                    break;
                default:
                    var textBox = new TextBox();
                    textBox.TextWrapping = TextWrapping.Wrap;
                    var valueBind = new Binding("Value"); valueBind.Mode = BindingMode.TwoWay;
                    valueBind.Converter = new BasicSettingConverter();
                    // Converter parameter by type: 2 integer, 3 real, and 1 or any unknown code
                    // plain text.
                    switch (grid.Tag.ToString())
                    {
                        case "2": valueBind.ConverterParameter = "TextBoxInteger"; break;
                        case "3": valueBind.ConverterParameter = "TextBoxReal"; break;
                        case "1":
                        default: valueBind.ConverterParameter = "TextBox"; break;
                    }
                    textBox.Tag = grid.Tag.ToString();
                    textBox.SetBinding(TextBox.TextProperty, valueBind);
                    var tagBind = new Binding("DataType");
                    textBox.SetBinding(FrameworkElement.TagProperty, tagBind);
                    grid.Children.Add(textBox);
                    break;
            }
        }
        /// <summary>
        /// Loads contacts when the main grid loads, in addition to the loads in OnLoadData.
        /// </summary>
        private void grdMain_loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            DomainDataSource ds = this.Resources["ddsContacts"] as DomainDataSource;
            ds.Load();

        }

        /// <summary>
        /// Display side of type 6 attributes: the text block shows Value through
        /// BasicSettingConverter, with all of the attribute's details as converter parameter,
        /// inactive ones included, unlike the editor. The list is taken once when the block loads,
        /// so details loaded later are not in it. Other data types keep their XAML binding.
        /// </summary>
        private void OnTextBlockComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBlock;
            if (textBox == null) return;

            var pmDomainContext = pMDomainContext;
            if (pmDomainContext == null) return;

            var act = textBox.DataContext as ActivityAttr;
            if (act == null)
                return;

            if (act.DataType != 6)
                return;
            var valBind = new Binding("Value"); valBind.Mode = BindingMode.TwoWay;
            valBind.Converter = new BasicSettingConverter();
            valBind.ConverterParameter =
            pmDomainContext.AttributeDetails.Where(a => a.AttributeId == (textBox.DataContext as ActivityAttr).AttributeId).ToList();

            textBox.SetBinding(TextBlock.TextProperty, valBind);

        }

        /// <summary>
        /// Commits the row as soon as the done checkbox changes, so the value reaches the entity
        /// without the user leaving the cell.
        /// </summary>
        private void DoneCheckBox_Changed(object sender, WBCheckBoxColumnEventArgs e)
        {
            grdMain.CommitEdit();
        }

        private void CustomCheckBox_ChangeValue(object sender, bool isChecked)
        {
            // Same immediate commit for checkbox values in the attribute grid.
            grdAttr.CommitEdit();
        }

        /// <summary>
        /// Adds an attribute to the selected activity: opens AttributeList for that activity and,
        /// on OK, creates an ActivityAttr with a fresh Guid whose value starts as the attribute's
        /// default, submits it and reloads. With no activity selected nothing happens.
        /// </summary>
        private void AddNewAttributeButton(object sender, RoutedEventArgs e)
        {
            if (grdMain.SelectedItem != null)
            {
                ResActivityTemp resActTemp = grdMain.SelectedItem as ResActivityTemp;
                if (resActTemp == null) return;
                var dlg = new AttributeList();
                dlg.LoadDefaultData(resActTemp.RessourceActivityId);
                dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult == true)
                    {
                        var pmDomainContext = pMDomainContext;
                        if (pmDomainContext == null) return;
                        var attr = dlg.SelectedAttribute as Server.Services.PipelineManagement.Attribute;
                        if (attr == null) return;
                        var actAttr = new ActivityAttr()
                        {
                            Id = Guid.NewGuid(),
                            AttributeId = attr.AttributeId,
                            AttributeName = attr.AttributeName,
                            DataType = attr.DataType,
                            Value = attr.DefaultValue,
                            ResourceActivityId = resActTemp.RessourceActivityId
                        };

                        pmDomainContext.ActivityAttrs.Add(actAttr);
                        // The submit covers every pending change in pMDomainContext, not only the
                        // new attribute.
                        pmDomainContext.SubmitChanges().Completed += (s3, e3) =>
                        {
                            OnLoadData(true);
                        };
                    }
                };
                dlg.Show();
            }
        }

        private void DeleteAttributeButton(object sender, RoutedEventArgs e)
        {
            if (grdAttr.SelectedItem == null)
                return;

            // Deletes the selected attribute after a yes/no prompt whose text is message 64401.
            var msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Question);
            msgBox.Closed += (s2, e2) =>
            {


                if (msgBox.MessageBoxResult != System.Windows.MessageBoxResult.Yes)
                    return;

                var pmDomainContext = pMDomainContext;
                if (pmDomainContext == null) return;
                // The selection is read when the box closes, not when the button was clicked, so
                // the row selected at that moment is the one removed.
                var actAttr = grdAttr.SelectedItem as ActivityAttr;
                if (actAttr == null) return;
                pmDomainContext.ActivityAttrs.Remove(actAttr);
                pmDomainContext.SubmitChanges().Completed += (s3, e3) =>
                {
                    OnLoadData(true);
                };
            };
            msgBox.Show();
        }

        private void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Deselection alone is ignored.
            if (e.AddedItems == null || e.AddedItems.Count == 0)
                return;
            ResActivityTemp res = e.AddedItems.OfType<ResActivityTemp>().FirstOrDefault();
            if (res == null)
                return;
            if (!pMDomainContext.HasChanges)
            {
                // Storing the new id rejects pending changes when it differs from the previous
                // one; OnLoadData(false) below then fetches that activity's attributes.
                RessourceActivityId = res.RessourceActivityId;
            }
            else
            {
                RessourceActivityId = res.RessourceActivityId;
            }
            OnLoadData(false);
        }

        private void grdMain_AddNewRow()
        {
            // New rows are not added in the grid; ActitvityFollowUpList creates an activity for
            // the current resource, and when it signals completion the full load brings the new
            // activity in.
            ActitvityFollowUpList act = new ActitvityFollowUpList();

            act.CreateActivity(this.RessId, false);
            act.OnCreateDone += (s2, e2) =>
            {
                OnLoadData(LoadDataOperationArgs.Default);
            };
        }

        private void grdMain_RemoveRows(System.Collections.IEnumerable entities)
        {
            // Deletes the selected activities: each is loaded as a ResActivity entity and removed
            // once its load completes, and a single SubmitChanges runs after the last load.
            // Pending changes in the follow-up context are dropped first.
            activityDomainContext.RejectChanges();
            // Copied to an array so the count is fixed before any load callback runs.
            var items = entities.Cast<object>().ToArray();
            // Counts outstanding loads; three rows start it at 3, completions take it to 2, 1 and
            // 0, and only the third submits. An empty selection issues no load and submits
            // nothing.
            int pendingLoads = items.Length;
            // Each item must be a ResActivityTemp; the foreach cast throws otherwise.
            foreach (ResActivityTemp item in items)
            {
                grdMain.CancelEdit();
                // Declared inside the loop, so each completion handler captures its own id.
                ResActivity resAct = new ResActivity();
                resAct.RessourceActivityId = item.RessourceActivityId;

                // Each activity is loaded as a ResActivity; the removals are submitted together
                // once every selected row has been loaded.
                pMDomainContext.Load(pMDomainContext.GetResActivitiesQuery(resAct.RessourceActivityId)).Completed += delegate(object s2, EventArgs e2)
                {
                    // Removes the entity matching this row's id; the order in which loads finish
                    // does not matter because only the final completion submits.
                    pMDomainContext.ResActivities.Remove(pMDomainContext.ResActivities.SingleOrDefault(x => x.RessourceActivityId == resAct.RessourceActivityId));
                    pendingLoads--;
                    if (pendingLoads > 0) return;

                    pMDomainContext.SubmitChanges().Completed += (s3, e3) =>
                    {
                        this.OnLoadData(LoadDataOperationArgs.Default);
                    };
                };
            }
        }

        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Skipped while the context is busy, so an edit ending during a submit stays pending
            // until a later submit.
            if (pMDomainContext.IsBusy()) return;
            // Commits the row and, if the context has changes, submits them and runs the full
            // load.
            grdMain.CommitEdit();
            if (pMDomainContext.HasChanges)
            {
                pMDomainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    OnLoadData(LoadDataOperationArgs.Default);
                };
            }
        }

        private void grdAttr_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Same as the activity grid, but reloads through OnLoadData(true), which keeps the
            // current selection and is skipped when the tab is inactive or busy.
            if (pMDomainContext.IsBusy()) return;
            grdAttr.CommitEdit();
            if (pMDomainContext.HasChanges)
            {
                pMDomainContext.SubmitChanges().Completed += (s3, e3) =>
                {
                    OnLoadData(true);
                };
            }
        }

        private void chkDone_Click(object sender, RoutedEventArgs e)
        {
            // An unchecked or indeterminate box both give false; the new flag then reloads the
            // activity list.
            if (chkDone.IsChecked == true)
            {
                IsChecked = true;
            }
            else
            {
                IsChecked = false;
            }
            OnLoadData(true);
        }
    }
}
