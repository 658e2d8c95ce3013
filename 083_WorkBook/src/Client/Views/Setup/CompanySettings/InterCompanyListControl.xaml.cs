/*
 * Shows two company lists for intercompany settlement: an owner list, and a vendor list holding
 * every loaded company except the selected owner, sorted by name. OnLoadData calls GetCompanies,
 * which clears the cached settlements and starts a load. The completion handler fills the owner
 * list, restores the stored owner and vendor IDs or falls back to the first entry, then builds the
 * vendor list. The two SelectionChanged handlers keep OwnerCompanyId and VendorCompanyId in step
 * with the user's picks, and changing the owner rebuilds the vendor list.
 */
using System;
using System.Linq;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class InterCompanyListControl : BaseUserControlView
    {
        #region Properties

        // Store seleted company ID.
        private int? ownerCompanyId;

        /// <summary>
        /// Stored owner selection; GetRessSelCompleted reselects this owner on each load while its
        /// ID is still among the loaded companies.
        /// </summary>
        public int? OwnerCompanyId
        {
            get { return ownerCompanyId; }
            set
            {
                this.ownerCompanyId = value;
            }
        }
        private int? vendorCompanyId;

        /// <summary>
        /// Stored vendor selection; when set, GetRessSelCompleted looks it up among the loaded
        /// companies instead of falling back to the first vendor.
        /// </summary>
        public int? VendorCompanyId
        {
            get { return vendorCompanyId; }
            set
            {
                this.vendorCompanyId = value;
            }
        }

        /// <summary>
        /// Intercompany settlement domain context instaince.
        /// </summary>
        private InterCompanySettlementDomainContext dataContext;

        #endregion

        #region Construct
        /// <summary>
        /// Initializes a new instance of the <see cref="InterCompanyListControl" /> class.
        /// </summary>
        public InterCompanyListControl()
        {
            InitializeComponent();
            this.dataContext = new InterCompanySettlementDomainContext();
            // These handlers are attached before any data loads, so selections made in
            // GetRessSelCompleted also reach them.
            OwnerCompanyListBox.SelectionChanged += OnOwnerCompanyChanged;
            VendorCompanyListBox.SelectionChanged += OnVendorCompanyChanged;
        }
        #endregion

        /// <summary>
        /// load data here
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.GetCompanies();
        }

        /// <summary>
        /// Gets all companies.
        /// </summary>
        public void GetCompanies()
        {
            this.dataContext.RessSelSettlements.Clear();
            // Clearing first leaves the set holding only this load's result; GetRessSelCompleted
            // runs once the query returns.
            this.dataContext.Load(this.dataContext.GetCompaniesQuery()).Completed += this.GetRessSelCompleted;
        }

        /// <summary>
        /// Gets the ress sel completed.
        /// </summary>
        private void GetRessSelCompleted(object sender, EventArgs e)
        {
            var senderInvokeOperation = (sender as System.ServiceModel.DomainServices.Client.OperationBase);

            // When error occurred.
            if (RIAHelper.CheckError(senderInvokeOperation, false))
            {
                // On error the lists keep their previous sources and selections.
                return;
            }

            // No error occurred.
            this.OwnerCompanyListBox.ItemsSource = this.dataContext.RessSelSettlements;
            if (this.OwnerCompanyId != null && this.dataContext.RessSelSettlements.Any(c => c.SelID == this.OwnerCompanyId.Value))
            {
                // The stored owner id is used only while it is still in the loaded list.
                this.OwnerCompanyListBox.SelectedItem = this.dataContext.RessSelSettlements.Where(c => c.SelID == this.OwnerCompanyId.Value).Single();
            }
            else
            {
                // Fallback: the first company becomes owner and its ID is stored for later
                // reloads.
                this.OwnerCompanyListBox.SelectedIndex = 0;
                OwnerCompanyId = (OwnerCompanyListBox.SelectedItem as RessSelSettlement).SelID;
            }

            RessSelSettlement ownerCompany = this.OwnerCompanyListBox.SelectedItem as RessSelSettlement;
            if (ownerCompany != null)
            {
                // Example: loaded companies A(1), B(2), C(3) with owner 2 give vendors A and C, in
                // name order.
                this.VendorCompanyListBox.ItemsSource = this.dataContext.RessSelSettlements.Where(c => c.SelID != ownerCompany.SelID).OrderBy(c=>c.SelNavn);
            }
            
            if (this.VendorCompanyId != null)
            {
                this.VendorCompanyListBox.SelectedItem = this.dataContext.RessSelSettlements.Where(c => c.SelID == this.VendorCompanyId.Value).SingleOrDefault();
            }
            else
            {
                // With a single loaded company the vendor list is empty, so no vendor is chosen
                // and VendorCompanyId stays null.
                if (this.VendorCompanyListBox.Items.Count > 0)
                {
                    this.VendorCompanyListBox.SelectedIndex = 0;
                    VendorCompanyId = (VendorCompanyListBox.SelectedItem as RessSelSettlement).SelID;
                }  
            }
        }

        private void OnOwnerCompanyChanged(object sender, SelectionChangedEventArgs e) 
        {
            // Requiring both added and removed items skips a selection made when nothing was
            // selected before, so only a switch from one owner to another rebuilds the vendor
            // list.
            if (e.AddedItems.Count > 0 && e.RemovedItems.Count > 0) 
            {
                var ownerCompanyListBox = sender as ListBox;
                RessSelSettlement ownerCompany = ownerCompanyListBox.SelectedItem as RessSelSettlement;
                if (ownerCompany != null)
                {
                    OwnerCompanyId = ownerCompany.SelID;
                }
                this.VendorCompanyListBox.ItemsSource = this.dataContext.RessSelSettlements.Where(c => c.SelID != ownerCompany.SelID)
                    .OrderBy(c=>c.SelNavn);
                // A new owner resets the vendor choice to the first remaining company by name.
                this.VendorCompanyListBox.SelectedIndex = 0;
                RessSelSettlement vendorCompany = this.VendorCompanyListBox.SelectedItem as RessSelSettlement;
                if (vendorCompany != null)
                {
                    VendorCompanyId = vendorCompany.SelID;
                }
            }
        }

        private void OnVendorCompanyChanged(object sender, SelectionChangedEventArgs e) 
        {
            // Same rule as the owner handler: only a change from one vendor to another updates
            // VendorCompanyId.
            if (e.AddedItems.Count > 0 && e.RemovedItems.Count > 0)
            {
                var vendorCompanyListBox = sender as ListBox;
                RessSelSettlement vendorCompany = vendorCompanyListBox.SelectedItem as RessSelSettlement;
                if (vendorCompany != null)
                {
                    VendorCompanyId = vendorCompany.SelID;
                }
            }
        }
    }
}
