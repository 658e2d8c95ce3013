/*
 * Lists open job invoices in MainGrid, bound to the domain context's OpenJobInvoices collection.
 * OnLoadData refreshes that collection from GetOpenJobInvoiceQuery, and ended cell edits go back
 * through SubmitChanges. For accounts ranked below Employee, a right-button release on an inner
 * grid opens a job status popup built from that grid's item. The chosen status goes to
 * JobHelper.ChangeJobStatus, whose outcome is written into the item by reflection. The dataContext
 * and property fields link the popup to the later click. Rows can also jump to the job's invoice
 * header or print the invoice report.
 */
namespace WorkBook.Client.Views.Todo_Book.Approval
{

    using System;
    using System.Windows;
    using System.Windows.Controls;


    using System.Windows.Input;
    using System.Windows.Media.Imaging;
    // using Microsoft.Windows.Controls; (namespace held by no part)

    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    // using WorkBook.Client.Helper.ReportHelpers; (namespace held by no part)
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Server.Services.ConversationCenter;
    using WorkBook.Server.Services.Report;
    // using WorkBook.Infrastructure.Service.Context; (namespace held by no part)
    using WorkBook.UI.Infrastructure.View;


    // using Silverlight.Common; (namespace held by no part)

    public partial class OpenSalesInvoice
    {
        /// <summary>
        /// Shared by the grid binding, Refresh and SubmitChanges, so all three see the same invoice
        /// entities.
        /// </summary>
        private readonly ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();

        private WBDataGridJobStatusPopup contextMenu;

        /// <summary>
        /// JobStatusID of the item as it was when the popup opened.
        /// </summary>
        private int oldValue;

        /// <summary>
        /// Item the open popup acts on; menuItem_Click's callback writes its new status here.
        /// </summary>
        private object dataContext;

        private Type type;

        /// <summary>
        /// Ends up pointing at JobStatusID once the popup has been built.
        /// </summary>
        private System.Reflection.PropertyInfo property;

        #region Constructors and Destructors

        public OpenSalesInvoice()
        {
            this.NewLoadDataMethod = true;
            this.InitializeComponent();
            
            // Refresh fills this collection in place, so the grid follows without being rebound.
            this.MainGrid.ItemsSource = this.domainContext.OpenJobInvoices;
        }

        #endregion

        #region Methods

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            DomainContextExtensionLoadMergeRefresh.Refresh<OpenJobInvoice>(this.domainContext, this.domainContext.GetOpenJobInvoiceQuery());
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits that end while the view is busy are neither committed nor submitted.
            if (IsBusy)
            {
                return;
            }

            // CommitEdit puts the value into the entity before HasChanges is checked; unchanged
            // rows send nothing.
            this.MainGrid.CommitEdit();
            if (this.domainContext.HasChanges)
            {
                this.domainContext.SubmitChanges();
            }
        }

        #endregion

        private void JumpTo_Clicked(object sender, System.EventArgs e)
        {
            var myButton = sender as Button;
            // With a JobID of 7 the route is JobBook/Invoice/InvoiceHeader?jobId=7; a DataContext
            // that is not an OpenJobInvoice does nothing.
            var invoice = myButton.DataContext as OpenJobInvoice;
            if (invoice != null)
            {
                MainPage.Instance.NavigateTo(
                    string.Format(@"JobBook/Invoice/InvoiceHeader?jobId={0}", invoice.JobID));
            }
        }

        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Employee-level accounts and higher type numbers get no popup.
            if (MainPage.Instance.CurrentAccount.UserAcountType < (int)AuthenticationHelper.UserAccountType.Employee)
            {
                this.ChangeJobStatusContextMenu(sender, e);
            }
        }

        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            this.contextMenu = new WBDataGridJobStatusPopup();
            this.dataContext = (sender as Grid).DataContext;
            this.type = (sender as Grid).DataContext.GetType();

            // JobID is tried before JobId, so either property name on the item is accepted.
            this.property = this.type.GetProperty("JobID");
            if (this.property == null)
            {
                this.property = this.type.GetProperty("JobId");
            }

            int? jobId = (int)this.property.GetValue((sender as Grid).DataContext, null);
            // From here on, property refers to JobStatusID, which the click callback sets.
            this.property = this.type.GetProperty("JobStatusID");
            this.oldValue = (int)this.property.GetValue((sender as Grid).DataContext, null);

            if (jobId != null)
            {
                // Offsets from the click so the popup sits 26 px right of and 8 px below the inner
                // grid's origin: window X 120 with grid-relative X 30 gives 120 + (16 - 30) + 10 =
                // 106.
                var x = e.GetPosition(null).X + (16 - e.GetPosition(sender as Grid).X) + 10;
                var y = e.GetPosition(null).Y + (8 - e.GetPosition(sender as Grid).Y);

                System.Collections.Generic.List<EnumDescr> enumDescrList = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr((int)BasicSetting.EnumTableEnum.JobStatus);
                foreach (EnumDescr enumDescr in enumDescrList)
                {
                    // Each JobStatus entry becomes an item labelled "value - description" with the
                    // matching JobStatus{value}.png icon.
                    var item = new MenuItem { Header = string.Format("{1} - {0}", enumDescr.EnumDescr1, enumDescr.EnumVal), Icon = new Image { Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + enumDescr.EnumVal + ".png", UriKind.RelativeOrAbsolute)) } };
                    item.Click += this.menuItem_Click;
                    // Encodes "status_jobId", for instance "5_7", so the click handler needs no
                    // other lookup.
                    item.Tag = enumDescr.EnumVal + "_" + jobId;
                    this.contextMenu.Items.Add(item);
                }

                this.contextMenu.VerticalOffset = y;
                this.contextMenu.HorizontalOffset = x;
                this.contextMenu.IsOpen = true;
            }
        }

        private void menuItem_Click(object sender, RoutedEventArgs e)
        {
            // "5_7" splits into status 5 and job 7.
            var tag = (sender as MenuItem).Tag.ToString().Split('_');
            var status = int.Parse(tag[0]);
            var jobId = int.Parse(tag[1]);
            // If the callback gets true, it writes the picked status. If it gets a JobStatusEnum,
            // it writes that value. Anything else keeps the item's old status.
            JobHelper.ChangeJobStatus(jobId, status, ss =>
                    {
                        if (ss is bool && (bool)ss)
                        {
                            this.property.SetValue(this.dataContext, status, null);
                        }
                        else
                        {
                            if (ss is JobHelper.JobStatusEnum)
                            {
                                this.property.SetValue(this.dataContext, (int)(JobHelper.JobStatusEnum)ss, null);
                            }
                        }
                    });
        }

        private void OnPrintReport_Click(object sender, RoutedEventArgs e)
        {
            // Prints only when an invoice is selected, passing its InvoiceId as the first form
            // value; the PDF shows only when a non-null parameter data id is returned.
            if (MainGrid.SelectedItem is OpenJobInvoice invoice)
            {
                ReportHelper.SetReportParameters(
                    351,
                    reportParameter => reportParameter.FormCtlValueId1 = invoice.InvoiceId,
                    (Int32? repParmDataId) =>
                    {
                        if (repParmDataId != null)
                        {
                            ReportHelper.ShowReportPdf((int)repParmDataId);
                        }
                    });
            }
        }
    }
}
