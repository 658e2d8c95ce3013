/*
 * A row model for one VAT combination: header, company and VAT ids, three optional account ids, an
 * export flag, a list of VAT rates, VAT codes and ActVat/ArpVat entity references. VatAccId,
 * DebitAccId, CreditAccId, IsExport and ListVatRate raise change notification through the base
 * class, but only when the value actually changes. Every other property is a plain auto-property
 * that notifies nothing.
 */
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public class VatCombinationList : ParentGridEntity
    {
        public int VatHdrId { get; set; }
        public int CompId { get; set; }
        public int ActVatId { get; set; }
        public int ArpVatId { get; set; }

        /// <summary>
        /// Nullable, so a row can hold no account. Comparing int? values treats null to null as
        /// unchanged, so clearing an already empty account raises no event.
        /// </summary>
        private int? vatAccId;
        public int? VatAccId
        {
            get { return vatAccId; }
            set
            {
                if (this.vatAccId != value)
                {
                    this.vatAccId = value;
                    NotifyPropertyChanged("VatAccId");
                }
            }
        }

        private int? debitAccId;
        public int? DebitAccId
        {
            get { return debitAccId; }
            set
            {
                if (this.debitAccId != value)
                {
                    this.debitAccId = value;
                    NotifyPropertyChanged("DebitAccId");
                }
            }
        }

        /// <summary>
        /// The backing field name differs in case from the property, but the notification uses the
        /// property name "CreditAccId", which bindings resolve.
        /// </summary>
        private int? creditAccid;
        public int? CreditAccId
        {
            get { return creditAccid; }
            set
            {
                if (this.creditAccid != value)
                {
                    this.creditAccid = value;
                    NotifyPropertyChanged("CreditAccId");
                }
            }
        }



        private bool isExport;
        public bool IsExport
        {
            get { return this.isExport; }
            set
            {
                if (this.isExport != value)
                {
                    this.isExport = value;
                    NotifyPropertyChanged("IsExport");
                }
            }
        }

        /// <summary>
        /// Starts as an empty collection, so bindings and adds work without a null check; the
        /// setter swaps the whole instance and notifies only for a different reference.
        /// </summary>
        private ObservableCollection<Server.Services.Setup.Finance.VatRate> listVatRate = new ObservableCollection<Server.Services.Setup.Finance.VatRate>();
        public ObservableCollection<Server.Services.Setup.Finance.VatRate> ListVatRate
        {
            get
            {
                return this.listVatRate;
            }
            set
            {
                if (this.listVatRate != value)
                {
                    this.listVatRate = value;
                    NotifyPropertyChanged("ListVatRate");
                }
            }
        }
        /// <summary>
        /// These auto-properties raise no change notification, so a value changed from code will
        /// not refresh controls bound to them.
        /// </summary>
        public bool IsAmountIncl { get; set; }
        public int? TmpId { get; set; }
        public bool ReverseCharge { get; set; }
        public bool GoodsOrServicesRequired { get; set; }
        public string ActVatCd { get; set; }
        public string ArpVatCd { get; set; }

        /// <summary>
        /// The entity references sit alongside ActVatId, ArpVatId, ActVatCd and ArpVatCd, and
        /// nothing in this class keeps the ids, codes and entities consistent with each other.
        /// </summary>
        public Server.Services.Setup.Finance.ActVat ActVat { get; set; }
        public Server.Services.Setup.Finance.ArpVat ArpVat { get; set; }
    }
}
