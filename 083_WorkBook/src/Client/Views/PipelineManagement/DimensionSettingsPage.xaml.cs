/*
 * Builds a two-column grid of caption and autocomplete combo box pairs, one row per user-defined
 * dimension, for a job (type 1) or a pipeline (type 2). Each combo binds two-way to the property
 * named by the dimension's ControlSource on CurrentJob or CurrentPipeline. The combos are also
 * kept in listabc, which default filling walks. Setting CompanyId or ResourceId queries default
 * values once both are non-null, and the result is written into those combos. The validate methods
 * find combos by their Tag, which holds the DimNum, and flag any that have no selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Server.Services.Setup.CustomerSettings;
using WorkBook.Server.Services.Topbar.JobProperty;
using WorkBook.Server.Services.Dimensions;
using DimensionGetValueListResult = WorkBook.Server.Services.Dimensions.DimensionGetValueListResult;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Controls.CustomControls.Validation;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.Authentication;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.PipelineManagement
{
    public partial class DimensionSettingsPage : Infrastructure.View.BaseUserControlView
    {
        public delegate void LoadedDimensionTabDelagate();
        #region Properties

        private JobPropertyDomainContext domainContext;
        private int? companyId = null;
        private WorkBook.Server.Services.Topbar.JobProperty.Job _currentJob = null;
        /// <summary>
        /// Holds every combo created by the last loadDims run, in row order; dup walks this list,
        /// not the grid, so it must be cleared together with the grid.
        /// </summary>
        List<WBAutoCompleteComboBox> listabc = new List<WBAutoCompleteComboBox>();
        private WorkBook.Server.Services.PipelineManagement.PipelineForDetail _currentPipeline = new PipelineForDetail();
        List<EnumDescr> enum402 = new List<EnumDescr>();
        private int? resourceId = null;
        /// <summary>
        /// Separate context used only to fetch default dimension values for the company and
        /// resource pair.
        /// </summary>
        JobDefaultSettingDomainContext DimensionDomainContext = new JobDefaultSettingDomainContext();

        public int? CompanyId
        {
            get { return companyId; }
            // Each assignment, even of the same value, notifies and re-requests defaults, which
            // only runs once ResourceId is also set.
            set
            {
                companyId = value;
                NotifyPropertyChanged("CompanyId");
                GetDefaultDimentionValues();
            }
        }

        public Server.Services.Topbar.JobProperty.Job CurrentJob
        {
            get { return _currentJob; }
            set
            {
                if (_currentJob != value)
                {
                    _currentJob = value;
                    NotifyPropertyChanged("CurrentJob");
                }
            }
        }
        public PipelineForDetail CurrentPipeline
        {
            get { return _currentPipeline; }
            set
            {
                if (_currentPipeline != value)
                {
                    _currentPipeline = value;
                    NotifyPropertyChanged("CurrentPipeline");
                }
            }
        }
        public int? ResourceId
        {
            get { return resourceId; }
            // Like CompanyId, each assignment re-requests defaults, and nothing is fetched while
            // CompanyId is null.
            set
            {
                resourceId = value;
                NotifyPropertyChanged("ResourceId");
                GetDefaultDimentionValues();
            }
        }
        #endregion


        #region Constructor
        public DimensionSettingsPage()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = new JobPropertyDomainContext();
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            // Caption lookup for dimensions numbered above 10; loadDims and both validate methods
            // prefer its description over the dimension's own label.
            enum402 = EnumMessageBasicSettingHelper.GetEnumDescr(402);
        }
        #endregion

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }
        #region MethodsPrivate

        void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps the view's busy state true while this context is loading or submitting.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Writes the companyId field directly, so unlike the CompanyId setter it sends no
        /// notification and fetches no defaults. CurrentJob must already be set for type 1, because
        /// only the pipeline is taken from current.
        /// </summary>
        internal void LoadUserDefinedDimensions(int? id, int type, object current)
        {
            companyId = id;
            if (type == 2)
            {
                // Only the pipeline layout gets a fixed scroll height; for jobs the height is left
                // as it is.
                dimensionScrollViewer.Height = 175;
                CurrentPipeline = (PipelineForDetail)current;
            }
            loadDims(id, type);
        }
        /// <summary>
        /// Passes no callback, an id of 0 and true, where loadDims passes its handler, the real id
        /// and false.
        /// </summary>
        public void GetAllDimensionsOnce(int type)
        {
            if (type == 1)
            {
                DimensionsHelper.GetDimensions(null, "Job", 0, true);
            }
            if (type == 2)
            {
                DimensionsHelper.GetDimensions(null, "Pipeline", 0, true);
            }
        }
        private void loadDims(int? id, int type)
        {


            // DataContext is cleared first, so any type other than 1 or 2 leaves the grid with no
            // context.
            DimensionGrid.ClearValue(Grid.DataContextProperty);
            if (type == 1)
            {
                DimensionGrid.DataContext = CurrentJob;
            }
            if (type == 2)
            {
                DimensionGrid.DataContext = CurrentPipeline;
            }
            // Removes the previous combos, children and rows so a reload doesn't append to earlier
            // rows or leave stale combos in listabc.
            listabc.Clear();
            DimensionGrid.Children.Clear();
            DimensionGrid.RowDefinitions.Clear();
            EventHandler ehDims = null;
            // Runs when the helper raises its event with the dimensions; the sender is cast to
            // DimensionsHelperItemClass, so the helper must pass that type.
            ehDims = (s, e) =>
            {
                foreach (var d in ((DimensionsHelperItemClass)s).Dimensions)
                {
                    TextBlock tb = new TextBlock();
                    tb.Margin = new Thickness(5, 5, 5, 0);
                    tb.MaxWidth = 200;
                    // Numbers 10 and below always use LabelText; higher numbers use the 402
                    // description when one matches, and fall back to LabelText when none does.
                    if (d.DimNum > 10)
                    {
                        EnumDescr s1 = enum402.FirstOrDefault(x => x.EnumVal == d.DimNum);
                        if (s1 != null)
                        {
                            tb.Text = s1.EnumDescr1 + ":";
                        }
                        else
                        {
                            tb.Text = d.LabelText + ":";
                        }
                    }
                    else
                    {
                        tb.Text = d.LabelText + ":";
                    }


                    DimensionGrid.Children.Add(tb);
                    // The row index is read before this dimension's row definition is added, so
                    // both controls land in the new row: the first dimension gets row 0, then the
                    // count becomes 1.
                    Grid.SetRow(tb, DimensionGrid.RowDefinitions.Count);

                    WBAutoCompleteComboBox acb = new WBAutoCompleteComboBox();
                    acb.SelectedValuePath = "RefId";
                    acb.Margin = new Thickness(0, 0, 2, 2);

                    acb.MinWidth = 100;

                    // Mandatory dimensions can't be cleared by the user.
                    acb.Clearable = !d.IsMandatory;

                    // Stores DimNum as an int; the validate methods later read it through ToString
                    // and overwrite it with a string.
                    acb.Tag = d.DimNum;
                    // ControlSource names the property path on the job or pipeline; it is trimmed
                    // before use as a path.
                    Binding b = new Binding(d.ControlSource.Trim());
                    if (type == 1)
                    {
                        b.Source = CurrentJob;
                    }
                    if (type == 2)
                    {
                        b.Source = CurrentPipeline;
                    }
                    b.Mode = BindingMode.TwoWay;
                    b.ValidatesOnDataErrors = true;
                    b.NotifyOnValidationError = true;
                    acb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, b);
                    if (type == 1)
                    {
                        // Jobs list values of this company plus every shared value whose CompId is
                        // null.
                        acb.ItemsSource = d.DimensionValues.Where(x => (x.CompId == id || x.CompId == null));
                    }
                    if (type == 2)
                    {
                        // Pipelines also list this company's values, including inactive ones, but
                        // shared values only when IsActive is true.
                        acb.ItemsSource = d.DimensionValues.Where(x => (x.CompId == id || (x.CompId == null && x.IsActive == true)));
                    }
                    acb.UpdateBindings();
                    listabc.Add(acb);
                    DimensionGrid.Children.Add(acb);
                    Grid.SetRow(acb, DimensionGrid.RowDefinitions.Count);

                    Grid.SetColumn(acb, 1);

                    DimensionGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(24) });
                }

            };
            if (type == 1)
            {
                DimensionsHelper.GetDimensions(ehDims, "Job", id, false);
            }
            if (type == 2)
            {
                DimensionsHelper.GetDimensions(ehDims, "Pipeline", id, false);
            }
        }

        public void GetDefaultDimentionValues()
        {
            if (CompanyId != null && ResourceId != null)
            {
                // Each call adds dup to the completion of its own refresh, so every completed
                // refresh writes defaults again.
                DomainContextExtensionLoadMergeRefresh.Refresh(DimensionDomainContext, DimensionDomainContext.GetDimensionJobDefaultsFromFunctionQuery(CompanyId.Value, ResourceId.Value, null)).Completed += dup;
            }
        }
        void dup(object ss, EventArgs ee)
        {

            if (DimensionDomainContext.GetDimensionDefaultJobValueListResults != null)
            {
                foreach (WBAutoCompleteComboBox item in listabc)
                {
                    // The box tagged 13 is skipped; boxes after it in listabc are still given
                    // defaults in this pass.
                    int dimNum = Convert.ToInt32(item.Tag);
                    if (dimNum == 13)
                        continue;
                    // Takes the DefaultValueId of the first result with this DimNum; with no
                    // matching result it is null, and null is written below, clearing the
                    // selection.
                    int? defaultvalue = DimensionDomainContext.GetDimensionDefaultJobValueListResults.Where(x => x.DimNum == dimNum).Select(y => y.DefaultValueId).FirstOrDefault();
                    // A default the combo can't offer is dropped: if the default RefId is 42 but
                    // the filtered ItemsSource has no 42, the box is set to null instead.
                    if (defaultvalue != null && ((IEnumerable<DimensionGetValueListResult>)item.ItemsSource).Cast<DimensionGetValueListResult>().FirstOrDefault(x => x.RefId == defaultvalue) == null)
                    {
                        defaultvalue = null;
                    }
                    item.SelectedValue = defaultvalue;
                }
            }
        }
        internal bool ValidateJobDimensions(IEnumerable<WorkBook.Server.Services.Setup.CustomerSettings.Dimension> dimensions)
        {
            // Combos are searched in the grid children, not in listabc.
            IEnumerable<WBAutoCompleteComboBox> validation2 = DimensionGrid.Children.OfType<WBAutoCompleteComboBox>();
            int errorCount = 0;
            foreach (WorkBook.Server.Services.Setup.CustomerSettings.Dimension dimension in dimensions)
            {
                // Tags are compared as strings because ValidateComboBox may already have replaced
                // the int Tag with its string form.
                WBAutoCompleteComboBox acb = validation2.FirstOrDefault(
                    c => c.Tag != null && c.Tag.ToString() == dimension.DimNum.ToString());
                // A dimension with no matching combo is skipped and counts as valid.
                if (acb != null)
                {
                    // Builds the message from the same caption rule as loadDims, falling back to
                    // DimName when no 402 description matches.
                    if (dimension.DimNum > 10)
                    {
                        EnumDescr s = enum402.FirstOrDefault(x => x.EnumVal == dimension.DimNum);
                        if (s != null)
                        {
                            errorCount += ValidateComboBox(acb, Strings.IDS_VALUE_REQUIRED + ": " + s.EnumDescr1, acb.Tag.ToString());
                        }
                        else
                        {
                            errorCount += ValidateComboBox(acb, Strings.IDS_VALUE_REQUIRED + ": " + dimension.DimName, acb.Tag.ToString());
                        }
                    }
                    else
                    {
                        errorCount += ValidateComboBox(acb, Strings.IDS_VALUE_REQUIRED + ": " + dimension.DimName, acb.Tag.ToString());
                    }
                }
            }
            // Every dimension is checked, so all empty combos get their error shown before false
            // is returned.
            if (errorCount > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same steps as ValidateJobDimensions, applied to pipeline dimensions.
        /// </summary>
        internal bool ValidatePipelineDimensions(IEnumerable<DimensionPipeline> dimensions)
        {
            IEnumerable<WBAutoCompleteComboBox> validation2 = DimensionGrid.Children.OfType<WBAutoCompleteComboBox>();
            int errorCount = 0;
            foreach (DimensionPipeline dimension in dimensions)
            {
                WBAutoCompleteComboBox acb = validation2.FirstOrDefault(
                    c => c.Tag != null && c.Tag.ToString() == dimension.DimNum.ToString());
                if (acb != null)
                {
                    if (dimension.DimNum > 10)
                    {
                        EnumDescr s = enum402.FirstOrDefault(x => x.EnumVal == dimension.DimNum);
                        if (s != null)
                        {
                            errorCount += ValidateComboBox(acb, Strings.IDS_VALUE_REQUIRED + ": " + s.EnumDescr1, acb.Tag.ToString());
                        }
                        else
                        {
                            errorCount += ValidateComboBox(acb, Strings.IDS_VALUE_REQUIRED + ": " + dimension.DimName, acb.Tag.ToString());
                        }
                    }
                    else
                    {
                        errorCount += ValidateComboBox(acb, Strings.IDS_VALUE_REQUIRED + ": " + dimension.DimName, acb.Tag.ToString());
                    }
                }
            }
            if (errorCount > 0)
            {
                return false;
            }
            return true;
        }

        private int ValidateComboBox(WBAutoCompleteComboBox acb, string errorMessage, string reAddTag)
        {
            // Pushes bindings and layout first so SelectedItem reflects the current state before
            // it is tested.
            acb.UpdateBindings();
            acb.UpdateLayout();
            // Only a missing selection counts as an error; which value was picked is not checked.
            bool hasError = acb.SelectedItem == null;
            WorkBook.UI.Controls.CustomControls.Validation.Validation.Validate(acb, hasError, errorMessage);
            if (hasError)
            {
                // Tag is set to the string form of the DimNum on both paths, so later lookups by
                // Tag still find the box.
                acb.Tag = reAddTag;
                return 1;
            }
            acb.Tag = reAddTag;
            return 0;
        }
        #endregion
    }
}
