/*
 * Code-behind for an attribute setup view: a master grid of attributes, each with a per-row detail
 * grid of named detail values, kept in step with a RIA domain context. Loading runs as a chain.
 * OnLoadData refreshes all attribute details, its completion clears and loads the attributes, and
 * that completion wraps each Attribute entity in an AttributeSetupType row whose PropertyChanged
 * copies edits back into the entity. Cell edits and the add and delete buttons submit the context,
 * and a completed submit reloads the data. Flags such as isAddNewAttribute, isChangedDataType and
 * isloaded carry intent from a button or edit into the later reload, and IsBusy, mirrored from the
 * context, keeps a new submit from starting while another operation runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Converter;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Helper;
// using WorkBook.Infrastructure.View.UriMapper; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.Miscellaneous;
using WorkBook.UI;
using CustomControls = WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr;
#region 8857: View Attribute setup
// The tree grid rows' status (ParentGridEntity, WorkBook.Client.Controls); the menu has one of the same name.
using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus;
namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    [UriMapping("Setup/Miscellaneous/AttributeSetup")]
    public partial class AttributeSetup
    {
        #region Private variables
        /// <summary>
        /// Single domain context shared by every load and submit on this view; the load chain
        /// clears and refills its Attributes and AttributeDetails entity sets, so anything read
        /// from them reflects the most recent load.
        /// </summary>
        private readonly AttributeSetupDomainContext dc = new AttributeSetupDomainContext();
        /// <summary>
        /// Row wrappers shown in the master grid; LoadParentGridData replaces this with a new
        /// collection on every rebuild rather than updating it in place.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<AttributeSetupType>
            attributeSetupTypeList =
                new System.Collections.ObjectModel.ObservableCollection<AttributeSetupType>();
        /// <summary>
        /// Set to false by the text handlers when an edited cell is left blank; the master grid's
        /// cell-edit handler submits only while it is true.
        /// </summary>
        private bool isValid;
        /// <summary>
        /// Set by the add-attribute button so that the next LoadParentGridData selects the last
        /// row; reset at the end of that rebuild.
        /// </summary>
        private bool isAddNewAttribute;
        /// <summary>
        /// Data type choices fed to every data type auto-complete box; filled in OnLoadData.
        /// </summary>
        private List<EnumDescr> dataTypeList = new List<EnumDescr>();
        /// <summary>
        /// Detail grid of the row whose details were last shown; the add-attribute button commits
        /// its pending edit before submitting.
        /// </summary>
        private CustomDataGrid currentAttributeDetailDataGrid;
        /// <summary>
        /// Marks that a detail row was added, so OnSubmitChangesCompleted reloads the detail list;
        /// OnSubmitAddCompleted clears it after a successful add.
        /// </summary>
        private bool isAddNewAttributeDetail;
        /// <summary>
        /// Set when a row's data type changes; LoadParentGridData then moves the current column to
        /// the third column and clears it.
        /// </summary>
        private bool isChangedDataType;
        /// <summary>
        /// When false, LoadParentGridData still builds new wrappers but leaves the grid's existing
        /// ItemsSource in place.
        /// </summary>
        private bool isloaded = true;
        /// <summary>
        /// Row selected in the master grid, kept by the selection handler; used to restore the
        /// selection after a rebuild and to check the default value after a detail submit.
        /// </summary>
        private AttributeSetupType currentAttribute;
        /// <summary>
        /// Scratch holder for the lookup details of the cell being built; each binding keeps the
        /// list instance it was given, so reassigning this field later does not change cells built
        /// earlier.
        /// </summary>
        private List<AttributeDetail> tempSourceCombobox;
        #endregion Private variables

        /// <summary>
        /// Wires the subgrid request to LoadAttributeDetail, mirrors the context's busy state into
        /// IsBusy, and sorts the master grid ascending by Tag. isValid starts true so the first
        /// cell edit can submit.
        /// </summary>
        public AttributeSetup()
        {
            InitializeComponent();
            AttributeSetupDataGrid.LoadDataForSubgrid += AttributeSetupDataGrid_LoadDataForSubgrid;

            dc.PropertyChanged += DomainContext_PropertyChanged;
            AttributeSetupDataGrid.SortDescriptions.Add(new SortDescription("Tag", ListSortDirection.Ascending));
            AttributeSetupDataGrid.CellEditEnded += AttributeSetupDataGrid_CellEditEnded;
            isValid = true;
        }

        /// <summary>
        /// Starts the load chain. The enum message settings load in parallel and the data type list
        /// is read from the helper right after that load is started. All attribute details are then
        /// refreshed, and OnGetListAttributeDetailQuery_Completed loads the attributes. isReload is
        /// not read here, so a first load and a reload follow the same path.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            Helper.BatchLoaderV2 batchLoader = EnumMessageBasicSettingHelper.LoadData();
            batchLoader.Load(Helper.BatchLoaderV2.BatchLoaderMode.Parallel);
            dataTypeList = EnumMessageBasicSettingHelper.GetEnumDescr(390);
            dc.Refresh<AttributeDetail>(dc.GetListAttributeDetailQuery()).Completed += OnGetListAttributeDetailQuery_Completed;
        }

        #region Multiple Filter Setting
        /// <summary>
        /// Select all the text 
        /// </summary>
        /// <param name="sender">the textbox</param>
        /// <param name="e">events arguments</param>
        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Attached to the default value text boxes built in DefaultValueStackPanel_Loaded, so
            // the whole current value is selected when the editor appears and typing replaces it.
            var textBox = sender as TextBox;
            textBox.SelectAll();
        }
        #endregion Multiple Filter Setting

        #region Remove all the Forcus
        /// <summary>
        /// A blank text in a grid cell marks the edit invalid, returns focus to the attribute name
        /// column of the same row in edit mode, and rejects every pending change in the context,
        /// not just this cell's. Text outside a DataGridCell, or a box with no DataContext, leaves
        /// isValid true.
        /// </summary>
        private void textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var textBox = sender as TextBox;
            var cell = textBox.FindParent<DataGridCell>();
            isValid = true;
            if (cell != null && textBox.DataContext != null && string.IsNullOrWhiteSpace(textBox.Text))
            {
                isValid = false;
                var column =
                    AttributeSetupDataGrid["clAttributeName"];

                AttributeSetupDataGrid.FocusOnNewRow(column.DisplayIndex, textBox.DataContext, true);
                AttributeSetupDataGrid.BeginEdit();
                dc.RejectChanges();
            }
        }

        /// <summary>
        /// Same blank-text check as the TextChanged handler, but after rejecting the changes on
        /// leaving the box, the master rows are rebuilt from the reverted entities so the grid
        /// shows the old values.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            var cell = textBox.FindParent<DataGridCell>();
            isValid = true;
            if (cell != null && textBox.DataContext != null && string.IsNullOrWhiteSpace(textBox.Text))
            {
                isValid = false;
                dc.RejectChanges();
                LoadParentGridData();
            }
        }
        #endregion
        #region delete current row
        /// <summary>
        /// Asks for confirmation before deleting the selected attribute; the deletion itself
        /// happens in MsgBoxDeleteTextMessage_Closed once the box closes.
        /// </summary>
        private void btnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            if (AttributeSetupDataGrid.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show(
                       "Please chose an item to delete", "WorkBook",
                       MessageBoxButtons.OK);
                return;
            }
            var msgBox = new WorkBookMessageInputBox("WorkBook", "Delete this attribute?",
                                                             MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msgBox.Closed += MsgBoxDeleteTextMessage_Closed;
            msgBox.Show();
        }

        /// <summary>
        /// Raised by the master grid when a row's subgrid needs data; loads the details of the
        /// selected attribute.
        /// </summary>
        private void AttributeSetupDataGrid_LoadDataForSubgrid()
        {
            LoadAttributeDetail();
        }

        /// <summary>
        /// End editing of the datagrid
        /// </summary>
        /// <param name="sender">AttributeDetailDataGrid</param>
        /// <param name="e">Event arguments</param>
        private void AttributeDetailDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as CustomDataGrid).CommitEdit();

            // Detail edits submit whenever the context has changes and no load or submit is
            // running; unlike the master grid, no validation or isValid check is made here. When
            // busy, the change stays pending for a later submit.
            if (!IsBusy)
            {
                if (dc.HasChanges)
                    dc.SubmitChanges().Completed += OnSubmitChangesCompleted;
            }
        }

        /// <summary>
        /// Set the AttributeDetailDataGrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AttributeSetupDataGrid_RowDetailsVisibilityChanged(object sender, DataGridRowDetailsEventArgs e)
        {
            // Store the detail datagird to the currentAttributeDetailDataGrid object
            var detailDataGird = e.DetailsElement.FindName("AttributeDetailDataGrid") as CustomDataGrid;

            // The reference is only replaced when the details template holds a detail grid, so a
            // row without one keeps the previous grid as current.
            if (detailDataGird != null)
                currentAttributeDetailDataGrid = detailDataGird;
        }

        /// <summary>
        /// Datagrid datetype combo box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatatypeComboBoxLoaded(object sender, RoutedEventArgs e)
        {

        }
        #endregion
        #region Add New Row
        /// <summary>
        /// Adds a new active attribute with a placeholder name to the context and, if nothing is
        /// loading or submitting, submits it straight away. When busy, the entity stays added but
        /// unsubmitted and goes out with a later submit.
        /// </summary>
        private void BtnAddNewRow_Click(object sender, RoutedEventArgs e)
        {
            var attribute = new Server.Services.Setup.Miscellaneous.Attribute { DataType = 1, IsActive = true, AttributeName = "[Attribute name]" };
            dc.Attributes.Add(attribute);

            if (!IsBusy)
            {
                if (dc.HasChanges)
                {
                    isAddNewAttribute = true;

                    // Pending edits in both grids are committed first so they are carried in the
                    // same submit as the new attribute.
                    if (currentAttributeDetailDataGrid != null)
                        currentAttributeDetailDataGrid.CommitEdit();

                    AttributeSetupDataGrid.CommitEdit();

                    // SubmitChanges_Completed reloads without checking the operation for errors.
                    dc.SubmitChanges().Completed += SubmitChanges_Completed;
                }
            }
        }

        /// <summary>
        /// Runs after the confirmation box closes; only OK with a row still selected deletes. The
        /// delete call is made on the context and then submitted, and a successful submit reloads
        /// the data.
        /// </summary>
        private void MsgBoxDeleteTextMessage_Closed(object sender, EventArgs e)
        {
            var msgBox = sender as WorkBookMessageInputBox;
            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                if (AttributeSetupDataGrid.SelectedItem != null)
                {
                    var seletedAttribute = AttributeSetupDataGrid.SelectedItem as AttributeSetupType;


                    dc.DeleteAttributeSP(seletedAttribute.AttributeId);
                    if (!IsBusy)
                    {
                        dc.SubmitChanges().Completed += OnUpdateDeleteSubmitChangesCompleted;
                    }
                }
            }
        }

        private void AddAttributeDetailButton_Click(object sender, RoutedEventArgs e)
        {
            var parentItem = AttributeSetupDataGrid.SelectedItem as AttributeSetupType;
            // The next detail number is one more than the highest existing DetailNum, or 1 when
            // the list is empty or the highest is 0. For details numbered 2 and 5 the new one gets
            // 6; for a single detail numbered 0 it gets 1.
            int max = parentItem.ListAttributeDetail.Count > 0 ? parentItem.ListAttributeDetail.Max(x => x.DetailNum) != 0
                                                                         ? parentItem.ListAttributeDetail.Max(
                                                                             x => x.DetailNum) + 1
                                                                         : 1
                          : 1;
            var attributeDetail = new AttributeDetail
                                      {
                                          DetailNum = max,
                                          DetailName = "[Detail name]",
                                          AttributeId = parentItem.AttributeId,
                                          IsActive = true
                                      };
            // The new detail goes into the parent row's list, so the detail grid shows it at once,
            // and into the context's entity set, so the submit sends it.
            parentItem.ListAttributeDetail.Add(attributeDetail);
            isAddNewAttributeDetail = true;
            dc.AttributeDetails.Add(attributeDetail);
            if (!IsBusy)
            {
                if (dc.HasChanges)
                {
                    // The grid rows must not be replaced while this submit runs.
                    // OnSubmitAddCompleted sets the flag back to true.
                    isloaded = false;
                    dc.SubmitChanges().Completed += OnSubmitAddCompleted;
                }
            }
        }
        #endregion
        /// <summary>
        /// Keeps each Attribute entity in step with its row wrapper. A change to DataType sets a
        /// default value suited to the new type; a change to any other property copies the name,
        /// data type, active flag, tag and default value across.
        /// </summary>
        private void AttributeSetupType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var attributeSetupType = sender as AttributeSetupType;
            // The lookup goes by AttributeId and can return null; there is then no entity to
            // update.
            Server.Services.Setup.Miscellaneous.Attribute attribute =
                dc.Attributes.Where(x => x.AttributeId == attributeSetupType.AttributeId).FirstOrDefault();
            if (attribute == null)
                return;

            // Example: switching to Numeric sets DefaultValue to "0" on both the entity and the
            // wrapper. Switching to UnicodeString or YesNo changes only the entity's value. Lookup
            // takes the id of the first detail of this attribute found in the context and leaves
            // the value unchanged when there is none.
            if (e.PropertyName == "DataType")
            {
                isChangedDataType = true;
                attribute.DataType = attributeSetupType.DataType;
                switch (attributeSetupType.DataType)
                {
                    case (int)EnumMaster.AttributeType.UnicodeString:
                        attribute.DefaultValue = "";
                        break;
                    case (int)EnumMaster.AttributeType.Currency:
                    case (int)EnumMaster.AttributeType.Numeric:
                        attribute.DefaultValue = "0";
                        attributeSetupType.DefaultValue = "0";
                        break;
                    case (int)EnumMaster.AttributeType.Date:
                        attribute.DefaultValue = "";
                        attributeSetupType.DefaultValue = "";
                        break;
                    case (int)EnumMaster.AttributeType.Time:
                        attribute.DefaultValue = "";
                        attributeSetupType.DefaultValue = "";
                        break;
                    case (int)EnumMaster.AttributeType.Lookup:
                        var attributeDetail =
                            dc.AttributeDetails.Where(x => x.AttributeId == attributeSetupType.AttributeId).FirstOrDefault();
                        if (attributeDetail != null)
                            attribute.DefaultValue = attributeDetail.AttributeDetailId.ToString();
                        break;
                    case (int)EnumMaster.AttributeType.YesNo:
                        attribute.DefaultValue = "False";
                        break;
                }
            }
            else
            {
                // The switch has only a default branch, so every data type copies the same five
                // fields.
                if (attribute != null)
                    switch (attributeSetupType.DataType)
                    {
                        default:
                            attribute.DefaultValue = attributeSetupType.DefaultValue;
                            attribute.AttributeName = attributeSetupType.AttributeName;
                            attribute.DataType = attributeSetupType.DataType;
                            attribute.IsActive = attributeSetupType.IsActive;
                            attribute.Tag = attributeSetupType.Tag;
                            break;
                    }
            }

        }

        /// <summary>
        /// IsBusy follows the context and is true while a load or a submit runs; the !IsBusy checks
        /// elsewhere read it so they do not start a submit on top of another operation.
        /// </summary>
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = dc.IsLoading || dc.IsSubmitting;
        }

        /// <summary>
        /// Set the editable dataype auto complete box and binding auto complete box to the main/master datagrid
        /// </summary>
        /// <param name="sender">The dataype AutoComboBox</param>
        /// <param name="e">Events Augurments</param>
        private void DatatypeAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Each data type box gets the shared list as items and a two-way binding of
            // SelectedValue to the row's DataType, so a choice here writes the row's DataType.
            var comboBox = sender as CustomControls.CustomAutoCompleteBox;
            comboBox.ItemsSource = dataTypeList;
            BindingAutoCompleteBox(comboBox, "DataType");
        }

        /// <summary>
        /// Binds the box's SelectedValue two-way to the named property of whatever DataContext the
        /// box has.
        /// </summary>
        private void BindingAutoCompleteBox(CustomControls.CustomAutoCompleteBox cb, string bindingProperty)
        {
            var ac = cb;
            var binding = new Binding(bindingProperty)
            {
                Mode = BindingMode.TwoWay
            };
            ac.SetBinding(CustomControls.CustomAutoCompleteBox.SelectedValueProperty, binding);
        }
        /// <summary>
        /// Set the default value TextBlock for Cell Style
        /// </summary>
        /// <param name="sender">The default value TextBlock</param>
        /// <param name="e">Events arguments</param>
        private void DefaultValueCellStackPanel_Loaded(object sender, RoutedEventArgs e)
        {
            // Builds the read-only display for the default value cell, picking the control by the
            // row's data type. It runs only when the panel is empty, so a panel that loads again
            // keeps its first control even if the data type has since changed. A row whose type
            // matches no case gets an empty panel.
            var stackPanel = sender as StackPanel;
            if (stackPanel.Children.Count == 0)
            {
                var binding = new Binding("DefaultValue")
                {
                    Mode = BindingMode.TwoWay,
                    ValidatesOnDataErrors = true,
                    NotifyOnValidationError = true
                };

                var currentAttributeSetupType = stackPanel.DataContext as AttributeSetupType;

                if (currentAttributeSetupType != null)
                    switch (currentAttributeSetupType.DataType)
                    {
                        case (int)EnumMaster.AttributeType.UnicodeString:
                        case (int)EnumMaster.AttributeType.Currency:
                        case (int)EnumMaster.AttributeType.Numeric:
                            {
                                var textblock = new TextBlock { Padding = new Thickness(5) };
                                textblock.SetBinding(TextBlock.TextProperty, binding);
                                stackPanel.Children.Add(textblock);

                            }
                            break;
                        case (int)EnumMaster.AttributeType.Date:
                            {
                                var textblock = new TextBlock { Padding = new Thickness(5) };
                                // Date and Time values are shown through converters; string,
                                // currency and numeric values are shown as stored.
                                binding.Converter = new ShortDateTimeConverter();
                                textblock.SetBinding(TextBlock.TextProperty, binding);
                                stackPanel.Children.Add(textblock);

                            }
                            break;
                        case (int)EnumMaster.AttributeType.Time:
                            {
                                var textblock = new TextBlock { Padding = new Thickness(5) };
                                binding.Converter = new TimeConverter();
                                textblock.SetBinding(TextBlock.TextProperty, binding);
                                stackPanel.Children.Add(textblock);

                            }
                            break;
                        case (int)EnumMaster.AttributeType.Lookup:
                            {
                                var textblock = new TextBlock { Padding = new Thickness(5) };
                                binding.Converter = new AttributeDetailConverter();
                                tempSourceCombobox = null;

                                // Lookup values hold a detail id, so the converter gets this
                                // attribute's details from the context as its parameter; when none
                                // are loaded, the parameter is null.
                                var itemList = dc.AttributeDetails.Where(x => x.AttributeId == currentAttributeSetupType.AttributeId).ToList();
                                if (itemList.Count > 0)
                                {
                                    tempSourceCombobox = new List<AttributeDetail>(itemList);
                                }
                                binding.ConverterParameter = tempSourceCombobox;

                                textblock.SetBinding(TextBlock.TextProperty, binding);
                                stackPanel.Children.Add(textblock);
                            }
                            break;
                        case (int)EnumMaster.AttributeType.YesNo:
                            {
                                // YesNo binds the stored value to IsChecked, both here and in the
                                // editor built below.
                                var checkbox = new CheckBox();
                                checkbox.SetBinding(CheckBox.IsCheckedProperty, binding);
                                checkbox.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                                checkbox.Margin = new Thickness(0, 5, 0, 0);
                                stackPanel.Children.Add(checkbox);
                            }
                            break;
                    }

            }

        }

        /// <summary>
        /// Set the deault value detail stacker and it's content
        /// </summary>
        /// <param name="sender">Detail Stacker</param>
        /// <param name="e">Events arguments</param>
        private void DefaultValueStackPanel_Loaded(object sender, RoutedEventArgs e)
        {
            // Builds the editor for the default value when the panel loads, clearing any previous
            // control first so the editor matches the current data type. Each editor takes the
            // panel's current height.
            var stackPanel = sender as StackPanel;
            stackPanel.Children.Clear();
            var currentAttributeSetupType = stackPanel.DataContext as AttributeSetupType;
            var binding = new Binding("DefaultValue")
            {
                Mode = BindingMode.TwoWay,
                ValidatesOnDataErrors = true,
                NotifyOnValidationError = true
            };
            switch (currentAttributeSetupType.DataType)
            {
                case (int)EnumMaster.AttributeType.UnicodeString:
                case (int)EnumMaster.AttributeType.Currency:
                case (int)EnumMaster.AttributeType.Numeric:
                    {
                        var textbox = new TextBox { Height = stackPanel.ActualHeight };
                        textbox.SetBinding(TextBox.TextProperty, binding);
                        textbox.Loaded += TextBox_Loaded;

                        stackPanel.Children.Add(textbox);
                    }
                    break;
                case (int)EnumMaster.AttributeType.Date:
                    {
                        var datetimePicker = new CustomDatePicker { Height = stackPanel.ActualHeight };
                        datetimePicker.SetBinding(DatePicker.SelectedDateProperty, binding);
                        stackPanel.Children.Add(datetimePicker);
                    }
                    break;
                case (int)EnumMaster.AttributeType.Time:
                    {
                        // Unlike the other editors, the time picker's binding does not set the
                        // validation flags.
                        var timePicker = new TimePicker { Height = stackPanel.ActualHeight };
                        var valueBinding = new Binding("DefaultValue") { Mode = BindingMode.TwoWay };
                        timePicker.SetBinding(TimePicker.ValueProperty, valueBinding);
                        stackPanel.Children.Add(timePicker);
                    }
                    break;
                case (int)EnumMaster.AttributeType.Lookup:
                    {
                        // Lookup editor: items are shown with a resource template, the chosen
                        // item's AttributeDetailId becomes the value written to DefaultValue, and
                        // typed text is matched on DetailName.
                        var autocompleteBox = new CustomControls.CustomAutoCompleteBox
                                                  {
                                                      Height = stackPanel.ActualHeight,
                                                      ItemTemplate =
                                                          (DataTemplate)
                                                          Resources["DefaultValueAutoCompleteTemplate"],
                                                      SelectedValuePath = "AttributeDetailId",
                                                      ValueMemberPath = "DetailName",
                                                  };
                        var newBinding = new Binding("DefaultValue")
                        {
                            Mode = BindingMode.TwoWay,
                            ValidatesOnDataErrors = true,
                            NotifyOnValidationError = true
                        };
                        autocompleteBox.SetBinding(CustomControls.CustomAutoCompleteBox.SelectedValueProperty,
                                                   newBinding);
                        AttributeDetail selectItem = null;
                        int tempInt;
                        // The current default is pre-selected only if it parses as an int and
                        // names an active detail of this attribute. For DefaultValue "12", the
                        // detail with id 12 is selected when it is active; "" or a non-number
                        // selects nothing.
                        if (int.TryParse(currentAttributeSetupType.DefaultValue, out tempInt))
                            selectItem =
                                dc.AttributeDetails.Where(
                                    x =>
                                    x.AttributeId == currentAttributeSetupType.AttributeId &&
                                    x.AttributeDetailId == int.Parse(currentAttributeSetupType.DefaultValue) && x.IsActive).FirstOrDefault();

                        if (selectItem != null)
                            autocompleteBox.SelectedItem = selectItem;

                        var valueMemberBinding = new Binding("DetailName") { Mode = BindingMode.TwoWay };
                        autocompleteBox.ValueMemberBinding = valueMemberBinding;
                        var filterItem = new CustomControls.FilterItem { FieldName = "DetailName" };
                        autocompleteBox.FilterItems.Add(filterItem);
                        // The items are a deferred LINQ query over the entity set, so each
                        // enumeration reflects the active details the context holds at that
                        // moment.
                        autocompleteBox.ItemsSource =
                            dc.AttributeDetails.Where(
                                x =>
                                x.AttributeId == currentAttributeSetupType.AttributeId && x.IsActive);
                        // The box's DataContext is set directly to the row so its bindings resolve
                        // against it.
                        autocompleteBox.DataContext = currentAttributeSetupType;
                        autocompleteBox.Loaded += autoCompleteBox_Loaded;
                        stackPanel.Children.Add(autocompleteBox);

                    }
                    break;
                case (int)EnumMaster.AttributeType.YesNo:
                    {
                        var checkbox = new CheckBox();
                        checkbox.SetBinding(CheckBox.IsCheckedProperty, binding);
                        checkbox.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        checkbox.Margin = new Thickness(0, 5, 0, 0);
                        stackPanel.Children.Add(checkbox);
                    }
                    break;
            }
        }

        /// <summary>
        /// Refreshes the lookup box once it is loaded, after DefaultValueStackPanel_Loaded has set
        /// its items and selection.
        /// </summary>
        private void autoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            var autoComplete = sender as CustomControls.CustomAutoCompleteBox;
            if (autoComplete != null)
                autoComplete.Refresh();
        }

        #region Set current selectedItem for the main/master DataGrid
        /// <summary>
        /// Set Delete Button
        /// </summary>
        /// <param name="sender">AttributeSetupDataGrid</param>
        /// <param name="e">Events Argurment</param>
        private void AttributeSetupDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // currentAttribute follows every selection change, including a change to no selection,
            // and the delete button is enabled only while a row is selected.
            currentAttribute = AttributeSetupDataGrid.SelectedItem as AttributeSetupType;
            if (currentAttribute == null)
            {
                btnDeleteCurrentRow.IsEnabled = false;
            }
            else
            {
                btnDeleteCurrentRow.IsEnabled = true;
            }
        }
        #endregion Set current selectedItem for the main/master DataGrid
        #region Commit edit in the main/master DataGrid
        /// <summary>
        /// Commit Edit for the Attribute Setup Table
        /// </summary>
        /// <param name="sender">AttributeSetupDataGrid</param>
        /// <param name="e">Events Argument</param>
        private void AttributeSetupDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The master grid submits only when the context is idle, has changes and reports no
            // validation errors, and no blank cell was seen; a successful submit reloads the data.
            AttributeSetupDataGrid.CommitEdit();
            if (!IsBusy)
            {
                if (dc.HasChanges && !RIAHelper.HasValidationError(dc) && isValid)
                {
                    dc.SubmitChanges().Completed += OnUpdateDeleteSubmitChangesCompleted;
                }
            }
        }
        #endregion Commit edit in the main/master DataGrid
        #region Submit Changes
        private void OnSubmitAddCompleted(object sender, EventArgs e)
        {
            // Set back before the error check, so the grid can take new rows again even when the
            // add failed; details reload only on success.
            isloaded = true;
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                isAddNewAttributeDetail = false;
                LoadAttributeDetail();
            }
        }

        /// <summary>
        /// After a detail grid submit, a default value that points at a now-inactive detail is
        /// cleared. For DefaultValue "7" with detail 7 of this attribute inactive, the row's value
        /// becomes "", and so does the entity's if the attribute itself is inactive. When the value
        /// parses as an int, any remaining changes are then submitted again.
        /// </summary>
        private void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            if (currentAttribute != null)
            {
                int tempInt;
                if (int.TryParse(currentAttribute.DefaultValue, out tempInt))
                {
                    AttributeDetail item =
                        dc.AttributeDetails.Where(
                            x =>
                            x.IsActive == false &&
                            x.AttributeId == currentAttribute.AttributeId &&
                            x.AttributeDetailId == int.Parse(currentAttribute.DefaultValue)).
                            FirstOrDefault();
                    if (item != null)
                    {
                        currentAttribute.DefaultValue = "";
                        Server.Services.Setup.Miscellaneous.Attribute att =
                            dc.Attributes.Where(x => x.IsActive == false && x.AttributeId == currentAttribute.AttributeId).
                                FirstOrDefault();
                        if (att != null)
                        {
                            att.DefaultValue = "";
                        }
                    }

                    if (!IsBusy)
                    {
                        if (dc.HasChanges && !RIAHelper.HasValidationError(dc))
                            dc.SubmitChanges().Completed += OnUpdateDeleteSubmitChangesCompleted;
                    }
                }
            }
            // A full reload starts only if no second submit is running; the detail list also
            // reloads when a detail was just added.
            if (!dc.IsSubmitting)
                OnLoadData(true);
            if (isAddNewAttributeDetail)
                LoadAttributeDetail();
        }

        /// <summary>
        /// Completion of the add-attribute submit. It reloads without checking the operation for
        /// errors, and LoadParentGridData then selects the last row because isAddNewAttribute is
        /// still set.
        /// </summary>
        private void SubmitChanges_Completed(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// The selected row's detail list is replaced by everything the context's AttributeDetails
        /// set holds, which LoadAttributeDetail cleared just before this load. isloaded is set back
        /// only on success.
        /// </summary>
        private void OnGetAttributeDetailQuery_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {

                var attDetail = dc.AttributeDetails.ToList();
                var parentItem = AttributeSetupDataGrid.SelectedItem as AttributeSetupType;
                if (parentItem != null)
                    parentItem.ListAttributeDetail = new System.Collections.ObjectModel.ObservableCollection<AttributeDetail>(attDetail);
                isloaded = true;

            }
        }

        /// <summary>
        /// Last step of the load chain: the master rows are rebuilt only when the attribute load
        /// reported no error.
        /// </summary>
        private void AttributeSetup_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadParentGridData();


            }
        }

        /// <summary>
        /// Rebuilds one wrapper per Attribute entity, each subscribed to
        /// AttributeSetupType_PropertyChanged and starting collapsed, then restores a selection.
        /// Each rebuild creates new wrappers from the context's current entities.
        /// </summary>
        private void LoadParentGridData()
        {
            attributeSetupTypeList = new System.Collections.ObjectModel.ObservableCollection<AttributeSetupType>();
            foreach (var attr in dc.Attributes)
            {
                var attSetupType = new AttributeSetupType
                {
                    AttributeId = attr.AttributeId,
                    AttributeName = attr.AttributeName,
                    DataType = attr.DataType,
                    DefaultValue = attr.DefaultValue,
                    IsActive = attr.IsActive,
                    Tag = attr.Tag,
                    Status = TreeNodeStatus.Collapsed,
                };

                attSetupType.PropertyChanged += AttributeSetupType_PropertyChanged;
                attributeSetupTypeList.Add(attSetupType);

            }

            // Captured before ItemsSource changes, because the selection handler overwrites
            // currentAttribute whenever the selection changes.
            var previousAttribute = currentAttribute;
            if (isloaded)
                AttributeSetupDataGrid.ItemsSource = attributeSetupTypeList;

            if (AttributeSetupDataGrid.ItemsSource != null)
            {
                // After an add, the last wrapper in the source is selected. Otherwise the
                // previously selected attribute is found again by AttributeId, and the selection
                // is cleared if it is gone. With no previous selection, the first row is selected.
                if (isAddNewAttribute)
                {
                    var selectItem = (AttributeSetupDataGrid.ItemsSource as System.Collections.IEnumerable).
                                         Cast<AttributeSetupType>().LastOrDefault();
                    if (selectItem != null)
                        AttributeSetupDataGrid.SelectedItem = selectItem;
                }
                else if (previousAttribute != null)
                {
                    AttributeSetupDataGrid.SelectedItem =
                        attributeSetupTypeList.Where(
                            x => x.AttributeId == previousAttribute.AttributeId).FirstOrDefault();
                }
                else
                    AttributeSetupDataGrid.SelectedIndex = 0;
            }

            if (isChangedDataType)
            {
                AttributeSetupDataGrid.CurrentColumn = AttributeSetupDataGrid.Columns[2];
            }
            // Both one-shot flags are cleared here, so each affects only the rebuild right after
            // the action that set it.
            isAddNewAttribute = false;
            isChangedDataType = false;

        }

        /// <summary>
        /// Shared completion for master edits, deletes and the follow-up submit after a detail
        /// edit; reloads only when the operation reports no error.
        /// </summary>
        private void OnUpdateDeleteSubmitChangesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadData();
            }
        }
        #endregion Submit Changes
        /// <summary>
        /// Clears the attribute entity set before loading so it holds only the fresh results, then
        /// hands over to AttributeSetup_Completed. The detail query's own result is not checked for
        /// errors here.
        /// </summary>
        private void OnGetListAttributeDetailQuery_Completed(object sender, EventArgs e)
        {
            dc.Attributes.Clear();
            dc.Load(dc.GetAttributeQuery()).Completed += AttributeSetup_Completed;
        }

        /// <summary>
        /// Select all the text 
        /// </summary>
        /// <param name="sender">the textbox</param>
        /// <param name="e">events arguments</param>
        private void SelectAllText(object sender, RoutedEventArgs e)
        {
            // Handler for text boxes that should select their whole text; it expects the sender to
            // be a TextBox.
            TextBox tb = (sender as TextBox);
            tb.SelectAll();
        }
        #region Support Method

        /// <summary>
        /// Does nothing without a selected row. Because AttributeDetails is cleared first, after
        /// this load the context holds only what this query returns, not the full list from
        /// OnLoadData, and the lookup code elsewhere then reads that smaller set.
        /// </summary>
        private void LoadAttributeDetail()
        {
            if (AttributeSetupDataGrid.SelectedItem != null)
            {
                int attributeId = (AttributeSetupDataGrid.SelectedItem as AttributeSetupType).AttributeId;
                dc.AttributeDetails.Clear();
                dc.Load(dc.GetAttributeDetailQuery(attributeId)).Completed += OnGetAttributeDetailQuery_Completed;
            }
        }
        #endregion Support Method
    }
}
#endregion
