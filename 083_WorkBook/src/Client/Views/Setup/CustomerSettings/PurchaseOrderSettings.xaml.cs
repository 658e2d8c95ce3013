/*
 * Loads one customer record for the current CustId and saves it back automatically: each property
 * change on the loaded record submits the domain context's pending changes. Loads start from
 * OnLoadData, or from the CustId setter when the view is active, and only the most recent load may
 * set CurrentCust. IsBusy follows the context's loading and submitting state.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CustomerSettings;
namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class PurchaseOrderSettings : Infrastructure.View.BaseUserControlView
    {
        #region 私有成员
        WorkBook.Server.Services.Setup.CustomerSettings.InvoiceSettingDomainContext domainContext;
        /// <summary>
        /// Holds the latest load operation so that completions of older loads can be recognised and
        /// ignored.
        /// </summary>
        LoadOperation<Cust> custLoad;
        #endregion

        #region ctor
        public PurchaseOrderSettings()
        {
            InitializeComponent();
            domainContext = new InvoiceSettingDomainContext();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        void OnUpdateCustomerCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }
        #endregion
        #region 属性

        public int? CustId
        {
            get { return custId; }
            set
            {
                if (custId != value)
                {
                    this.custId = value;

                    NotifyPropertyChanged("CustId");

                    // An inactive view only flags IsDirty; the load happens when OnLoadData is
                    // called.
                    if (IsActive)
                    {
                        OnLoadData(true);
                    }
                    else
                    {
                        IsDirty = true;
                    }
                }
            }
        }

        int? custId;
        public Cust CurrentCust
        {
            get { return currentCust; }
            set
            {
                currentCust = value;
                if (currentCust != null)
                {
                    currentCust.PropertyChanged += new PropertyChangedEventHandler(currentCust_PropertyChanged);
                    NotifyPropertyChanged("CurrentCust");
                }
            }
        }
        Cust currentCust;
        #endregion
        #region 重写函数

        //重写的方法中加载数据          
        protected override void OnLoadData(bool isReload)
        {
            GetCustomer();
        }

        private void GetCustomer()
        {
            // With no CustId, nothing is cleared or loaded and the current customer stays as it
            // is.
            if (CustId != null)
            {
                // Clears any previously loaded customer; only the latest load sets the current one.
                domainContext.Custs.Clear();
                custLoad = domainContext.Load(domainContext.GetCustByIdQuery(CustId.Value));
                custLoad.Completed += OnGetCustByIdCompleted;
            }
        }
        void OnGetCustByIdCompleted(object sender, EventArgs e)
        {
            // If CustId changes twice quickly, the first load's completion arrives with a
            // different operation and is dropped, so an older customer never replaces the newer
            // one.
            if (sender != custLoad)
            {
                return;
            }
            // CurrentCust is set only when CheckError returns false; otherwise the previous
            // customer stays.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                CurrentCust = custLoad.Entities.FirstOrDefault();
            }
        }
        void currentCust_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateCustomter();
        }
        #endregion
        #region 公用方法

        public void UpdateCustomter()
        {

            // Skips when nothing changed or a submit is already running, so only one submit is in
            // flight at a time.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges().Completed += OnUpdateCustomerCompleted;
            }
        }
        #endregion
    }
}
