/*
 * Holds one row of grid data as bindable properties, plus a collection of ArpTransEqList items.
 * Every setter stores the value and then calls NotifyPropertyChanged with the property's own name.
 * All setters except ListArpTransEq do this only when the new value differs from the stored one.
 * No property reads or derives from another, so each keeps exactly the last value assigned to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
// using WorkBook.Server.Services.ContractServices; (namespace held by no part)
// using WorkBook.Server.Services.ConstructionAdministration.Invoice; (namespace held by no part)
// using WorkBook.Server.Services.Miscellaneous; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
// using WorkBook.Server.Services.FinanceAdministrator.Setup; (namespace held by no part)
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// NotifyPropertyChanged, which every setter below calls, comes from ParentGridEntity.
    /// </summary>
    public class EliminationsList : ParentGridEntity
    {
        /// <summary>
        /// Starts null, and nothing in this class creates the collection, so it stays null until
        /// the property is assigned.
        /// </summary>
        ObservableCollection<ArpTransEqList> listArpTransEq;
        public ObservableCollection<ArpTransEqList> ListArpTransEq
        {
            get
            {
                return this.listArpTransEq;
            }
            set
            {
                this.listArpTransEq = value;
                // Raised with no equality check, so assigning the same instance, or null again,
                // still notifies. Adding or removing items on the existing collection does not
                // pass through this setter; only the collection's own change events report that.
                NotifyPropertyChanged("ListArpTransEq");
            }
        }

        #region - Properties -

        private Nullable<Int32> _ArpTransId;
        /// <summary>
        /// The nullable comparison is lifted. Null against null counts as equal and raises nothing,
        /// while null against 5, or 5 against null, counts as different and notifies.
        /// </summary>
        public Nullable<Int32> ArpTransId
        {
            get { return _ArpTransId; }
            set
            {
                if (_ArpTransId != value)
                {
                    // The field is written before the notification, so handlers that read
                    // ArpTransId back see the new value.
                    _ArpTransId = value;
                    // The name string is not checked against the property, so a rename must change
                    // both.
                    NotifyPropertyChanged("ArpTransId");
                }
            }
        }

        private Nullable<Int32> _ArpAccId;
        public Nullable<Int32> ArpAccId
        {
            get { return _ArpAccId; }
            set
            {
                if (_ArpAccId != value)
                {
                    _ArpAccId = value;
                    NotifyPropertyChanged("ArpAccId");
                }
            }
        }

        private Nullable<Int32> _CompId;
        public Nullable<Int32> CompId
        {
            get { return _CompId; }
            set
            {
                if (_CompId != value)
                {
                    _CompId = value;
                    NotifyPropertyChanged("CompId");
                }
            }
        }

        private Nullable<Int32> _RefType;
        /// <summary>
        /// RefType and RefId are stored as two separate nullable ints, and nothing here checks that
        /// both are set together.
        /// </summary>
        public Nullable<Int32> RefType
        {
            get { return _RefType; }
            set
            {
                if (_RefType != value)
                {
                    _RefType = value;
                    NotifyPropertyChanged("RefType");
                }
            }
        }

        private Nullable<Int32> _RefId;
        public Nullable<Int32> RefId
        {
            get { return _RefId; }
            set
            {
                if (_RefId != value)
                {
                    _RefId = value;
                    NotifyPropertyChanged("RefId");
                }
            }
        }

        private Nullable<DateTime> _TransDate;
        /// <summary>
        /// DateTime equality compares only ticks. A value with the same ticks but a different Kind
        /// counts as unchanged, and the stored Kind is kept.
        /// </summary>
        public Nullable<DateTime> TransDate
        {
            get { return _TransDate; }
            set
            {
                if (_TransDate != value)
                {
                    _TransDate = value;
                    NotifyPropertyChanged("TransDate");
                }
            }
        }

        private String _VouchNo;
        /// <summary>
        /// String != compares contents, so a different string object with the same characters
        /// raises nothing. Null and an empty string count as different and do notify.
        /// </summary>
        public String VouchNo
        {
            get { return _VouchNo; }
            set
            {
                if (_VouchNo != value)
                {
                    _VouchNo = value;
                    NotifyPropertyChanged("VouchNo");
                }
            }
        }

        private Nullable<DateTime> _DueDate;
        public Nullable<DateTime> DueDate
        {
            get { return _DueDate; }
            set
            {
                if (_DueDate != value)
                {
                    _DueDate = value;
                    NotifyPropertyChanged("DueDate");
                }
            }
        }

        private Nullable<Decimal> _OrgAmtCurr;
        /// <summary>
        /// Decimal equality ignores scale. Setting 1.00 when 1.0 is stored counts as unchanged, so
        /// the stored 1.0 and its scale stay.
        /// </summary>
        public Nullable<Decimal> OrgAmtCurr
        {
            get { return _OrgAmtCurr; }
            set
            {
                if (_OrgAmtCurr != value)
                {
                    _OrgAmtCurr = value;
                    NotifyPropertyChanged("OrgAmtCurr");
                }
            }
        }

        private Nullable<Decimal> _OrgAmt;
        /// <summary>
        /// Kept apart from OrgAmtCurr: neither setter touches the other, and this class never
        /// converts between them.
        /// </summary>
        public Nullable<Decimal> OrgAmt
        {
            get { return _OrgAmt; }
            set
            {
                if (_OrgAmt != value)
                {
                    _OrgAmt = value;
                    NotifyPropertyChanged("OrgAmt");
                }
            }
        }

        /// <summary>
        /// PostDate, TransDate and DueDate are not checked against each other, so any order of
        /// dates is accepted.
        /// </summary>
        private Nullable<DateTime> _PostDate;
        public Nullable<DateTime> PostDate
        {
            get { return _PostDate; }
            set
            {
                if (_PostDate != value)
                {
                    _PostDate = value;
                    NotifyPropertyChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// JournNo and JournalEntryId are two separate fields, and neither setter touches the
        /// other.
        /// </summary>
        private Nullable<Int32> _JournNo;
        public Nullable<Int32> JournNo
        {
            get { return _JournNo; }
            set
            {
                if (_JournNo != value)
                {
                    _JournNo = value;
                    NotifyPropertyChanged("JournNo");
                }
            }
        }

        private Nullable<Int32> _ArpTransType;
        /// <summary>
        /// Changing ArpTransType does not update or notify ArpTransTypeDescription; that value is
        /// set on its own.
        /// </summary>
        public Nullable<Int32> ArpTransType
        {
            get { return _ArpTransType; }
            set
            {
                if (_ArpTransType != value)
                {
                    _ArpTransType = value;
                    NotifyPropertyChanged("ArpTransType");
                }
            }
        }

        private String _ExtDocNo;
        public String ExtDocNo
        {
            get { return _ExtDocNo; }
            set
            {
                if (_ExtDocNo != value)
                {
                    _ExtDocNo = value;
                    NotifyPropertyChanged("ExtDocNo");
                }
            }
        }

        private Nullable<Int32> _PayModeId;
        public Nullable<Int32> PayModeId
        {
            get { return _PayModeId; }
            set
            {
                if (_PayModeId != value)
                {
                    _PayModeId = value;
                    NotifyPropertyChanged("PayModeId");
                }
            }
        }

        private Nullable<Int32> _PayMethodId;
        public Nullable<Int32> PayMethodId
        {
            get { return _PayMethodId; }
            set
            {
                if (_PayMethodId != value)
                {
                    _PayMethodId = value;
                    NotifyPropertyChanged("PayMethodId");
                }
            }
        }

        /// <summary>
        /// This property and the payment and bank text properties after it hold whatever string is
        /// assigned. No trimming, format check or length limit is applied.
        /// </summary>
        private String _PayCreditorNum;
        public String PayCreditorNum
        {
            get { return _PayCreditorNum; }
            set
            {
                if (_PayCreditorNum != value)
                {
                    _PayCreditorNum = value;
                    NotifyPropertyChanged("PayCreditorNum");
                }
            }
        }

        private String _PayIdentifyingNum;
        public String PayIdentifyingNum
        {
            get { return _PayIdentifyingNum; }
            set
            {
                if (_PayIdentifyingNum != value)
                {
                    _PayIdentifyingNum = value;
                    NotifyPropertyChanged("PayIdentifyingNum");
                }
            }
        }

        private String _PaymentInfo;
        public String PaymentInfo
        {
            get { return _PaymentInfo; }
            set
            {
                if (_PaymentInfo != value)
                {
                    _PaymentInfo = value;
                    NotifyPropertyChanged("PaymentInfo");
                }
            }
        }

        private String _BankRegNo;
        public String BankRegNo
        {
            get { return _BankRegNo; }
            set
            {
                if (_BankRegNo != value)
                {
                    _BankRegNo = value;
                    NotifyPropertyChanged("BankRegNo");
                }
            }
        }

        private String _BankAccNo;
        public String BankAccNo
        {
            get { return _BankAccNo; }
            set
            {
                if (_BankAccNo != value)
                {
                    _BankAccNo = value;
                    NotifyPropertyChanged("BankAccNo");
                }
            }
        }

        private String _SwiftNo;
        public String SwiftNo
        {
            get { return _SwiftNo; }
            set
            {
                if (_SwiftNo != value)
                {
                    _SwiftNo = value;
                    NotifyPropertyChanged("SwiftNo");
                }
            }
        }

        private String _IbanNo;
        public String IbanNo
        {
            get { return _IbanNo; }
            set
            {
                if (_IbanNo != value)
                {
                    _IbanNo = value;
                    NotifyPropertyChanged("IbanNo");
                }
            }
        }

        private String _PayText;
        public String PayText
        {
            get { return _PayText; }
            set
            {
                if (_PayText != value)
                {
                    _PayText = value;
                    NotifyPropertyChanged("PayText");
                }
            }
        }

        private Nullable<Int32> _PayModeDtlId_OLD;
        public Nullable<Int32> PayModeDtlId_OLD
        {
            get { return _PayModeDtlId_OLD; }
            set
            {
                if (_PayModeDtlId_OLD != value)
                {
                    _PayModeDtlId_OLD = value;
                    NotifyPropertyChanged("PayModeDtlId_OLD");
                }
            }
        }

        private String _Txt;
        public String Txt
        {
            get { return _Txt; }
            set
            {
                if (_Txt != value)
                {
                    _Txt = value;
                    NotifyPropertyChanged("Txt");
                }
            }
        }

        /// <summary>
        /// Null, false and true are three distinct states, so moving from null to false notifies.
        /// </summary>
        private Nullable<Boolean> _PaymentOnHold;
        public Nullable<Boolean> PaymentOnHold
        {
            get { return _PaymentOnHold; }
            set
            {
                if (_PaymentOnHold != value)
                {
                    _PaymentOnHold = value;
                    NotifyPropertyChanged("PaymentOnHold");
                }
            }
        }

        /// <summary>
        /// PaymentOnHold, this comment, the status and the user id are independent fields. Setting
        /// PaymentOnHold neither clears nor fills the other three.
        /// </summary>
        private String _PaymentOnHoldComment;
        public String PaymentOnHoldComment
        {
            get { return _PaymentOnHoldComment; }
            set
            {
                if (_PaymentOnHoldComment != value)
                {
                    _PaymentOnHoldComment = value;
                    NotifyPropertyChanged("PaymentOnHoldComment");
                }
            }
        }

        private Nullable<Int32> _PaymentOnHoldStat;
        public Nullable<Int32> PaymentOnHoldStat
        {
            get { return _PaymentOnHoldStat; }
            set
            {
                if (_PaymentOnHoldStat != value)
                {
                    _PaymentOnHoldStat = value;
                    NotifyPropertyChanged("PaymentOnHoldStat");
                }
            }
        }

        private Nullable<Int32> _PaymentOnHoldUserId;
        public Nullable<Int32> PaymentOnHoldUserId
        {
            get { return _PaymentOnHoldUserId; }
            set
            {
                if (_PaymentOnHoldUserId != value)
                {
                    _PaymentOnHoldUserId = value;
                    NotifyPropertyChanged("PaymentOnHoldUserId");
                }
            }
        }

        private Nullable<Int32> _JournalEntryId;
        public Nullable<Int32> JournalEntryId
        {
            get { return _JournalEntryId; }
            set
            {
                if (_JournalEntryId != value)
                {
                    _JournalEntryId = value;
                    NotifyPropertyChanged("JournalEntryId");
                }
            }
        }

        private Nullable<Int32> _ArpEqCostId;
        public Nullable<Int32> ArpEqCostId
        {
            get { return _ArpEqCostId; }
            set
            {
                if (_ArpEqCostId != value)
                {
                    _ArpEqCostId = value;
                    NotifyPropertyChanged("ArpEqCostId");
                }
            }
        }

        /// <summary>
        /// RemAmt, RemAmtCurr, NewRemAmt and RemainingAmt are four independent fields, so setting
        /// one never changes or notifies another.
        /// </summary>
        private Nullable<Decimal> _RemAmt;
        public Nullable<Decimal> RemAmt
        {
            get { return _RemAmt; }
            set
            {
                if (_RemAmt != value)
                {
                    _RemAmt = value;
                    NotifyPropertyChanged("RemAmt");
                }
            }
        }

        /// <summary>
        /// Compared by ticks like the other dates. Null here is distinct from DateTime.MinValue and
        /// notifies when replaced by it.
        /// </summary>
        private Nullable<DateTime> _EqualisedPer;
        public Nullable<DateTime> EqualisedPer
        {
            get { return _EqualisedPer; }
            set
            {
                if (_EqualisedPer != value)
                {
                    _EqualisedPer = value;
                    NotifyPropertyChanged("EqualisedPer");
                }
            }
        }

        /// <summary>
        /// Separate from ArpAccId, so setting one leaves the other unchanged.
        /// </summary>
        private Nullable<Int32> _DeliveryArpAccId;
        public Nullable<Int32> DeliveryArpAccId
        {
            get { return _DeliveryArpAccId; }
            set
            {
                if (_DeliveryArpAccId != value)
                {
                    _DeliveryArpAccId = value;
                    NotifyPropertyChanged("DeliveryArpAccId");
                }
            }
        }

        private Nullable<Decimal> _RemAmtCurr;
        public Nullable<Decimal> RemAmtCurr
        {
            get { return _RemAmtCurr; }
            set
            {
                if (_RemAmtCurr != value)
                {
                    _RemAmtCurr = value;
                    NotifyPropertyChanged("RemAmtCurr");
                }
            }
        }

        private Nullable<Int32> _CurrencyID;
        /// <summary>
        /// The field is spelled _CurrencyID, but the property and the notified name are CurrencyId.
        /// The string follows the property, not the field.
        /// </summary>
        public Nullable<Int32> CurrencyId
        {
            get { return _CurrencyID; }
            set
            {
                if (_CurrencyID != value)
                {
                    _CurrencyID = value;
                    NotifyPropertyChanged("CurrencyId");
                }
            }
        }

        private Int32 _EliminationId;
        /// <summary>
        /// The only non-nullable property. It starts at 0, so assigning 0 to a new instance raises
        /// nothing, and it can never be cleared to null.
        /// </summary>
        public Int32 EliminationId
        {
            get { return _EliminationId; }
            set
            {
                if (_EliminationId != value)
                {
                    _EliminationId = value;
                    NotifyPropertyChanged("EliminationId");
                }
            }
        }

        private String _ArpAccName;
        /// <summary>
        /// ArpAccName and ArpAccNo are stored apart from ArpAccId and are not looked up or
        /// refreshed when ArpAccId changes.
        /// </summary>
        public String ArpAccName
        {
            get { return _ArpAccName; }
            set
            {
                if (_ArpAccName != value)
                {
                    _ArpAccName = value;
                    NotifyPropertyChanged("ArpAccName");
                }
            }
        }

        private String _ArpAccNo;
        public String ArpAccNo
        {
            get { return _ArpAccNo; }
            set
            {
                if (_ArpAccNo != value)
                {
                    _ArpAccNo = value;
                    NotifyPropertyChanged("ArpAccNo");
                }
            }
        }

        private String _ArpTransTypeDescription;
        public String ArpTransTypeDescription
        {
            get { return _ArpTransTypeDescription; }
            set
            {
                if (_ArpTransTypeDescription != value)
                {
                    _ArpTransTypeDescription = value;
                    NotifyPropertyChanged("ArpTransTypeDescription");
                }
            }
        }

        /// <summary>
        /// CostId and ArpEqCostId are separate fields, with no link between them in this class.
        /// </summary>
        private Nullable<Int32> _CostId;
        public Nullable<Int32> CostId
        {
            get { return _CostId; }
            set
            {
                if (_CostId != value)
                {
                    _CostId = value;
                    NotifyPropertyChanged("CostId");
                }
            }
        }

        /// <summary>
        /// Not refreshed from CurrencyId; the two are set independently.
        /// </summary>
        private String _CurrencyCode;
        public String CurrencyCode
        {
            get { return _CurrencyCode; }
            set
            {
                if (_CurrencyCode != value)
                {
                    _CurrencyCode = value;
                    NotifyPropertyChanged("CurrencyCode");
                }
            }
        }
        /// <summary>
        /// The change check treats null as distinct from false, so null is not read as false here.
        /// </summary>
        private Nullable<Boolean> _InvalidExists;
        public Nullable<Boolean> InvalidExists
        {
            get { return _InvalidExists; }
            set
            {
                if (_InvalidExists != value)
                {
                    _InvalidExists = value;
                    NotifyPropertyChanged("InvalidExists");
                }
            }
        }

        private Nullable<Decimal> _NewRemAmt;
        /// <summary>
        /// Setting null over 0 notifies, since a null Nullable&lt;Decimal&gt; never equals a value,
        /// even zero.
        /// </summary>
        public Nullable<Decimal> NewRemAmt
        {
            get { return _NewRemAmt; }
            set
            {
                if (_NewRemAmt != value)
                {
                    _NewRemAmt = value;
                    NotifyPropertyChanged("NewRemAmt");
                }
            }
        }

        private Nullable<Decimal> _RemainingAmt;
        public Nullable<Decimal> RemainingAmt
        {
            get { return _RemainingAmt; }
            set
            {
                if (_RemainingAmt != value)
                {
                    _RemainingAmt = value;
                    NotifyPropertyChanged("RemainingAmt");
                }
            }
        }

        private Nullable<Boolean> _RevertResidual;
        /// <summary>
        /// Starts null, so reading .Value before any assignment throws InvalidOperationException.
        /// </summary>
        public Nullable<Boolean> RevertResidual
        {
            get { return _RevertResidual; }
            set
            {
                if (_RevertResidual != value)
                {
                    _RevertResidual = value;
                    NotifyPropertyChanged("RevertResidual");
                }
            }
        }
        #endregion
        #region - Constructor -

        /// <summary>
        /// Sets nothing, so creating an instance raises no change notifications.
        /// </summary>
        public EliminationsList()
        {
        }

        #endregion
    }
}
