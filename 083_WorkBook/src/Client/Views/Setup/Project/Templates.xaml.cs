/*
 * Lists job templates by template type. Types come from enum description 374 and fill a list box.
 * Choosing a type cancels any running load, clears the shared TemplateLists collection that the
 * grid shows, and loads the templates for that type through JobTemplateDomainContext. An edit to a
 * template name is submitted right away, and a blank name instead rolls back all pending changes.
 * Deleting asks for confirmation first, removes the selected template from the collection and
 * submits. A button opens the job page that matches the template's picture type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.JobTypes;
using WorkBook.Server.Services.Setup.Projects;
using WorkBook.UI;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.Project
{
    [UriMapping("Setup/Project/Templates")]
    public partial class Templates : BasePageView
    {

        private JobTemplateDomainContext domainContext;

        /// <summary>
        /// The most recent template load, kept so that a new type selection can cancel it before
        /// starting its own.
        /// </summary>
        private LoadOperation templateLoad;

        public Templates()
        {
            this.InitializeComponent();
            this.domainContext = new JobTemplateDomainContext();
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnDomainContextPropertyChanged);

            // Load TemplateTypes from enumMessages
            List<EnumDescr> listEnumDescr = EnumMessageBasicSettingHelper.GetEnumDescr(374);
            // The grid is bound to the context's TemplateLists collection itself, so loads, clears
            // and removals on that collection show in the grid directly.
            this.TemplateTypeListBox.ItemsSource = listEnumDescr;

            // Load all data in datagrid - domainContext
            this.TemplateDataGrid.ItemsSource = domainContext.TemplateLists;

            // Initial select in enumMessages
            if (listEnumDescr != null && listEnumDescr.Count > 0)
            {
                // Selecting the first type gives the page an initial type, because GetTemplateList
                // reads the list box's selected item and does nothing without one.
                this.TemplateTypeListBox.SelectedIndex = 0;
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Only a reload fetches again here; on a first load the list is left to the type
            // selection.
            if (isReload)
            { GetTemplateList(); }
        }

        private void OnTemplateTypeListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetTemplateList();
        }

        private void GetTemplateList()
        {
            EnumDescr enumDescr = this.TemplateTypeListBox.SelectedItem as EnumDescr;
            if (enumDescr != null)
            {
                // Only values 1, 2 and 3 are handled, and any other value leaves title and grid
                // untouched. Each case follows the same order: set the title, commit a pending
                // edit, cancel the earlier load, clear the old rows and query with the type, so
                // EnumVal 2 loads GetTemplateListQuery(2) under message 60805.
                switch (enumDescr.EnumVal)
                {
                    case 1:
                        this.TitleDataGrid.Text = EnumMessageBasicSettingHelper.GetMessage(60804);
                        this.TemplateDataGrid.CommitEdit();
                        this.CancelTemplateLoad();
                        this.domainContext.TemplateLists.Clear();
                        this.templateLoad = this.domainContext.Load(this.domainContext.GetTemplateListQuery(1));
                        break;
                    case 2:
                        this.TitleDataGrid.Text = EnumMessageBasicSettingHelper.GetMessage(60805);
                        this.TemplateDataGrid.CommitEdit();
                        this.CancelTemplateLoad();
                        this.domainContext.TemplateLists.Clear();
                        this.templateLoad = this.domainContext.Load(this.domainContext.GetTemplateListQuery(2));
                        break;
                    case 3:
                        this.TitleDataGrid.Text = EnumMessageBasicSettingHelper.GetMessage(60806);
                        this.TemplateDataGrid.CommitEdit();
                        this.CancelTemplateLoad();
                        this.domainContext.TemplateLists.Clear();
                        this.templateLoad = this.domainContext.Load(this.domainContext.GetTemplateListQuery(3));
                        break;
                }
            }
        }

        private void OnTemplateDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            TemplateList templateList = ((DataGridRow)e.Row).DataContext as TemplateList;
            // A null, empty or whitespace-only name rejects every pending change in the context,
            // not just this row, and shows a message naming "Template name"; a valid name is
            // committed and submitted straight away.
            if (string.IsNullOrEmpty(templateList.TemplateName) || string.IsNullOrWhiteSpace(templateList.TemplateName))
            {
                this.domainContext.RejectChanges();
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61965, new string[] { "Template name" }));
            }
            else
            {
                this.TemplateDataGrid.CommitEdit();
                this.UpdateTemplate();
            }
        }

        private void OnGoJobButtonClick(object sender, RoutedEventArgs e)
        {
            TemplateList templateList = this.TemplateDataGrid.SelectedItem as TemplateList;

            if (templateList != null)
            {
                string url = string.Empty;
                // Each picture type opens its own job page with the template's job id, so PicType
                // 2 with JobID 15 navigates to "JobBook/Price/PriceHeader?jobId=15".
                switch (templateList.PicType)
                {
                    case 1:
                        url = "JobBook/DetailedDescription/DetailTabControl?jobId=" + templateList.JobID.ToString();
                        break;
                    case 2:
                        url = "JobBook/Price/PriceHeader?jobId=" + templateList.JobID.ToString();
                        break;
                    case 3:
                        url = "JobBook/Scheduling/Tasks?jobId=" + templateList.JobID.ToString();
                        break;
                }
                MainPage.Instance.NavigateTo(url);
            }
        }

        private void OnDeleteSelectedButtonClick(object sender, RoutedEventArgs e)
        {
            TemplateList templateList = this.TemplateDataGrid.SelectedItem as TemplateList;
            if (templateList != null)
            {
                WorkBookMessageInputBox msgBoxInfo = new WorkBookMessageInputBox(
                    "Workbook", EnumMessageBasicSettingHelper.GetMessage(60807),
                    MessageBoxButtons.YesNo, MessageBoxType.Question)
                {
                };

                // The delete takes place in OnInputBoxDeleteClosed, once the Yes/No box closes.
                msgBoxInfo.Closed += OnInputBoxDeleteClosed;
                msgBoxInfo.Show();
            }
        }

        private void OnInputBoxDeleteClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox sender2 = sender as WorkBookMessageInputBox;
            if (sender2.MessageBoxResult == MessageBoxResult.Yes)
            {
                // On Yes, any open edit is cancelled and the grid's currently selected item is
                // removed from the shared collection, and then UpdateTemplate submits the change.
                this.TemplateDataGrid.CancelEdit();
                this.domainContext.TemplateLists.Remove(this.TemplateDataGrid.SelectedItem as TemplateList);
                this.UpdateTemplate();
            }
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void CancelTemplateLoad()
        {
            // A completed or non-cancellable load is left alone.
            if (this.templateLoad != null && this.templateLoad.CanCancel)
            {
                this.templateLoad.Cancel();
            }
        }

        private void UpdateTemplate()
        {
            // Submits only when there are changes, the context is not busy and no entity has
            // validation errors; otherwise the changes stay pending until a later call.
            if (this.domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(this.domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
            }
        }

    }
}
