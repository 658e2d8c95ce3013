/*
 * Holds the invoicing selections: company, customer, debtor, delivery debtor, coupon type, fee
 * material and CustOrderNo, most of them raising a change notification for bindings. Setting
 * CompId or CustId starts two asynchronous chains on one shared domain context. In one, two debtor
 * queries run in turn and then default debtors are chosen. In the other, a fee query runs, then a
 * customer load, and then the customer's default fee material is chosen. The constructor binds the
 * combo boxes to that context's entity sets, so they fill as the loads complete.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Client.Controls.Jobbook
{
    public partial class Invoicing : BaseUserControlView
    {
        private int compId;
        public int CompId
        {
            get
            {
                return compId;
            }
            set
            {
                compId = value;
                NotifyPropertyChanged("CompId");
                // Reloads on every assignment, even when the value is unchanged.
                OnLoadData(true);
            }
        }

        private int custId;
        public int CustId
        {
            get
            {
                return custId;
            }
            set
            {
                custId = value;
                NotifyPropertyChanged("CustId");
                // The debtor ids are cleared right after the reload starts; because the load is
                // asynchronous, GetDebtorList later replaces them with the chosen defaults.
                OnLoadData(true);
                DebtorId = null;
                DeliveryDebtorId = null;
            }
        }

        private int? debtorId;
        public int? DebtorId
        {
            get
            {
                return debtorId;
            }
            set
            {
                debtorId = value;
                NotifyPropertyChanged("DebtorId");
            }
        }

        private int? deliveryDebtorId;
        public int? DeliveryDebtorId
        {
            get
            {
                return deliveryDebtorId;
            }
            set
            {
                deliveryDebtorId = value;
                NotifyPropertyChanged("DeliveryDebtorId");
            }
        }

        private int? ticketCouponId;
        public int? TicketCouponId
        {
            get
            {
                return ticketCouponId;
            }
            set
            {
                ticketCouponId = value;
                NotifyPropertyChanged("ticketCouponId");
            }
        }

        private int? matId;
        public int? MatId
        {
            get
            {
                return matId;
            }
            set
            {
                matId = value;
                NotifyPropertyChanged("MatId");
            }
        }

        private string custOrderNo;
        public string CustOrderNo
        {
            get
            {
                return custOrderNo;
            }
            set
            {
                custOrderNo = value;
                NotifyPropertyChanged("CustOrderNo");
            }
        }

        /// <summary>
        /// One context serves every load, so the entity sets bound below and the queries in
        /// OnLoadData share the same cached entities.
        /// </summary>
        JobBookDomainContext jobBookContext = new JobBookDomainContext();

        public Invoicing()
        {
            InitializeComponent();

            // The coupon type row is shown only when basic setting 792 equals the string "1".
            if (EnumMessageBasicSettingHelper.GetBasicSetting(792) == Convert.ToString(1))
                this.ticketCouponTypeRow.Visibility = Visibility.Visible;
            else
                this.ticketCouponTypeRow.Visibility = Visibility.Collapsed;

            var allowedTickettionCouponTypes = EnumMessageBasicSettingHelper.GetEnumDescr(802);

            cboAdministrationFee.ItemsSource = jobBookContext.wbMatResults;
            cboDebtor.ItemsSource = jobBookContext.DebtorListCusts;
            cboDeliveryDebtor.ItemsSource = jobBookContext.DebtorListCust1s;
            cboTicketCouponType.ItemsSource = allowedTickettionCouponTypes;

        }

        protected override void OnLoadData(bool isReload)
        {
            // The filtered query is issued only after the unfiltered one completes, and defaults
            // are picked only after both, so GetDebtorList sees the context once both loads are
            // done.
            DomainContextExtensionLoadMergeRefresh.Refresh(jobBookContext, jobBookContext.GetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilterQuery(CompId, CustId)).Completed += (s, e) =>
            {
                DomainContextExtensionLoadMergeRefresh.Refresh(jobBookContext, jobBookContext.GetDebtorListCustsByCompanyIdAndCustomerIdWithFilterQuery(CompId, CustId)).Completed += (s1, e1) =>
                {
                    GetDebtorList();
                };
            };

            // Runs alongside the debtor chain; neither waits for the other.
            DomainContextExtensionLoadMergeRefresh.Refresh(jobBookContext, jobBookContext.GetAdministrationFeeQuery()).Completed += OnGetAdministrationFee_Completed;
        }

        private void GetDebtorList()
        {
            // Queued on the UI dispatcher, so the property changes reach the bound controls from
            // the UI thread.
            Dispatcher.BeginInvoke(() =>
            {
                // The default debtor is the first primary debtor if any is primary, otherwise the
                // only debtor if there is exactly one, otherwise none. For example, three debtors
                // with none primary give null.
                var lstDebtorListCustPrimary = jobBookContext.DebtorListCusts.Where(x => x.IsPrimary);

                if (lstDebtorListCustPrimary.Any())
                {

                    var primaryDebtorListCust = lstDebtorListCustPrimary.FirstOrDefault();
                    if (primaryDebtorListCust != null)
                    {
                        DebtorId = primaryDebtorListCust.DebId;
                    }
                    else
                        DebtorId = null;
                }
                else if (jobBookContext.DebtorListCusts.Count() == 1)
                {
                    DebtorListCust debListCust = jobBookContext.DebtorListCusts.FirstOrDefault();
                    if (debListCust != null)
                        DebtorId = debListCust.DebId;
                    else
                        DebtorId = null;
                }
                else
                    DebtorId = null;

                // The delivery debtor is set only when exactly one delivery entry exists; none or
                // two or more leave it null.
                if (jobBookContext.DebtorListCust1s.Count() == 1)
                {
                    DebtorListCust1 debListDeliveryCust = jobBookContext.DebtorListCust1s.FirstOrDefault();
                    if (debListDeliveryCust != null)
                        DeliveryDebtorId = debListDeliveryCust.DebId;
                    else
                        DeliveryDebtorId = null;
                }
                else
                    DeliveryDebtorId = null;
            });
        }

        private void setDefaultAdminFee()
        {
            // Loads the customer list, then takes the fee material id stored on the customer with
            // CustId and looks it up among the loaded materials.
            if (cboAdministrationFee.ItemsSource != null)
            {
                DomainContextExtensionLoadMergeRefresh.Refresh(jobBookContext, jobBookContext.GetCustListQuery()).Completed += (s2, e2) =>
                {
                    // Example: if the customer's JobAdministrationFeeMatID is 17 and a loaded
                    // wbMatResult has MatID 17, MatId becomes 17; with no match it becomes null.
                    // Each SingleOrDefault throws if more than one customer or material matches.
                    var wbMatResult = jobBookContext.wbMatResults.Where(m => m.MatID == jobBookContext.Custs.Where(p => p.CustId == this.CustId).Select(p => p.JobAdministrationFeeMatID).SingleOrDefault()).SingleOrDefault();

                    if (wbMatResult != null)
                    {
                        MatId = wbMatResult.MatID;
                    }
                    else
                        MatId = null;

                };
            }
            else
            {
                MatId = null;
            }
        }


        private void OnGetAdministrationFee_Completed(object sender, EventArgs e)
        {
            // The default fee is chosen only when RIAHelper.CheckError returns false for the
            // finished operation.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                setDefaultAdminFee();
            }
        }
    }
}
