/*
 * Shows every permanent customer next to a pin icon that tells whether the customer has access to
 * the current price list, and lets the user pin or unpin one customer or all of them. Assigning
 * Pricelist triggers a batch load of the customers and the access rows; when it finishes, the list
 * is bound and custIdList records the pinned customer ids. Each row's image binds through
 * IconConverter with custIdList as its parameter. Single pin and unpin changes submit and then
 * update custIdList and rebind one image, while pin-all and unpin-all reload everything. IsBusy
 * follows the loading and submitting state of both domain contexts.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
// using WorkBook.Resources; (namespace held by no part)
using WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers;
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.UI.Controls.Sidebars;

#endregion

namespace WorkBook.Client.Views.Setup.PriceLists {
    public partial class CustomerSidebar : BaseSidebar {
        /// <summary>
        /// A new loader is built on each reload.
        /// </summary>
        private BatchLoader loader;
        private PriceListDomainContext pricelistDomainContext;
        private Pricelist pricelist;
        private PermanentCustomersDomainContext permanentDomainContext = new PermanentCustomersDomainContext();
        /// <summary>
        /// The clicked image and customer are kept between OnPinClick and the submit callback,
        /// which reads them to update custIdList and redraw that one icon.
        /// </summary>
        private Image img;
        private Cust permanentCust;

        /// <summary>
        /// Ids of customers that count as pinned; this is the ConverterParameter that every icon
        /// binding receives.
        /// </summary>
        private List<int> custIdList = new List<int>();

        /// <summary>
        /// True for a pending pin, false for a pending unpin, and null when no single toggle is
        /// waiting; the completion handler resets it.
        /// </summary>
        private bool? pinFlag = null;

        public CustomerSidebar() {
            this.InitializeComponent();

            pricelistDomainContext = new PriceListDomainContext();
            pricelistDomainContext.PropertyChanged += OnPropertyChanged;
            this.permanentDomainContext.PropertyChanged += OnPropertyChanged;

            this.Header = sidebarHeader;
            this.Body = BodyGrid;
            this.HasCloseButton = false;
        }

        public PriceListDomainContext PricelistDomainContext {
            get { return pricelistDomainContext; }
            set { pricelistDomainContext = value; }
        }

        public Pricelist Pricelist {
            get { return pricelist; }
            set {
                // The reference check stops the same object from reloading, but a different
                // instance with the same id still reloads.
                if (!ReferenceEquals(pricelist, value)) {
                    pricelist = value;
                    ReLoadData();
                }
            }
        }
        public override void ReLoadData() {
            if (Pricelist != null) {
                // Both sets are cleared first so the list does not mix in rows from the previously
                // shown price list.
                permanentDomainContext.Custs.Clear();
                pricelistDomainContext.Customers.Clear();
                loader = new BatchLoader(this.permanentDomainContext);
                loader.Add(this.permanentDomainContext.GetCustomersQuery());
                // The first query is added before DataContext is switched and the two price list
                // queries after it, so the order of these lines matters.
                loader.DataContext = pricelistDomainContext;
                loader.Add(pricelistDomainContext.GetCustomerAccessQuery(Pricelist.PriceListId));
                loader.Add(pricelistDomainContext.GetPricelistCustomerAccessQuery());
                loader.Execute(OnBatchLoaderDone);
            }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            this.IsBusy = pricelistDomainContext.IsLoading
                || pricelistDomainContext.IsSubmitting
                || this.permanentDomainContext.IsLoading
                || this.permanentDomainContext.IsSubmitting;
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e) {

            // Setting null first makes the list refresh, because assigning the same collection
            // instance again would not.
            lstCustomer.ItemsSource = null;
            lstCustomer.ItemsSource = permanentDomainContext.Custs;

            // Rebuilt from the Customers set after every batch; the icons bound from now on read
            // this new list.
            custIdList = pricelistDomainContext.Customers.Select(c => c.CustId).ToList();
        }

        private void OnImageLoaded(object sender, RoutedEventArgs e) {
            Image _img = sender as Image;
            BindingImageControl(_img, "CustId", custIdList);
        }

        private void OnPinClick(object sender, RoutedEventArgs e) {
            Button b = sender as Button;
            img = b.Content as Image;


            if (b.DataContext != null) {
                if (b.DataContext is Cust) {
                    permanentCust = b.DataContext as Cust;
                    // The click toggles: a customer missing from custIdList gets a new access row,
                    // and a present one has its matching row removed.
                    if (!custIdList.Contains(permanentCust.CustId)) {
                        PricelistCustomerAccess custAccess = new PricelistCustomerAccess() { PricelistId = Pricelist.PriceListId, CustomerId = permanentCust.CustId };
                        pricelistDomainContext.PricelistCustomerAccesses.Add(custAccess);
                        pinFlag = true;
                        this.SubmitChanges(OnCustomerSidebarPinUnpinCompleted);
                    } else {
                        PricelistCustomerAccess custAccess = pricelistDomainContext.PricelistCustomerAccesses.Where(p => p.PricelistId == Pricelist.PriceListId && p.CustomerId == permanentCust.CustId).FirstOrDefault();
                        pricelistDomainContext.PricelistCustomerAccesses.Remove(custAccess);
                        pinFlag = false;
                        this.SubmitChanges(OnCustomerSidebarPinUnpinCompleted);
                    }
                }
            }
        }

        /// <summary>
        /// List&lt;int&gt; raises no change notifications, so the image is rebound after each
        /// change to make IconConverter run again against the current list.
        /// </summary>
        private void BindingImageControl(Image img, string strBindingPath, List<int> custList) {
            Binding binding = new Binding(strBindingPath);

            binding.Mode = BindingMode.TwoWay;
            binding.Converter = new IconConverter();

            binding.ConverterParameter = custList;
            img.SetBinding(Image.SourceProperty, binding);

        }
        private void OnPinAllClick(object sender, RoutedEventArgs e) {
            foreach (Cust c in permanentDomainContext.Custs) {
                if (!custIdList.Contains(c.CustId)) {
                    this.pricelistDomainContext.PricelistCustomerAccesses.Add(
                        new PricelistCustomerAccess {
                            PricelistId = Pricelist.PriceListId,
                            CustomerId = c.CustId
                        });
                    // The id is added at once so the loop skips duplicates; the reload after
                    // submitting rebuilds the list anyway.
                    custIdList.Add(c.CustId);
                }
            }
            this.SubmitChanges(OnCustomerSidebarPinUnpinAllCompleted);

        }

        private void OnCustomerSidebarPinUnpinCompleted(object sender, EventArgs e) {
            if (!RIAHelper.CheckError(sender as OperationBase, false)) {
                // The list and the icon change only after a successful submit, so a failed pin
                // leaves the icon as it was.
                if (pinFlag.Value) {
                    custIdList.Add(permanentCust.CustId);
                } else {
                    custIdList.Remove(permanentCust.CustId);
                }
                BindingImageControl(img, "CustId", custIdList);
            } pinFlag = null;
        }

        private void OnCustomerSidebarPinUnpinAllCompleted(object sender, EventArgs e) {
            ReLoadData();
        }

        private void OnUnpinAllClick(object sender, RoutedEventArgs e) {
            // The matching rows are copied with ToList first, because removing items from the
            // entity set while enumerating it directly would change it during the loop; only rows
            // already loaded in the context are affected.
            IList<PricelistCustomerAccess> custList = pricelistDomainContext.PricelistCustomerAccesses.Where(p => p.PricelistId == Pricelist.PriceListId).ToList();
            foreach (PricelistCustomerAccess priceAccCust in custList) {
                pricelistDomainContext.PricelistCustomerAccesses.Remove(priceAccCust);
            }
            this.SubmitChanges(OnCustomerSidebarPinUnpinAllCompleted);
        }

        private void SubmitChanges(EventHandler eventHandler) {
            // If there are no changes, the view is busy, or validation fails, nothing is submitted
            // and the handler is never attached, so the added or removed rows stay pending in the
            // context and no reload follows.
            if (this.pricelistDomainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(this.pricelistDomainContext)) {
                this.pricelistDomainContext.SubmitChanges().Completed += eventHandler;
            }
        }



    }
}
