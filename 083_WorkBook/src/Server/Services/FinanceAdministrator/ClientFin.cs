/*
 * Defines three client-side entity types that carry data between domain services and the client: a
 * finance statement row keyed by a Guid, a report column linked to a parent export and to a
 * collection of report cells, and a subscription invoice head keyed by a Guid. Almost every data
 * member setter follows the same path: it returns early when the value is unchanged, signals the
 * coming change, validates the candidate value, stores it, and then signals the finished change,
 * so the Entity base can track edits and validation. The two Guid keys skip the changing and
 * changed pair and raise only a property-changed notification. The report column builds its
 * association members lazily and keeps both sides of each link in step through filter, attach and
 * detach callbacks. Each class reports its key through GetIdentity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class FinStatement : Entity
    {

        /// <summary>
        /// Each field backs the property of the same name below, and the property setters are what
        /// raise notifications and run validation. Writing a field directly would skip both, so
        /// bindings and change tracking would not see the new value.
        /// </summary>
        private string _accDesc;

        private System.Nullable<int> _accId;

        private string _accNo;

        /// <summary>
        /// Amount, AmountCr, AmountCurr and AmountDb are four independent nullable decimals.
        /// Nothing in this class derives one from another, so a caller that changes one amount must
        /// update the related ones itself.
        /// </summary>
        private System.Nullable<decimal> _amount;

        private System.Nullable<decimal> _amountCr;

        private System.Nullable<decimal> _amountCurr;

        private System.Nullable<decimal> _amountDb;

        private System.Nullable<int> _compId;

        private string _currencyCode;

        private System.Nullable<int> _currencyID;

        private string _currencyName;

        private System.Nullable<int> _empId;

        private string _empName;

        private System.Nullable<int> _finPeriodId;

        private System.Nullable<int> _finPeriodNo;

        private string _finYearNo;

        private string _journNo;

        private System.Nullable<System.DateTime> _postDate;

        private System.Nullable<int> _postId;

        /// <summary>
        /// Unlike every other field in FinStatement, this key cannot hold null. GetIdentity returns
        /// it as the entity's identity.
        /// </summary>
        private System.Guid _recId;

        private System.Nullable<int> _refId;

        private System.Nullable<int> _refSubType;

        private System.Nullable<int> _refType;

        private string _refTypeDescr;

        private System.Nullable<System.DateTime> _regDate;

        private string _txt;

        private System.Nullable<decimal> _vatRefAmt;

        private System.Nullable<System.DateTime> _vouchDate;

        private string _vouchNo;

        [DataMember()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // The inequality guard makes assigning the current value a no-op: no events fire,
                // no validation runs and the base class records no change. Rebinding a control to
                // the same text therefore leaves the entity's state as it was.
                if ((this._accDesc != value))
                {
                    // The changing notification must come before the field is overwritten so the
                    // Entity base can act while the old value is still in place. The changed
                    // notification after the assignment then reports the new value.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation receives the candidate value while the field still holds the old
                    // one. Any rule attached to this property therefore judges the proposed value,
                    // not the current state.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // For Nullable<int>, the != operator is lifted. Assigning null over null counts as
                // equal and skips everything, while null to 0 or 5 to null counts as a change and
                // runs the full sequence.
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }

        [DataMember()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Assigning "a1" over
                // "A1" counts as a change, while a different string instance with the same
                // characters does not.
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Decimal comparison is by numeric value. Assigning 1.50m over a stored 1.5m is
                // treated as no change, so the field keeps the old scale and no events fire.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> AmountCr
        {
            get
            {
                return this._amountCr;
            }
            set
            {
                if ((this._amountCr != value))
                {
                    this.RaiseDataMemberChanging("AmountCr");
                    this.ValidateProperty("AmountCr", value);
                    this._amountCr = value;
                    this.RaiseDataMemberChanged("AmountCr");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> AmountCurr
        {
            get
            {
                return this._amountCurr;
            }
            set
            {
                if ((this._amountCurr != value))
                {
                    this.RaiseDataMemberChanging("AmountCurr");
                    this.ValidateProperty("AmountCurr", value);
                    this._amountCurr = value;
                    this.RaiseDataMemberChanged("AmountCurr");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> AmountDb
        {
            get
            {
                return this._amountDb;
            }
            set
            {
                // Debit and credit are stored separately, and setting AmountDb does not clear or
                // adjust AmountCr. A row can hold both, either or neither.
                if ((this._amountDb != value))
                {
                    this.RaiseDataMemberChanging("AmountDb");
                    this.ValidateProperty("AmountDb", value);
                    this._amountDb = value;
                    this.RaiseDataMemberChanged("AmountDb");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // CompId follows the same nullable int rules as AccId; null and 0 are distinct
                // values here.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // CurrencyID, CurrencyCode and CurrencyName are separate members. Changing the ID
                // does not refresh the code or name, so keeping the three consistent is up to
                // whoever assigns them.
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [DataMember()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // EmpId and EmpName are likewise independent: setting one leaves the other
                // untouched, and each raises its own pair of notifications.
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        [DataMember()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> FinPeriodId
        {
            get
            {
                return this._finPeriodId;
            }
            set
            {
                // FinPeriodId and FinPeriodNo are independent nullable ints, and FinYearNo is kept
                // as a string rather than a number. No setter here checks one against another.
                if ((this._finPeriodId != value))
                {
                    this.RaiseDataMemberChanging("FinPeriodId");
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    this.RaiseDataMemberChanged("FinPeriodId");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> FinPeriodNo
        {
            get
            {
                return this._finPeriodNo;
            }
            set
            {
                if ((this._finPeriodNo != value))
                {
                    this.RaiseDataMemberChanging("FinPeriodNo");
                    this.ValidateProperty("FinPeriodNo", value);
                    this._finPeriodNo = value;
                    this.RaiseDataMemberChanged("FinPeriodNo");
                }
            }
        }

        [DataMember()]
        public string FinYearNo
        {
            get
            {
                return this._finYearNo;
            }
            set
            {
                if ((this._finYearNo != value))
                {
                    this.RaiseDataMemberChanging("FinYearNo");
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                }
            }
        }

        [DataMember()]
        public string JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // Nullable DateTime equality compares ticks only, not Kind. A value that differs
                // from the stored one only in DateTimeKind counts as unchanged, and the old Kind
                // is kept.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                if ((this._postId != value))
                {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }

        /// <summary>
        /// The key may receive an initial value but is marked non-editable after that.
        /// RoundtripOriginal sends its original value back with each submitted change.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        public System.Guid RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // This setter raises only RaisePropertyChanged, without the changing and changed
                // pair. Setting the key notifies bindings but does not pass through the base
                // class's data member change tracking.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> RefSubType
        {
            get
            {
                return this._refSubType;
            }
            set
            {
                if ((this._refSubType != value))
                {
                    this.RaiseDataMemberChanging("RefSubType");
                    this.ValidateProperty("RefSubType", value);
                    this._refSubType = value;
                    this.RaiseDataMemberChanged("RefSubType");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                // RefType, RefSubType and RefTypeDescr are stored side by side. The description is
                // not looked up from the type codes here.
                if ((this._refType != value))
                {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }

        [DataMember()]
        public string RefTypeDescr
        {
            get
            {
                return this._refTypeDescr;
            }
            set
            {
                if ((this._refTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("RefTypeDescr");
                    this.ValidateProperty("RefTypeDescr", value);
                    this._refTypeDescr = value;
                    this.RaiseDataMemberChanged("RefTypeDescr");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        [DataMember()]
        public string Txt
        {
            get
            {
                return this._txt;
            }
            set
            {
                if ((this._txt != value))
                {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> VatRefAmt
        {
            get
            {
                return this._vatRefAmt;
            }
            set
            {
                // VatRefAmt follows the decimal equality rule described for Amount, so a value
                // differing only in trailing zeros is ignored.
                if ((this._vatRefAmt != value))
                {
                    this.RaiseDataMemberChanging("VatRefAmt");
                    this.ValidateProperty("VatRefAmt", value);
                    this._vatRefAmt = value;
                    this.RaiseDataMemberChanged("VatRefAmt");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> VouchDate
        {
            get
            {
                return this._vouchDate;
            }
            set
            {
                if ((this._vouchDate != value))
                {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        [DataMember()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Returns the boxed Guid key. The Entity base uses this value to tell instances apart, so
        /// FinStatement objects with equal RecId values share one identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
namespace WorkBook.Server.Services.FinanceAdministrator.DataExport
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Таблица колонок
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.DataExport")]
    public sealed partial class ReportColumn : Entity
    {
        
        private string _alias;
        
        /// <summary>
        /// Stays null until the DataExp getter first runs. The setter reads through the getter
        /// before touching this field, which ensures the EntityRef exists by the time it is used.
        /// </summary>
        private EntityRef<DataExp> _dataExp;
        
        /// <summary>
        /// ExpId carries ConcurrencyCheck and RoundtripOriginal, so its original value travels back
        /// with updates for comparison.
        /// </summary>
        private int _expId;
        
        private string _field;
        
        /// <summary>
        /// The key, and also the value that both association filters compare against.
        /// </summary>
        private int _id;
        
        private int _index;
        
        private string _name;
        
        /// <summary>
        /// Created on first read of ReportCells, together with its filter and attach and detach
        /// callbacks.
        /// </summary>
        private EntityCollection<ReportCell> _reportCells;
        
        private string _type;

        /// <summary>
        /// Псевдоним - заголовок колонки
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Alias
        {
            get
            {
                return this._alias;
            }
            set
            {
                // Alias is Required, so validation rejects null and empty strings. Its original
                // value is round-tripped and used as a concurrency value on submit.
                if ((this._alias != value))
                {
                    this.RaiseDataMemberChanging("Alias");
                    this.ValidateProperty("Alias", value);
                    this._alias = value;
                    this.RaiseDataMemberChanged("Alias");
                }
            }
        }

        /// <summary>
        /// Таблица выгрузки
        /// </summary>
        [Association("DataExp_ReportColumn", "Id", "ExpId", IsForeignKey=true)]
        public DataExp DataExp
        {
            get
            {
                // The EntityRef is built on first access with FilterDataExp as its matching rule.
                // Entity then yields the DataExp that the filter selects, or null when nothing
                // matches.
                if ((this._dataExp == null))
                {
                    this._dataExp = new EntityRef<DataExp>(this, "DataExp", this.FilterDataExp);
                }
                return this._dataExp.Entity;
            }
            set
            {
                // Reading through the getter, not the field, creates the EntityRef if needed. It
                // also yields the currently resolved parent, so previous reflects the filter's
                // match even when no parent was ever assigned here.
                DataExp previous = this.DataExp;
                // Assigning the parent that is already linked does nothing.
                if ((previous != value))
                {
                    // Validation runs before any link is modified, so it sees the old associations
                    // still intact.
                    this.ValidateProperty("DataExp", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before this column is removed from the old
                        // parent's ReportColumns. Any reentrant assignment of null to this
                        // property during that removal then finds no change and returns at once
                        // instead of repeating the unlink.
                        this._dataExp.Entity = null;
                        previous.ReportColumns.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.Id = value.ExpId;
                    }
                    else
                    {
                        this.Id = default(int);
                    }
                    this._dataExp.Entity = value;
                    // The reference is stored before the column is added to value.ReportColumns.
                    // If that addition sets this property again, the getter already returns value
                    // and the setter exits without looping.
                    if ((value != null))
                    {
                        value.ReportColumns.Add(this);
                    }
                    // The association itself is not a DataMember, so only a property-changed
                    // notification is raised for it.
                    this.RaisePropertyChanged("DataExp");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ExpId
        {
            get
            {
                return this._expId;
            }
            set
            {
                // This setter does not read or update the DataExp reference; it only stores the
                // number and raises its notifications.
                if ((this._expId != value))
                {
                    this.RaiseDataMemberChanging("ExpId");
                    this.ValidateProperty("ExpId", value);
                    this._expId = value;
                    this.RaiseDataMemberChanged("ExpId");
                }
            }
        }

        /// <summary>
        /// Имя колонки (свойства объекта)
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                // Field is Required and round-tripped like Alias. An empty or null value fails
                // validation before it is stored.
                if ((this._field != value))
                {
                    this.RaiseDataMemberChanging("Field");
                    this.ValidateProperty("Field", value);
                    this._field = value;
                    this.RaiseDataMemberChanged("Field");
                }
            }
        }

        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the two Guid keys, this int key goes through the full changing and
                // changed pair and is not marked non-editable.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Индекс - порядок колонки
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Index
        {
            get
            {
                return this._index;
            }
            set
            {
                // Index is an ordinary int. Nothing here keeps indexes unique or contiguous across
                // the columns of one export, so reordering means rewriting each affected column.
                if ((this._index != value))
                {
                    this.RaiseDataMemberChanging("Index");
                    this.ValidateProperty("Index", value);
                    this._index = value;
                    this.RaiseDataMemberChanged("Index");
                }
            }
        }

        /// <summary>
        /// Наименование колонки
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Name is Required, round-tripped and concurrency-checked, the same as Alias and
                // Field.
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        /// <summary>
        /// Строки
        /// </summary>
        [Association("ReportColumn_ReportCell", "Id", "ColumnId")]
        public EntityCollection<ReportCell> ReportCells
        {
            get
            {
                // The collection has no setter. Callers add and remove cells through it, which
                // runs the attach and detach callbacks below, rather than replacing it.
                if ((this._reportCells == null))
                {
                    this._reportCells = new EntityCollection<ReportCell>(this, "ReportCells", this.FilterReportCells, this.AttachReportCells, this.DetachReportCells);
                }
                return this._reportCells;
            }
        }

        /// <summary>
        /// Тип столбца - числовой, дата или текст
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                // Type is Required, but this setter accepts any non-empty string; nothing here
                // limits it to a fixed set of kinds.
                if ((this._type != value))
                {
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                }
            }
        }
        
        /// <summary>
        /// This is the EntityRef's matching rule: a DataExp is taken as the parent when its ExpId
        /// equals this column's Id.
        /// </summary>
        private bool FilterDataExp(DataExp entity)
        {
            return (entity.ExpId == this.Id);
        }
        
        /// <summary>
        /// Runs when a cell is added to ReportCells. It points the cell's own ReportColumn back at
        /// this column so both sides of the association agree.
        /// </summary>
        private void AttachReportCells(ReportCell entity)
        {
            entity.ReportColumn = this;
        }
        
        /// <summary>
        /// Runs when a cell is removed from ReportCells. It clears the cell's back-reference and
        /// leaves the cell itself in place.
        /// </summary>
        private void DetachReportCells(ReportCell entity)
        {
            entity.ReportColumn = null;
        }
        
        /// <summary>
        /// Decides which cells the collection holds. For example, a cell with ColumnId 7 is listed
        /// under the column whose Id is 7, while one with ColumnId 8 is not.
        /// </summary>
        private bool FilterReportCells(ReportCell entity)
        {
            return (entity.ColumnId == this.Id);
        }
        
        /// <summary>
        /// Returns the boxed int key. Two columns with the same Id share one identity in the Entity
        /// base.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Invoice head for subscription invoice
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed partial class SubsInvoiceEx : Entity
    {
        
        /// <summary>
        /// All fields except the key are nullable or strings, so an invoice head can arrive with
        /// any date, number, job or title missing.
        /// </summary>
        private System.Nullable<System.DateTime> _createDate;
        
        private System.Nullable<System.DateTime> _invoiceDate;
        
        private string _invoiceNumber;
        
        private System.Nullable<int> _jobID;
        
        /// <summary>
        /// PeriodBegin and PeriodEnd are set and validated separately. No check here keeps the
        /// beginning at or before the end.
        /// </summary>
        private System.Nullable<System.DateTime> _periodBegin;
        
        private System.Nullable<System.DateTime> _periodEnd;
        
        private System.Guid _subsInvoiceId;
        
        private string _title;
        
        [DataMember()]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                if ((this._invoiceDate != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        [DataMember()]
        public string InvoiceNumber
        {
            get
            {
                return this._invoiceNumber;
            }
            set
            {
                // InvoiceNumber is a free string. The setter applies no format or uniqueness rule,
                // only the common change and validation sequence.
                if ((this._invoiceNumber != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // JobID uses lifted nullable comparison, so clearing it to null from any number
                // raises the full set of notifications.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> PeriodBegin
        {
            get
            {
                return this._periodBegin;
            }
            set
            {
                if ((this._periodBegin != value))
                {
                    this.RaiseDataMemberChanging("PeriodBegin");
                    this.ValidateProperty("PeriodBegin", value);
                    this._periodBegin = value;
                    this.RaiseDataMemberChanged("PeriodBegin");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> PeriodEnd
        {
            get
            {
                return this._periodEnd;
            }
            set
            {
                if ((this._periodEnd != value))
                {
                    this.RaiseDataMemberChanging("PeriodEnd");
                    this.ValidateProperty("PeriodEnd", value);
                    this._periodEnd = value;
                    this.RaiseDataMemberChanged("PeriodEnd");
                }
            }
        }
        
        /// <summary>
        /// ReadOnly(true) marks the key read-only for UI and metadata consumers. Editable with
        /// AllowInitialValue still allows the first assignment for a new invoice.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ReadOnly(true)]
        [Key()]
        public System.Guid SubsInvoiceId
        {
            get
            {
                return this._subsInvoiceId;
            }
            set
            {
                // Like RecId, the key setter raises only a property-changed notification and
                // bypasses the data member changing and changed pair.
                if ((this._subsInvoiceId != value))
                {
                    this.ValidateProperty("SubsInvoiceId", value);
                    this._subsInvoiceId = value;
                    this.RaisePropertyChanged("SubsInvoiceId");
                }
            }
        }
        
        [DataMember()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    // Title follows the usual string rule: an ordinal, case-sensitive comparison
                    // decides whether any notification fires.
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed Guid key, which the Entity base uses as this invoice head's identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._subsInvoiceId;
        }
    }
}
#pragma warning restore 1591
