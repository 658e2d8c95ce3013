/*
 * Provides the setup view for a Search that is taken from the DataContext. The user picks an
 * activity type and a responsible resource, keeps a list of search attributes with a default-value
 * editor for each row, and starts activity creation on the server. OnLoadData clears the cached
 * attribute sets and batch-loads resources, activity types and, when a search is present, its
 * attributes. OnLoadDataCompleted then links each SearchAttribute to its Attribute and fills the
 * two combo boxes. Attribute edits are submitted at once through RIAHelper, IsBusy follows the
 * domain context, and a successful create raises ActivytyCreated. A bindable
 * SearchExpressionCriteriaView model and the ActivityHandler delegate are also declared here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using Infrastructure.View;
// using WorkBook.Client.Services; (namespace held by no part)
using WorkBook.Client.Views.PipelineManagement;
// using WorkBook.Server.Entities.PipelineManagement; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.CustomControls;
using Attribute = WorkBook.Server.Services.PipelineManagement.ResourceSearches.Attribute;
using CustomControls = WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    public partial class SearchActivitySetup : BaseUserControlView
    {
        #region Constructor

        /// <summary>
        /// Read once per instance from a basic setting looked up by number, and used only as the
        /// root prefix in UniqueFolderName.
        /// </summary>
        string path = EnumMessageBasicSettingHelper.GetBasicSetting(689);
        /// <summary>
        /// Builds a private domain context before anything loads. The subscription keeps IsBusy in
        /// step with that context's loading and submitting flags.
        /// </summary>
        public SearchActivitySetup()
        {
            InitializeComponent();
            this.ResourceSearchDomainContext = new ResourceSearchDomainContext();
            this.ResourceSearchDomainContext.PropertyChanged += this.OnResourceSearchDomainContextPropertyChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null whenever the DataContext is not a Search. OnCreateActivitiesClick and
        /// OnAttributeListAddWindowClosed read its ResourceSearchId, so they need a Search to be
        /// set.
        /// </summary>
        public Search CurrentSearch
        {
            get
            {
                return DataContext as Search;
            }
        }

        protected string UniqueFolderName
        {
            get
            {
                // Joins the setting path, the search id and the title. For example, a path of
                // "Docs", id 12 and title "Plan" give "Docs\12_Plan". With no current search the
                // result is an empty string.
                return CurrentSearch == null ?
                    string.Empty :
                    string.Format("{0}\\{1}_{2}", this.path, this.CurrentSearch.ResourceSearchId, this.CurrentSearch.Title);
            }
        }


        /// <summary>
        /// Holds the entity sets that the grid and the combo boxes show, and carries every load,
        /// submit and CreateActivities invoke in this view.
        /// </summary>
        public ResourceSearchDomainContext ResourceSearchDomainContext { get; set; }

        #endregion

        #region Event

        /// <summary>
        /// Raised by OnActivityCreated only after the server has created the activities, with this
        /// control as the sender.
        /// </summary>
        public event ActivityHandler ActivytyCreated;

        #endregion

        #region Event Handlers

        /// <summary>
        /// When the activity type box loses focus, ValidationHelper flags it if it has no selected
        /// item, using the message looked up by number.
        /// </summary>
        private void OnLostFocusActivityTypeAutoCompleteBox(object sender, RoutedEventArgs e)
        {
            var result = true;
            ValidationHelper.Validate(this.ActivityTypeAutoCompleteBox, this.ActivityTypeAutoCompleteBox.SelectedItem == null, 
                EnumMessageBasicSettingHelper.GetMessage(63677), ref result);
        }

        /// <summary>
        /// Uses the same empty-selection check and message as the activity type box, applied to the
        /// responsible-resource box.
        /// </summary>
        private void OnLostFocusResourceCustomAutoCompleteBox(object sender, RoutedEventArgs e)
        {
            var result = true;
            ValidationHelper.Validate(this.ResourceCustomAutoCompleteBox, this.ResourceCustomAutoCompleteBox.SelectedItem == null,
                EnumMessageBasicSettingHelper.GetMessage(63677), ref result);
        }

        /// <summary>
        /// Does nothing when no grid row is selected. Otherwise the removal is submitted at once,
        /// so the deletion reaches the server straight away.
        /// </summary>
        private void btnRemoveAttributeClick(object sender, RoutedEventArgs e)
        {
            var attributeSelected = grdAttributeList.SelectedItem as SearchAttribute;
            if (attributeSelected != null)
            {
                this.ResourceSearchDomainContext.SearchAttributes.Remove(attributeSelected);
                RIAHelper.SubmitChangesAndHandleErrors(ResourceSearchDomainContext);
            }
        }

        /// <summary>
        /// Wires the box when it loads. Items come from ActivityTypes, each item's ID is its value,
        /// and SelectedValue is bound two-way to ActivityTypeId on the inherited DataContext, so
        /// picking an item writes the ID back to the Search.
        /// </summary>
        private void OnActivityTypeAutoCompleteBox(object sender, RoutedEventArgs e)
        {
            var autoCompleteBox = sender as CustomControls.WBAutoCompleteComboBox;
            autoCompleteBox.ItemsSource = this.ResourceSearchDomainContext.ActivityTypes;
            autoCompleteBox.SelectedValuePath = "ID";
            var binding = new Binding("ActivityTypeId");
            binding.Mode = BindingMode.TwoWay;
            autoCompleteBox.SetBinding(CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        /// <summary>
        /// Same wiring as the activity type box, but over Resources and bound to
        /// ActivityResponsibleResourceId.
        /// </summary>
        private void OnResourceCustomAutoCompleteBox(object sender, RoutedEventArgs e)
        {
            var autoCompleteBox = sender as CustomControls.WBAutoCompleteComboBox;
            autoCompleteBox.ItemsSource = this.ResourceSearchDomainContext.Resources;
            autoCompleteBox.SelectedValuePath = "ID";
            var binding = new Binding("ActivityResponsibleResourceId");
            binding.Mode = BindingMode.TwoWay;
            autoCompleteBox.SetBinding(CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        private void btnAddAttributeClick(object sender, RoutedEventArgs e)
        {
            // Offers only attributes that no SearchAttribute refers to yet, so an attribute
            // already on the list is not shown in the dialog again.
            var models = this.ResourceSearchDomainContext.Attributes.Where(
                    item => item.SearchAttributes == null || item.SearchAttributes.Count == 0);
            var attributeList = new AttributeList();
            attributeList.SetDataSource(models);
            // The dialog is shown without waiting for it, so the result is handled in the Closed
            // callback.
            attributeList.Closed += this.OnAttributeListAddWindowClosed;
            attributeList.Show();
        }

        private void OnAttributeListAddWindowClosed(object sender, EventArgs e)
        {
            var dialog = sender as AttributeList;
            // Goes on only when the dialog was confirmed and an attribute was chosen. A cancelled
            // dialog adds nothing.
            if (dialog.DialogResult == true && dialog.SelectedAttribute != null)
            {
                // The new row takes the current search id, the attribute's default value and its
                // id, and is linked to the attribute itself. After the add it is submitted, and
                // the grid refreshes only once the submit callback runs.
                SearchAttribute searchAttribute = new SearchAttribute();
                searchAttribute.ResourceSearchId = this.CurrentSearch.ResourceSearchId;
                searchAttribute.DefaultValue = (dialog.SelectedAttribute as Attribute).DefaultValue;
                searchAttribute.AttributeId = (dialog.SelectedAttribute as Attribute).AttributeId;
                searchAttribute.Attribute = dialog.SelectedAttribute as Attribute;
                this.ResourceSearchDomainContext.SearchAttributes.Add(searchAttribute);
                RIAHelper.SubmitChangesAndHandleErrors(this.ResourceSearchDomainContext, 
                    submitOperation => { this.grdAttributeList.Refresh(); });
            }
        }

        private void OnCreateActivitiesClick(object sender, RoutedEventArgs e)
        {
            // Moving focus to the button first lets a text box that is still being edited push its
            // two-way binding, which updates on lost focus, before the invoke starts.
            this.btnCreateActivities.Focus();
            var completed = new Action<InvokeOperation>(this.OnCreateActivitiesCompleted);
            // Runs the server operation for the current search, with OnCreateActivitiesCompleted
            // as the completion callback and no user state.
            this.ResourceSearchDomainContext.CreateActivities(this.CurrentSearch.ResourceSearchId, completed, null);
        }

        /// <summary>
        /// Shows a row's DefaultValue through ResourceSearchAttributeDetailsConverter, passing that
        /// attribute's AttributeDetails as a list in the converter parameter.
        /// </summary>
        private void OnTextBlockComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var textBlock = sender as TextBlock;
            var attribute = textBlock.DataContext as SearchAttribute;
            if (textBlock != null)
            {
                var binding = new Binding("DefaultValue");
                binding.Converter = new ResourceSearchAttributeDetailsConverter();
                binding.ConverterParameter = attribute.Attribute.AttributeDetails.ToList();
                binding.Mode = BindingMode.TwoWay;
                textBlock.SetBinding(TextBlock.TextProperty, binding);
            }
        }

        /// <summary>
        /// Builds one editor per row from the grid's Tag. Without a Tag nothing is added. Tag "7"
        /// adds no control, and every other value adds exactly one editor bound to DefaultValue.
        /// </summary>
        private void OnGridValueLoaded(object sender, RoutedEventArgs e)
        {
            var grid = sender as Grid;
            var models = grid.DataContext as SearchAttribute;
            if (grid.Tag == null)
            {
                return;
            }
            switch (grid.Tag.ToString())
            {
                // Tag "6" gives a combo box over the attribute's details, keyed by DetailNum, with
                // SelectedValue bound two-way to DefaultValue.
                case "6":
                    var comboBox = new WBAutoCompleteComboBox();
                    comboBox.DropDownOpened += this.OnComboBoxDropDownOpened;
                    comboBox.DataContext = models;
                    comboBox.ItemsSource = models.Attribute.AttributeDetails.AsQueryable();
                    comboBox.SelectedValuePath = "DetailNum";
                    var comboBoxBinding = new Binding("DefaultValue");
                    comboBoxBinding.Mode = BindingMode.TwoWay;
                    comboBox.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, comboBoxBinding);
                    // DefaultValue is a string, so it preselects an item only when it parses as an
                    // integer. For example, "3" selects the detail whose DetailNum is 3, while
                    // "abc" leaves the box empty. Two details sharing one number would make
                    // SingleOrDefault throw.
                    int defaultValue = 0;
                    if (int.TryParse(models.DefaultValue, out defaultValue))
                    {
                        comboBox.SelectedItem = models.Attribute.AttributeDetails.SingleOrDefault(item => item.DetailNum == defaultValue);
                    }
                    (grid.Children).Add(comboBox);
                    break;
                // Tag "7" adds no editor and cancels the grid's current edit.
                case "7":
                    this.grdAttributeList.CancelEdit();
                    break;
                // Tag "4" gives a date picker 150 wide, which converts DefaultValue through
                // BasicSettingConverter with the "DatePicker" parameter.
                case "4":
                    var datePicker = new CustomDatePicker();
                    datePicker.Width = 150;
                    var bindingDate = new Binding("DefaultValue");
                    bindingDate.Mode = BindingMode.TwoWay;
                    bindingDate.Converter = new BasicSettingConverter();
                    bindingDate.ConverterParameter = "DatePicker";
                    datePicker.SetBinding(DatePicker.SelectedDateProperty, bindingDate);
                    (grid.Children).Add(datePicker);
                    break;
                // Tag "5" gives a time picker in the same way, with the "TimePicker" parameter.
                case "5":
                    var timePicker = new TimePicker();
                    timePicker.Width = 150;
                    var bindingTime = new Binding("DefaultValue");
                    bindingTime.Mode = BindingMode.TwoWay;
                    bindingTime.Converter = new BasicSettingConverter();
                    bindingTime.ConverterParameter = "TimePicker";
                    timePicker.SetBinding(TimePicker.ValueProperty, bindingTime);
                    (grid.Children).Add(timePicker);
                    break;
                // Any other Tag gives a wrapping text box. Tags "2", "3" and "1" choose the
                // converter parameter, and any other value leaves the parameter null.
                default:
                    var textBox = new TextBox();
                    textBox.TextWrapping = TextWrapping.Wrap;
                    var textBoxBinding = new Binding("DefaultValue");
                    textBoxBinding.Mode = BindingMode.TwoWay;
                    textBoxBinding.Converter = new BasicSettingConverter();
                    switch (grid.Tag.ToString())
                    {
                        case "2":
                            textBoxBinding.ConverterParameter = "TextBoxInteger";
                            break;
                        case "3":
                            textBoxBinding.ConverterParameter = "TextBoxReal";
                            break;
                        case "1":
                            textBoxBinding.ConverterParameter = "TextBox";
                            break;
                    }
                    // The literal Tag set here is replaced by the DataType binding on the same
                    // property once that binding is applied.
                    textBox.Tag = grid.Tag.ToString();
                    textBox.SetBinding(TextBox.TextProperty, textBoxBinding);
                    var tagBinding = new Binding("DataType");
                    textBox.SetBinding(FrameworkElement.TagProperty, tagBinding);
                    (grid.Children).Add(textBox);
                    break;
            }
        }

        /// <summary>
        /// Moves keyboard focus into the combo box whenever its list opens.
        /// </summary>
        private void OnComboBoxDropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            (sender as WBAutoCompleteComboBox).Focus();
        }

        /// <summary>
        /// Commits the grid edit as soon as the selection changes, so the new value reaches the
        /// entity without the user leaving the cell.
        /// </summary>
        private void OnDefaultSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.grdAttributeList.CommitEdit();
        }

        /// <summary>
        /// Every finished cell edit is committed and then submitted, so each change is saved to the
        /// server on its own.
        /// </summary>
        private void OnAttributeListCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            this.grdAttributeList.CommitEdit();
            RIAHelper.SubmitChangesAndHandleErrors(ResourceSearchDomainContext);
        }

        /// <summary>
        /// Only commits the grid edit. No submit is started here.
        /// </summary>
        private void OnCustomCheckBoxChangeValue(object sender, bool isChecked)
        {
            this.grdAttributeList.CommitEdit();
        }

        /// <summary>
        /// The null check covers the case where nothing has subscribed to the event.
        /// </summary>
        private void OnActivityCreated()
        {
            if (ActivytyCreated != null)
            {
                this.ActivytyCreated(this);
            }
        }
        /// <summary>
        /// A sender that is not an OperationBase is treated as success. Otherwise the code goes on
        /// only when CheckError, called with false, reports no error. Each SearchAttribute is
        /// linked to the Attribute with the same id, or to null if none matches, and a duplicate id
        /// would make SingleOrDefault throw.
        /// </summary>
        private void OnLoadDataCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            var operation = sender as OperationBase;
            if(!(sender is OperationBase) || !RIAHelper.CheckError(operation, false))
            {
                foreach (var detail in ResourceSearchDomainContext.SearchAttributes)
                {
                    var model = ResourceSearchDomainContext.Attributes
                        .SingleOrDefault(item => item.AttributeId == detail.AttributeId);
                    detail.Attribute = model;
                }
                this.ResourceCustomAutoCompleteBox.ItemsSource = ResourceSearchDomainContext.Resources;
                this.ActivityTypeAutoCompleteBox.ItemsSource = ResourceSearchDomainContext.ActivityTypes;
            }
        }
        #endregion

        #region Helper

        /// <summary>
        /// Sets the controls' enabled state first, then clears both attribute sets so rows from an
        /// earlier search do not stay behind. Setting ItemsSource to null before reassigning it
        /// forces the grid to rebind.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.SetControlsEnabled();
            this.ResourceSearchDomainContext.SearchAttributes.Clear();
            this.ResourceSearchDomainContext.Attributes.Clear();
            this.grdAttributeList.ItemsSource = null;
            this.grdAttributeList.ItemsSource = this.ResourceSearchDomainContext.SearchAttributes;

            BatchLoader batchLoader = new BatchLoader(ResourceSearchDomainContext);
            batchLoader.Add(this.ResourceSearchDomainContext.GetAvailableResourcesQuery());
            batchLoader.Add(this.ResourceSearchDomainContext.GetAvailableActivityTypesQuery());
            // Resources and activity types always load. The search's attributes and its active
            // attributes load only when a Search is the DataContext.
            if (CurrentSearch != null)
            {
                batchLoader.Add(this.ResourceSearchDomainContext.GetSearchAttributesQuery(this.CurrentSearch.ResourceSearchId));
                batchLoader.Add(this.ResourceSearchDomainContext.GetActiveAttributesBySearchIdQuery(this.CurrentSearch.ResourceSearchId));
            }
            batchLoader.Execute(this.OnLoadDataCompleted);
        }

        /// <summary>
        /// With no search, every section is disabled. A search that is not locked is editable. A
        /// locked search is editable only when OwnerResourceId equals the current account's UserID,
        /// so a locked search owned by 7 is read-only for user 9.
        /// </summary>
        private void SetControlsEnabled()
        {
            // Check if this is the owner
            var isOwner = false;
            if (this.CurrentSearch != null)
            {
                isOwner = true;
                if (this.CurrentSearch.LockedToOwner)
                {
                    isOwner = this.CurrentSearch.OwnerResourceId == MainPage.Instance.CurrentAccount.UserID;
                }
            }

            // Disable controls if not owner
            this.topGrid.IsEnabled = isOwner;
            this.attributeButtonBar.IsEnabled = isOwner;
            this.grdAttributeList.IsEnabled = isOwner;
        }

        /// <summary>
        /// Sets the current DataContext as the explicit binding Source, so the box stays bound to
        /// that object even if the DataContext changes later.
        /// </summary>
        private void ReBindingAutoCompleteBox(WBAutoCompleteComboBox autoCompleteBox, string bindingProperty)
        {
            var binding = new Binding(bindingProperty);
            binding.Mode = BindingMode.TwoWay;
            binding.Source = this.DataContext;

            autoCompleteBox.SetBinding(CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        /// <summary>
        /// On success it shows a confirmation message looked up by number. Only when the
        /// DataContext is a Search does it set IsGenerated and raise ActivytyCreated.
        /// </summary>
        private void OnCreateActivitiesCompleted(object sender)
        {
            var operation = sender as OperationBase;
            if (!RIAHelper.CheckError(operation, false))
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63659),
                    "WorkBook", MessageBoxButtons.OK, MessageBoxType.Information, null);
                var search = this.DataContext as Search;
                if (search != null)
                {
                    search.IsGenerated = true;
                    this.OnActivityCreated();
                }
            }
        }

        /// <summary>
        /// Recomputed on every property change of the context, so IsBusy is true while either a
        /// load or a submit is running.
        /// </summary>
        private void OnResourceSearchDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.ResourceSearchDomainContext.IsLoading || this.ResourceSearchDomainContext.IsSubmitting;
        }
        /// <summary>
        /// Same as OnComboBoxDropDownOpened: focuses the combo box that opened its list.
        /// </summary>
        private void OnDropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            (sender as WBAutoCompleteComboBox).Focus();
        }
        #endregion
    }
    /// <summary>
    /// A bindable model whose setters raise PropertyChanged only when the new value differs from
    /// the stored one. Strings compare by value and EnumInfoSources compares by reference.
    /// </summary>
    public class SearchExpressionCriteriaView : INotifyPropertyChanged
    {
        private string _argument;
        private string _operator;
        private int _id;
        private int _expressionId;
        private string _expressionProperty;
        private string _criteria;
        private bool _invisible;
        private string _valText;
        private IQueryable<EnumInfoSource> _enumInfoSources;

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }


        public int ExpressionId
        {
            get
            {
                return _expressionId;
            }
            set
            {
                if (_expressionId != value)
                {
                    _expressionId = value;
                    NotifyPropertyChanged("ExpressionId");
                }
            }
        }

        public string ExpressionProperty
        {
            get
            {
                return _expressionProperty;
            }
            set
            {
                if (_expressionProperty != value)
                {
                    _expressionProperty = value;
                    NotifyPropertyChanged("ExpressionProperty");
                }
            }
        }

        public string Criteria
        {
            get
            {
                return _criteria;
            }
            set
            {
                if (_criteria != value)
                {
                    _criteria = value;
                    NotifyPropertyChanged("Criteria");
                }
            }
        }

        public string Argument
        {
            get
            {
                return _argument;
            }
            set
            {
                if (_argument != value)
                {
                    _argument = value;
                    NotifyPropertyChanged("Argument");
                }
            }
        }



        public string Operator
        {
            get
            {
                return _operator;
            }
            set
            {
                if (_operator != value)
                {
                    _operator = value;
                    NotifyPropertyChanged("Operator");
                }
            }
        }

        public bool Invisible
        {
            get
            {
                return _invisible;
            }
            set
            {
                if (_invisible != value)
                {
                    _invisible = value;
                    NotifyPropertyChanged("Invisible");
                }
            }
        }

        public string ValText
        {
            get
            {
                return _valText;
            }
            set
            {
                if (_valText != value)
                {
                    _valText = value;
                    NotifyPropertyChanged("ValText");
                }
            }
        }

        public IQueryable<EnumInfoSource> EnumInfoSources
        {
            get
            {
                return _enumInfoSources;
            }
            set
            {
                if (_enumInfoSources != value)
                {
                    _enumInfoSources = value;
                    NotifyPropertyChanged("EnumInfoSources");
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public, so any caller can raise a change notification for any property name. When there
        /// are no subscribers it does nothing.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// All fields keep their defaults: numbers are 0, strings and the query are null, and
        /// Invisible is false.
        /// </summary>
        public SearchExpressionCriteriaView()
        {

        }
    }

    /// <summary>
    /// Carries only a sender. ActivytyCreated uses this shape and passes the setup control.
    /// </summary>
    public delegate void ActivityHandler(object sender);
}
