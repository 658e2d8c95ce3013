/*
 * Maps each row of the dbo.JobValuation table to an object for LINQ to SQL. Each row is one cost
 * line of a valuation, with its ids, currency, source, dates, comments and nullable amounts. Each
 * public property is backed by the private field named as Storage in its Column attribute. Every
 * setter runs the same steps in the same order: Changing hook, PropertyChanging, field write,
 * PropertyChanged with the property name, Changed hook. A DataContext that tracks the object
 * depends on that order. The Resses association links the row, through UpdateResourcerId, to one
 * Ress object and keeps that object's JobValuationHistory property pointing back here.
 */
using System;
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobValuation")]
    public partial class JobValuationHistory : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
		
		/// <summary>
		/// One static instance with an empty property name is reused for every PropertyChanging
		/// event of every object of this class. A listener therefore learns that something is about
		/// to change, but not which property.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Fields typed as plain int map to NOT NULL columns and start at zero on a new object. The
		/// Nullable fields map to columns that accept NULL and start as null.
		/// </summary>
		private int _CostValuationId;
		
		/// <summary>
		/// Nullable, so a row may belong to no job; null is written as SQL NULL.
		/// </summary>
		private System.Nullable<int> _JobId;
		
		private int _ValuationId;
		
		private int _CostType;
		
		private int _RefRecId;
		
		private int _CurrencyId;
		
		private int _SourceId;
		
		/// <summary>
		/// This field and _SourceName start as null on a new object, but their columns are NOT NULL
		/// with CanBeNull=false. Both must therefore be given a value before the row is inserted.
		/// </summary>
		private string _CurrencyCode;
		
		private string _SourceName;
		
		private int _ActivityId;
		
		private System.Nullable<System.DateTime> _CostDate;
		
		private string _CostComment;
		
		private string _ValuationComment;
		
		/// <summary>
		/// The amount fields below map to Decimal(18,2) columns, so only two decimal places survive
		/// a save. For example, 12.345 set here comes back with two decimals after the row is
		/// reloaded.
		/// </summary>
		private System.Nullable<decimal> _Units;
		
		private System.Nullable<decimal> _OriginalSaleValue;
		
		/// <summary>
		/// PreviousRegulated, PreviousInvoiced, PreviousSettled, InvoiceAmount, ResidualValue and
		/// Regulation are independent columns; no property in this class derives one from another.
		/// </summary>
		private System.Nullable<decimal> _PreviousRegulated;
		
		private System.Nullable<decimal> _PreviousInvoiced;
		
		private System.Nullable<decimal> _PreviousSettled;
		
		private System.Nullable<decimal> _InvoiceAmount;
		
		private System.Nullable<decimal> _ResidualValue;
		
		private System.Nullable<decimal> _Regulation;
		
		/// <summary>
		/// This is the key that the Resses association matches against RessID on the Ress side.
		/// </summary>
		private System.Nullable<int> _UpdateResourcerId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<decimal> _OldResidualValue;
		
		/// <summary>
		/// Holds the Ress for the association, whether loaded or assigned. It is read and written
		/// only through the Resses property, which keeps both sides of the link in step.
		/// </summary>
		private System.Data.Linq.EntityRef<Ress> _Resses;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: an implementation in another declaration of this partial class runs at
		/// the points where each hook is called, and a hook with no implementation does nothing.
		/// LINQ to SQL calls OnLoaded after it fills an object from a row, and calls OnValidate
		/// while changes are being submitted.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value while the field still holds the old one.
		/// The hook can compare the two, or throw to stop the change before any event has been
		/// raised.
		/// </summary>
		partial void OnCostValuationIdChanging(int value);
		partial void OnCostValuationIdChanged();
		partial void OnJobIdChanging(System.Nullable<int> value);
		partial void OnJobIdChanged();
		partial void OnValuationIdChanging(int value);
		partial void OnValuationIdChanged();
		partial void OnCostTypeChanging(int value);
		partial void OnCostTypeChanged();
		partial void OnRefRecIdChanging(int value);
		partial void OnRefRecIdChanged();
		partial void OnCurrencyIdChanging(int value);
		partial void OnCurrencyIdChanged();
		partial void OnSourceIdChanging(int value);
		partial void OnSourceIdChanged();
		partial void OnCurrencyCodeChanging(string value);
		partial void OnCurrencyCodeChanged();
		partial void OnSourceNameChanging(string value);
		partial void OnSourceNameChanged();
		partial void OnActivityIdChanging(int value);
		partial void OnActivityIdChanged();
		partial void OnCostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCostDateChanged();
		partial void OnCostCommentChanging(string value);
		partial void OnCostCommentChanged();
		partial void OnValuationCommentChanging(string value);
		partial void OnValuationCommentChanged();
		partial void OnUnitsChanging(System.Nullable<decimal> value);
		partial void OnUnitsChanged();
		partial void OnOriginalSaleValueChanging(System.Nullable<decimal> value);
		partial void OnOriginalSaleValueChanged();
		partial void OnPreviousRegulatedChanging(System.Nullable<decimal> value);
		partial void OnPreviousRegulatedChanged();
		partial void OnPreviousInvoicedChanging(System.Nullable<decimal> value);
		partial void OnPreviousInvoicedChanged();
		partial void OnPreviousSettledChanging(System.Nullable<decimal> value);
		partial void OnPreviousSettledChanged();
		partial void OnInvoiceAmountChanging(System.Nullable<decimal> value);
		partial void OnInvoiceAmountChanged();
		partial void OnResidualValueChanging(System.Nullable<decimal> value);
		partial void OnResidualValueChanged();
		partial void OnRegulationChanging(System.Nullable<decimal> value);
		partial void OnRegulationChanged();
		partial void OnUpdateResourcerIdChanging(System.Nullable<int> value);
		partial void OnUpdateResourcerIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnOldResidualValueChanging(System.Nullable<decimal> value);
		partial void OnOldResidualValueChanged();
		#endregion
		
        /// <summary>
        /// Leaves every field at its default and then lets OnCreated adjust the new object. LINQ to
        /// SQL also uses this constructor for rows it reads, before it fills in their columns.
        /// </summary>
        public JobValuationHistory()
        {
            // A default EntityRef counts as neither loaded nor assigned. The Resses setter checks
            // this, so even a first assignment of null goes through and is recorded.
            this._Resses = default(global::System.Data.Linq.EntityRef<Ress>);
            OnCreated();
        }
        
        /// <summary>
        /// IDENTITY primary key: the database chooses the number on insert, and AutoSync.OnInsert
        /// copies it back into this object. Later updates and deletes can then locate the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostValuationId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int CostValuationId
        {
            get
            {
                return this._CostValuationId;
            }
            set
            {
                // When the value is unchanged, the guard skips every hook and event, so assigning
                // the same number again raises nothing.
                if ((this._CostValuationId != value))
                {
                    this.OnCostValuationIdChanging(value);
                    // PropertyChanging has to fire before the field is written. LINQ to SQL's
                    // change tracker uses this event to keep a copy of the original values, and
                    // writing first would lose them.
                    this.SendPropertyChanging();
                    this._CostValuationId = value;
                    this.SendPropertyChanged("CostValuationId");
                    this.OnCostValuationIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // For Nullable<int>, != is lifted: null compared with null counts as equal and
                // nothing happens. Going from null to 5, or from 5 to null, counts as a change and
                // raises both events.
                if ((this._JobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValuationId", DbType="Int NOT NULL")]
        public int ValuationId
        {
            get
            {
                return this._ValuationId;
            }
            set
            {
                if ((this._ValuationId != value))
                {
                    this.OnValuationIdChanging(value);
                    this.SendPropertyChanging();
                    this._ValuationId = value;
                    this.SendPropertyChanged("ValuationId");
                    this.OnValuationIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostType", DbType="Int NOT NULL")]
        public int CostType
        {
            get
            {
                return this._CostType;
            }
            set
            {
                if ((this._CostType != value))
                {
                    this.OnCostTypeChanging(value);
                    this.SendPropertyChanging();
                    this._CostType = value;
                    this.SendPropertyChanged("CostType");
                    this.OnCostTypeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefRecId", DbType="Int NOT NULL")]
        public int RefRecId
        {
            get
            {
                return this._RefRecId;
            }
            set
            {
                if ((this._RefRecId != value))
                {
                    this.OnRefRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._RefRecId = value;
                    this.SendPropertyChanged("RefRecId");
                    this.OnRefRecIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int NOT NULL")]
        public int CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                if ((this._CurrencyId != value))
                {
                    this.OnCurrencyIdChanging(value);
                    this.SendPropertyChanging();
                    this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceId", DbType="Int NOT NULL")]
        public int SourceId
        {
            get
            {
                return this._SourceId;
            }
            set
            {
                if ((this._SourceId != value))
                {
                    this.OnSourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._SourceId = value;
                    this.SendPropertyChanged("SourceId");
                    this.OnSourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that the column rejects NULL. The setter itself still
        /// accepts null without any check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                // String != compares the text rather than the references, so assigning an equal
                // string from elsewhere raises no events. The comparison is ordinal and
                // case-sensitive, so "abc" and "ABC" count as a change.
                if ((this._CurrencyCode != value))
                {
                    this.OnCurrencyCodeChanging(value);
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string SourceName
        {
            get
            {
                return this._SourceName;
            }
            set
            {
                if ((this._SourceName != value))
                {
                    this.OnSourceNameChanging(value);
                    this.SendPropertyChanging();
                    this._SourceName = value;
                    this.SendPropertyChanged("SourceName");
                    this.OnSourceNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int NOT NULL")]
        public int ActivityId
        {
            get
            {
                return this._ActivityId;
            }
            set
            {
                if ((this._ActivityId != value))
                {
                    this.OnActivityIdChanging(value);
                    this.SendPropertyChanging();
                    this._ActivityId = value;
                    this.SendPropertyChanged("ActivityId");
                    this.OnActivityIdChanged();
                }
            }
        }
        
        /// <summary>
        /// When both values are set, DateTime? compares by ticks, so a shift of one tick raises the
        /// events. The SQL DateTime column, however, keeps only about 1/300 of a second, so the
        /// value read back can differ slightly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CostDate
        {
            get
            {
                return this._CostDate;
            }
            set
            {
                if ((this._CostDate != value))
                {
                    this.OnCostDateChanging(value);
                    this.SendPropertyChanging();
                    this._CostDate = value;
                    this.SendPropertyChanged("CostDate");
                    this.OnCostDateChanged();
                }
            }
        }
        
        /// <summary>
        /// An NVarChar(MAX) column places no practical limit on the length; null is allowed and
        /// stored as SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostComment", DbType="NVarChar(MAX)")]
        public string CostComment
        {
            get
            {
                return this._CostComment;
            }
            set
            {
                if ((this._CostComment != value))
                {
                    this.OnCostCommentChanging(value);
                    this.SendPropertyChanging();
                    this._CostComment = value;
                    this.SendPropertyChanged("CostComment");
                    this.OnCostCommentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValuationComment", DbType="NVarChar(MAX)")]
        public string ValuationComment
        {
            get
            {
                return this._ValuationComment;
            }
            set
            {
                if ((this._ValuationComment != value))
                {
                    this.OnValuationCommentChanging(value);
                    this.SendPropertyChanging();
                    this._ValuationComment = value;
                    this.SendPropertyChanged("ValuationComment");
                    this.OnValuationCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores trailing zeros, so setting 1.50 when the field holds 1.5 counts
        /// as no change and raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Units
        {
            get
            {
                return this._Units;
            }
            set
            {
                if ((this._Units != value))
                {
                    this.OnUnitsChanging(value);
                    this.SendPropertyChanging();
                    this._Units = value;
                    this.SendPropertyChanged("Units");
                    this.OnUnitsChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalSaleValue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OriginalSaleValue
        {
            get
            {
                return this._OriginalSaleValue;
            }
            set
            {
                if ((this._OriginalSaleValue != value))
                {
                    this.OnOriginalSaleValueChanging(value);
                    this.SendPropertyChanging();
                    this._OriginalSaleValue = value;
                    this.SendPropertyChanged("OriginalSaleValue");
                    this.OnOriginalSaleValueChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousRegulated", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> PreviousRegulated
        {
            get
            {
                return this._PreviousRegulated;
            }
            set
            {
                if ((this._PreviousRegulated != value))
                {
                    this.OnPreviousRegulatedChanging(value);
                    this.SendPropertyChanging();
                    this._PreviousRegulated = value;
                    this.SendPropertyChanged("PreviousRegulated");
                    this.OnPreviousRegulatedChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousInvoiced", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> PreviousInvoiced
        {
            get
            {
                return this._PreviousInvoiced;
            }
            set
            {
                if ((this._PreviousInvoiced != value))
                {
                    this.OnPreviousInvoicedChanging(value);
                    this.SendPropertyChanging();
                    this._PreviousInvoiced = value;
                    this.SendPropertyChanged("PreviousInvoiced");
                    this.OnPreviousInvoicedChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousSettled", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> PreviousSettled
        {
            get
            {
                return this._PreviousSettled;
            }
            set
            {
                if ((this._PreviousSettled != value))
                {
                    this.OnPreviousSettledChanging(value);
                    this.SendPropertyChanging();
                    this._PreviousSettled = value;
                    this.SendPropertyChanged("PreviousSettled");
                    this.OnPreviousSettledChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> InvoiceAmount
        {
            get
            {
                return this._InvoiceAmount;
            }
            set
            {
                if ((this._InvoiceAmount != value))
                {
                    this.OnInvoiceAmountChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceAmount = value;
                    this.SendPropertyChanged("InvoiceAmount");
                    this.OnInvoiceAmountChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualValue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ResidualValue
        {
            get
            {
                return this._ResidualValue;
            }
            set
            {
                if ((this._ResidualValue != value))
                {
                    this.OnResidualValueChanging(value);
                    this.SendPropertyChanging();
                    this._ResidualValue = value;
                    this.SendPropertyChanged("ResidualValue");
                    this.OnResidualValueChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regulation", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Regulation
        {
            get
            {
                return this._Regulation;
            }
            set
            {
                if ((this._Regulation != value))
                {
                    this.OnRegulationChanging(value);
                    this.SendPropertyChanging();
                    this._Regulation = value;
                    this.SendPropertyChanged("Regulation");
                    this.OnRegulationChanged();
                }
            }
        }
        
        /// <summary>
        /// This setter changes only the key. It neither loads nor replaces the object held by
        /// Resses.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourcerId", DbType="Int")]
        public System.Nullable<int> UpdateResourcerId
        {
            get
            {
                return this._UpdateResourcerId;
            }
            set
            {
                if ((this._UpdateResourcerId != value))
                {
                    this.OnUpdateResourcerIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateResourcerId = value;
                    this.SendPropertyChanged("UpdateResourcerId");
                    this.OnUpdateResourcerIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// OldResidualValue is a separate column: setting ResidualValue never copies the old amount
        /// here, and each setter writes only its own field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldResidualValue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OldResidualValue
        {
            get
            {
                return this._OldResidualValue;
            }
            set
            {
                if ((this._OldResidualValue != value))
                {
                    this.OnOldResidualValueChanging(value);
                    this.SendPropertyChanging();
                    this._OldResidualValue = value;
                    this.SendPropertyChanged("OldResidualValue");
                    this.OnOldResidualValueChanged();
                }
            }
        }
        
        /// <summary>
        /// IsUnique=true makes the association a single reference rather than a set; rows are
        /// joined on UpdateResourcerId equal to RessID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobValuationHistory_Ress", Storage="_Resses", ThisKey="UpdateResourcerId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
        public Ress Resses
        {
            get
            {
                // Reading Entity may load the Ress from the database the first time, if the object
                // was fetched with deferred loading.
                return this._Resses.Entity;
            }
            set
            {
                Ress previousValue = this._Resses.Entity;
                // Runs when the reference changes, or on the first assignment even if the value
                // equals the current null. For example, on a new object Resses = null raises both
                // events and marks the reference as assigned. A second Resses = null is then
                // skipped.
                if (((previousValue != value) 
                            || (this._Resses.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Detaches the old Ress. This side is cleared first, so if that object's
                    // setter assigns Resses back to null, the guard above sees no change and the
                    // calls stop.
                    if ((previousValue != null))
                    {
                        this._Resses.Entity = null;
                        previousValue.JobValuationHistory = null;
                    }
                    // The new reference is stored before the back-reference is set. If the other
                    // object's setter calls this setter again with this same value, that call is
                    // then skipped.
                    this._Resses.Entity = value;
                    if ((value != null))
                    {
                        value.JobValuationHistory = this;
                    }
                    // Only Resses is reported; this setter leaves UpdateResourcerId as it was.
                    this.SendPropertyChanged("Resses");
                }
            }
        }
        
        /// <summary>
        /// PropertyChanging always carries the shared empty-name arguments, while PropertyChanged
        /// carries the real property name.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging only when there is a subscriber. It is protected virtual, so a
        /// derived class can intercept every notification sent from the setters.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates new event arguments on every call so listeners receive the name of the property
        /// just written, for example "Units". Nothing is raised when there are no subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
