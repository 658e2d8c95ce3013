/*
 * Shows the current job's elements as a two-level tree and, when a child entry is clicked,
 * navigates to that element's page. Setting CurrentJobId loads data at once if the control is
 * active; otherwise it only sets IsDirty. OnLoadData clears the cached elements and queries them,
 * and the completion handler turns the flat rows into root items with child lists. Roots are rows
 * with ParentId 0, and a root's ChildId is the key that its rows carry as ParentId. A click on a
 * child maps its ParentId to a route and passes its ChildId as refID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Infrastructure.View;
// using Infrastructure.Security; (namespace held by no part)
// using WorkBook.Toolkit.Controls; (namespace held by no part)
// using Infrastructure.Navigation; (namespace held by no part)
// using Infrastructure.Processing; (namespace held by no part)
// using Infrastructure.ViewService.Confirmation; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Client.Helper;
using System.Windows.Browser;
using WorkBook.Server.Services.Topbar.JobProperty;
using WorkBook.Client.Views;
using WorkBook.Client.Views.Price;
using WorkBook.Client.Views.Invoice;
using WorkBook.Client.Views.DetailedDescription;
using WorkBook.Client.Views.PurchaseOrder;
// using WorkBook.Client.Views.UIPopContainer; (namespace held by no part)
using WorkBook.Client.Views.ConversationCenter;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class JobElementsControl : BaseUserControlView
    {
        private JobPropertyDomainContext domainContext = new JobPropertyDomainContext();
        private int? currentJobId;
        public JobElementsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter stores the id before reloading, but the load reads the job id from
        /// JobBook.Instance.CurrentJob, not from this field.
        /// </summary>
        public int? CurrentJobId
        {
            get { return this.currentJobId; }
            set
            {
                this.currentJobId = value;
                if (this.IsActive)
                {
                    this.LoadData();
                }
                else
                {
                    this.IsDirty = true;
                }
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Empties the context's JobElements set before a new load, so elements of a previously
            // loaded job are not kept in it.
            this.domainContext.JobElements.Clear();
            var query = this.domainContext.GetJobElementsQuery(JobBook.Instance.CurrentJob.JobID);
            // A new Completed handler is attached on each load, and the tree is built only when
            // the operation finishes.
            this.domainContext.Load(query).Completed += new EventHandler(JobElementsControl_Completed);
        }

        /// <summary>
        /// When RIAHelper.CheckError returns true, no rows are added, but the empty list is still
        /// assigned, so the tree is cleared.
        /// </summary>
        void JobElementsControl_Completed(object sender, EventArgs e)
        {
            List<JobElementTreeItem> treeSource = new List<JobElementTreeItem>();
            JobElementTreeItem jobElementTreeItem = null;

            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                var JobElementEntity = (sender as LoadOperation<JobElement>).Entities.ToList();
                var be = JobElementEntity.Where(j => j.ParentId == 0);
                foreach (var item in be)
                {
                    jobElementTreeItem = new JobElementTreeItem();
                    jobElementTreeItem.ParentId = item.ParentId;
                    jobElementTreeItem.DescriptionText = item.DescriptionText;
                    jobElementTreeItem.Icon = item.Icon;
                    // Roots keep ChildId 0 in their tree item, so only child items carry a
                    // reference id.
                    jobElementTreeItem.ChildId = 0;
                    // For example, a root with ChildId 3 collects every row with ParentId 3. The
                    // ParentId != 0 test keeps roots from being listed as children when a root's
                    // own ChildId is 0.
                    var ChildData = JobElementEntity.Where(j => (j.ParentId != 0 && j.ParentId == item.ChildId));
                    List<JobElementTreeItem> ListJobElementChild = new List<JobElementTreeItem>();
                    foreach (var chidItem in ChildData)
                    {
                        ListJobElementChild.Add(new JobElementTreeItem
                           {
                               ParentId = chidItem.ParentId,
                               ChildId = chidItem.ChildId,
                               DescriptionText = chidItem.DescriptionText,
                               Icon = chidItem.Icon
                           });
                    }
                    jobElementTreeItem.ListJobElementChild = ListJobElementChild;
                    treeSource.Add(jobElementTreeItem);
                }
            }

            this.JobTreeView.ItemsSource = treeSource;
        }

        /// <summary>
        /// Only children navigate; ParentId picks the page and ChildId becomes refID. For example,
        /// ParentId 3 with ChildId 42 gives JobBook/Price/PriceHeader?refID=42.
        /// </summary>
        private void JobTreeView_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            JobElementTreeItem jItem = this.JobTreeView.SelectedItem as JobElementTreeItem;

            if (jItem != null && jItem.ParentId != 0)
            {
                string url = "JobBook/";
                // Reset to true on every navigation, and set to false only on the invoice route in
                // case 5.
                InvoiceHeader.allowShowMessage = true;
                // A ParentId outside 1 to 6 adds nothing, which leaves the url as JobBook/.
                switch (jItem.ParentId)
                {
                    case 1:
                        url += "DetailedDescription/DetailedDescription2?refID=" + jItem.ChildId;
                        break;
                    case 2:
                        url += "Scheduling?refID=" + jItem.ChildId;
                        break;
                    case 3:
                        url += "Price/PriceHeader?refID=" + jItem.ChildId;
                        break;
                    case 4:
                        url += "PurchaseOrder/Header?refID=" + jItem.ChildId;
                        break;
                    case 5:
                        url += "Invoice/InvoiceHeader?refID=" + jItem.ChildId;
                        InvoiceHeader.allowShowMessage = false;
                        break;
                    case 6:
                        url += "ConversationCenter?refID=" + jItem.ChildId;
                        break;
                }
                MainPage.Instance.NavigateTo(url, null);
            }
        }
    }
    /// <summary>
    /// A node of the job element tree. ParentId and ChildId are copied from the source row, and
    /// ListJobElementChild holds the nested nodes for roots while child nodes leave it null.
    /// </summary>
    public class JobElementTreeItem
    {
        public int ParentId { set; get; }
        public int ChildId { get; set; }
        public string DescriptionText { set; get; }
        public string Icon { set; get; }
        private List<JobElementTreeItem> listJobElementChild;
        public List<JobElementTreeItem> ListJobElementChild
        {
            get { return this.listJobElementChild; }
            set
            {
                this.listJobElementChild = value;
                // Replacing the list raises PropertyChanged; adding to the existing list does not.
                NotifyPropertyChanged("ListJobElementChild");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
}
