/*
 * Sidebar that collects purchase order filter choices into a PurchaseOrderManagementFilter, which
 * is also its data context, so bindings and handlers share one object. The constructor fills the
 * status list from an enum description set and binds the three autocomplete boxes to domain
 * context collections. ReLoadData then fills those collections with one batch of three queries for
 * the current company. The selection handlers copy the chosen statuses and delivery date into the
 * filter, and each clear button resets one id named by its Tag.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Client.Controls;
// using WorkBook.Client.Framework; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.CRM; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;
// using WorkBook.Server.Services.ProjectManager; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class PurchaseOrderManagementFilterSidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {
        public PurchaseOrderManagementFilter Filter { get; set; }
        /// <summary>
        /// Holds the collections the autocomplete boxes show; they stay empty until ReLoadData runs
        /// its batch.
        /// </summary>
        private PurchaseOrderManagementDomainContext purchaseOrderFilterDomainContext = new PurchaseOrderManagementDomainContext();

        public PurchaseOrderManagementFilterSidebar()
        {
            InitializeComponent();
            Filter = new PurchaseOrderManagementFilter();
            // Bindings in the XAML resolve against this instance, so assigning a new Filter later
            // without resetting DataContext leaves them on the old object.
            DataContext = Filter;
            this.Header = this.sidebarHeader;
            this.statusFilterListBox.ItemsSource = Helper.EnumMessageBasicSettingHelper.GetEnumDescr(114);
            this.responsibleFilterAutoCompleteBox.ItemsSource = this.purchaseOrderFilterDomainContext.JobReqEmployeeResponsibleLists;
            this.projectManagerFilterAutoCompleteBox.ItemsSource = this.purchaseOrderFilterDomainContext.JobReqProjectManagerLists;
            this.supplierFilterAutoCompleteBox.ItemsSource = this.purchaseOrderFilterDomainContext.JobReqResourceCreditorLists;
            // Set default value
            this.statusFilterListBox.SelectedValue = 40;
        }

        public override void ReLoadData()
        {
            // The company is read from MainPage at call time, so a reload after a company switch
            // queries the new company.
            int cid = MainPage.Instance.CurrentCompany.CompID;
            BatchLoader batch = new BatchLoader(this.purchaseOrderFilterDomainContext);
            batch.Add(this.purchaseOrderFilterDomainContext.GetJobReqEmployeesResponsibleQuery(cid));
            batch.Add(this.purchaseOrderFilterDomainContext.GetJobReqProjectManagersQuery(cid));
            batch.Add(this.purchaseOrderFilterDomainContext.GetJobReqResourceCreditorsQuery(cid));
            // Results land in the collections the constructor already bound, so no ItemsSource is
            // reassigned here.
            batch.Execute(null);
        }

        private void statusFilterListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Rebuilds the whole array on each change. Selecting 40 and 50 gives StatusIds {40,
            // 50}; clearing the selection gives an empty array, not null.
            int[] idArray = new int[this.statusFilterListBox.SelectedItems.Count];
            for (int i = 0; i < this.statusFilterListBox.SelectedItems.Count; i++)
                idArray[i] = (this.statusFilterListBox.SelectedItems[i] as WorkBook.Server.Services.Authentication.EnumDescr).EnumVal;
            this.Filter.StatusIds = idArray;
        }

        private void OnClearFilterButton(object sender, RoutedEventArgs e)
        {
            // Each clear button names its field in Tag; a Tag that matches no case clears nothing.
            switch ((sender as Button).Tag as string)
            {
                case "responsible":
                    Filter.ResponsibleId = null;
                    break;
                case "projectManager":
                    Filter.ProjectManagerId = null;
                    break;
                case "supplier":
                    Filter.SupplierId = null;
                    break;
            }
        }

        // Date Selection Methods
        private void deliveryFilterDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Takes SelectedDate, so clearing the picker sets the value back to null.
            this.Filter.DeliveryDate = this.deliveryFilterDatePicker.SelectedDate;
        }

        #region PurchaseOrderFilter
        /// <summary>
        /// Every setter raises PropertyChanged, even when the new value equals the old one.
        /// </summary>
        public class PurchaseOrderManagementFilter : INotifyPropertyChanged
        {
            private int[] statusIds;
            private int? respId;
            private int? pmId;
            private int? supplierId;
            private DateTime? deliveryDate;

            /// <summary>
            /// Only assigning a whole array notifies; changing elements in place raises no
            /// PropertyChanged.
            /// </summary>
            public int[] StatusIds
            {
                get { return statusIds; }
                set
                {
                    statusIds = value;
                    NotifyPropertyChanged("StatusIds");
                }
            }
            public int? ResponsibleId
            {
                get { return this.respId; }
                set
                {
                    this.respId = value;
                    NotifyPropertyChanged("ResponsibleId");
                }
            }

            public int? ProjectManagerId
            {
                get { return this.pmId; }
                set
                {
                    this.pmId = value;
                    NotifyPropertyChanged("ProjectManagerId");
                }
            }

            public int? SupplierId
            {
                get { return this.supplierId; }
                set
                {
                    this.supplierId = value;
                    NotifyPropertyChanged("SupplierId");
                }
            }

            public DateTime? DeliveryDate
            {
                get { return this.deliveryDate; }
                set
                {
                    this.deliveryDate = value;
                    NotifyPropertyChanged("DeliveryDate");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// With no handler attached, the notification is simply skipped.
            /// </summary>
            public void NotifyPropertyChanged(string propertyName)
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
