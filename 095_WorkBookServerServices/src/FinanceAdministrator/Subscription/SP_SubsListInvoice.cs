/*
 * Holds one row of subscription invoice data, shaped for LINQ to SQL (System.Data.Linq.Mapping)
 * with a column attribute on each public property that points at a private backing field. Each
 * setter follows the same order: it compares the incoming value with the field, raises
 * PropertyChanging, assigns the field, then raises PropertyChanged with the property's own name,
 * and does nothing when the values are equal. RecId is the only member marked as primary key, so a
 * DataContext tracks object identity by RecId and not by ID. A nested metadata class, linked
 * through MetadataType, repeats the property names so DataAnnotations consumers can find
 * per-property metadata by matching names.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    
    /// <summary>
    /// MetadataType tells DataAnnotations-aware code (validation, scaffolding) to read attributes
    /// from the nested class and apply them to the same-named properties here, so renaming a
    /// property on one side alone breaks that link.
    /// </summary>
    [MetadataType(typeof(SP_SubsListInvoice.SP_SubsListInvoiceMetadata))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class SP_SubsListInvoice : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Non-nullable, so before a value is loaded or set it holds 0, and callers cannot tell 0
        /// from "not set".
        /// </summary>
        private int _ID;

        /// <summary>
        /// Nullable backing fields like this one let a database NULL come through as null instead
        /// of 0 or a default date.
        /// </summary>
        private System.Nullable<int> _SubsId;

        private System.Nullable<int> _AgreementPeriod;

        private System.Nullable<decimal> _Amount;

        private System.Nullable<int> _CurrencyId;

        private string _DeliveryComment;

        private System.Nullable<int> _DeliveryMethod;

        private System.Nullable<System.DateTime> _InvDate;

        private System.Nullable<int> _InvId;

        private System.Nullable<bool> _InvoiceForward;

        private System.Nullable<int> _InvoiceIntervalNumber;

        private System.Nullable<int> _InvoiceIntervalType;

        private System.Nullable<int> _ItemId;

        private string _ItemName;

        private System.Nullable<int> _ItemNum;

        private System.Nullable<int> _JobId;

        private System.Nullable<System.DateTime> _LastInvoiceDate;

        private System.Nullable<int> _Phase;

        private System.Nullable<int> _PriceModel;

        private System.Nullable<int> _Qty;

        private string _SubscriptionNumber;

        private System.Nullable<int> _SubsCustId;

        private System.Nullable<int> _SubsCustItemId;

        private System.Nullable<System.DateTime> _SubsExpireDate;

        /// <summary>
        /// Unlike most id fields here, this is a plain int, so it defaults to 0 rather than null.
        /// </summary>
        private int _SubsItemId;

        private System.Nullable<System.DateTime> _SubsPeriodStart;

        private System.Nullable<System.DateTime> _SubsStartDate;

        /// <summary>
        /// Backs the SubsPeriodEnd property; the mapping below refers to this exact field name
        /// through its Storage string.
        /// </summary>
        private System.Nullable<System.DateTime> _SupsPeriodEnd;

        /// <summary>
        /// Backs the primary key column; LINQ to SQL uses this value to recognise the same row
        /// across queries.
        /// </summary>
        private int _RecId;

        /// <summary>
        /// Plain decimal, so it starts at 0 and cannot carry a null.
        /// </summary>
        private decimal _DiscountPrc;

        /// <summary>
        /// Starts as null in memory even though its column mapping declares the column
        /// non-nullable.
        /// </summary>
        private string _PhaseName;

        /// <summary>
        /// Empty constructor; LINQ to SQL needs a parameterless constructor to create instances
        /// when it reads rows.
        /// </summary>
        public SP_SubsListInvoice()
        {
        }

        /// <summary>
        /// Storage names the field, so when LINQ to SQL materialises a row it writes the field
        /// directly and skips the setter, meaning no change events fire while rows load.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Int comparison by value: setting 7 over 7 does nothing, setting 8 over 7 raises
                // both events once.
                if ((this._ID != value))
                {
                    // PropertyChanging must fire before the field changes, because a DataContext
                    // that tracks changes takes its snapshot of the original values at this
                    // moment; raising it after the assignment would record the new value as the
                    // original.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsId")]
        public System.Nullable<int> SubsId
        {
            get
            {
                return this._SubsId;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and raises nothing,
                // while null against 5 or 5 against null counts as different and raises both
                // events.
                if ((this._SubsId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsId = value;
                    this.SendPropertyChanged("SubsId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgreementPeriod")]
        public System.Nullable<int> AgreementPeriod
        {
            get
            {
                return this._AgreementPeriod;
            }
            set
            {
                if ((this._AgreementPeriod != value))
                {
                    this.SendPropertyChanging();
                    this._AgreementPeriod = value;
                    this.SendPropertyChanged("AgreementPeriod");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m when the field holds 1.0m
                // raises no events and the stored value keeps its old scale of one decimal place.
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId")]
        public System.Nullable<int> CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                if ((this._CurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryComment")]
        public string DeliveryComment
        {
            get
            {
                return this._DeliveryComment;
            }
            set
            {
                // String != compares contents, ordinal and case-sensitive, so "abc" replacing
                // "ABC" raises events, while an equal string held in a different instance does
                // not.
                if ((this._DeliveryComment != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryComment = value;
                    this.SendPropertyChanged("DeliveryComment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryMethod")]
        public System.Nullable<int> DeliveryMethod
        {
            get
            {
                return this._DeliveryMethod;
            }
            set
            {
                if ((this._DeliveryMethod != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryMethod = value;
                    this.SendPropertyChanged("DeliveryMethod");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate")]
        public System.Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._InvDate;
            }
            set
            {
                // DateTime equality compares only ticks and ignores Kind, so a Utc and a Local
                // value with the same ticks count as equal and the Kind of the new value is not
                // stored.
                if ((this._InvDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvDate = value;
                    this.SendPropertyChanged("InvDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId")]
        public System.Nullable<int> InvId
        {
            get
            {
                return this._InvId;
            }
            set
            {
                if ((this._InvId != value))
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("InvId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceForward")]
        public System.Nullable<bool> InvoiceForward
        {
            get
            {
                return this._InvoiceForward;
            }
            set
            {
                // Three states are kept apart here: null, false and true each differ from the
                // other two, so going from null to false raises both events.
                if ((this._InvoiceForward != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceForward = value;
                    this.SendPropertyChanged("InvoiceForward");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceIntervalNumber")]
        public System.Nullable<int> InvoiceIntervalNumber
        {
            get
            {
                return this._InvoiceIntervalNumber;
            }
            set
            {
                if ((this._InvoiceIntervalNumber != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceIntervalNumber = value;
                    this.SendPropertyChanged("InvoiceIntervalNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceIntervalType")]
        public System.Nullable<int> InvoiceIntervalType
        {
            get
            {
                return this._InvoiceIntervalType;
            }
            set
            {
                if ((this._InvoiceIntervalType != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceIntervalType = value;
                    this.SendPropertyChanged("InvoiceIntervalType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId")]
        public System.Nullable<int> ItemId
        {
            get
            {
                return this._ItemId;
            }
            set
            {
                if ((this._ItemId != value))
                {
                    this.SendPropertyChanging();
                    this._ItemId = value;
                    this.SendPropertyChanged("ItemId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName")]
        public string ItemName
        {
            get
            {
                return this._ItemName;
            }
            set
            {
                if ((this._ItemName != value))
                {
                    this.SendPropertyChanging();
                    this._ItemName = value;
                    // The string passed to SendPropertyChanged must match the property name
                    // exactly, since binding listeners match on it; this copy of the pattern has
                    // to be edited by hand on any rename.
                    this.SendPropertyChanged("ItemName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNum")]
        public System.Nullable<int> ItemNum
        {
            get
            {
                return this._ItemNum;
            }
            set
            {
                if ((this._ItemNum != value))
                {
                    this.SendPropertyChanging();
                    this._ItemNum = value;
                    this.SendPropertyChanged("ItemNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastInvoiceDate")]
        public System.Nullable<System.DateTime> LastInvoiceDate
        {
            get
            {
                return this._LastInvoiceDate;
            }
            set
            {
                if ((this._LastInvoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastInvoiceDate = value;
                    this.SendPropertyChanged("LastInvoiceDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phase")]
        public System.Nullable<int> Phase
        {
            get
            {
                return this._Phase;
            }
            set
            {
                if ((this._Phase != value))
                {
                    this.SendPropertyChanging();
                    this._Phase = value;
                    this.SendPropertyChanged("Phase");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceModel")]
        public System.Nullable<int> PriceModel
        {
            get
            {
                return this._PriceModel;
            }
            set
            {
                if ((this._PriceModel != value))
                {
                    this.SendPropertyChanging();
                    this._PriceModel = value;
                    this.SendPropertyChanged("PriceModel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty")]
        public System.Nullable<int> Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                if ((this._Qty != value))
                {
                    this.SendPropertyChanging();
                    this._Qty = value;
                    this.SendPropertyChanged("Qty");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionNumber")]
        public string SubscriptionNumber
        {
            get
            {
                return this._SubscriptionNumber;
            }
            set
            {
                if ((this._SubscriptionNumber != value))
                {
                    this.SendPropertyChanging();
                    this._SubscriptionNumber = value;
                    this.SendPropertyChanged("SubscriptionNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsCustId")]
        public System.Nullable<int> SubsCustId
        {
            get
            {
                return this._SubsCustId;
            }
            set
            {
                if ((this._SubsCustId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsCustId = value;
                    this.SendPropertyChanged("SubsCustId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsCustItemId")]
        public System.Nullable<int> SubsCustItemId
        {
            get
            {
                return this._SubsCustItemId;
            }
            set
            {
                if ((this._SubsCustItemId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsCustItemId = value;
                    this.SendPropertyChanged("SubsCustItemId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsExpireDate")]
        public System.Nullable<System.DateTime> SubsExpireDate
        {
            get
            {
                return this._SubsExpireDate;
            }
            set
            {
                if ((this._SubsExpireDate != value))
                {
                    this.SendPropertyChanging();
                    this._SubsExpireDate = value;
                    this.SendPropertyChanged("SubsExpireDate");
                }
            }
        }

        /// <summary>
        /// Mapped like the other ids but typed as int, so this property cannot hand a null column
        /// value to callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsItemId")]
        public int SubsItemId
        {
            get
            {
                return this._SubsItemId;
            }
            set
            {
                if ((this._SubsItemId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsItemId = value;
                    this.SendPropertyChanged("SubsItemId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsPeriodStart")]
        public System.Nullable<System.DateTime> SubsPeriodStart
        {
            get
            {
                return this._SubsPeriodStart;
            }
            set
            {
                if ((this._SubsPeriodStart != value))
                {
                    this.SendPropertyChanging();
                    this._SubsPeriodStart = value;
                    this.SendPropertyChanged("SubsPeriodStart");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsStartDate")]
        public System.Nullable<System.DateTime> SubsStartDate
        {
            get
            {
                return this._SubsStartDate;
            }
            set
            {
                if ((this._SubsStartDate != value))
                {
                    this.SendPropertyChanging();
                    this._SubsStartDate = value;
                    this.SendPropertyChanged("SubsStartDate");
                }
            }
        }

        /// <summary>
        /// Property and field names differ here: Storage points at _SupsPeriodEnd, while the change
        /// event uses "SubsPeriodEnd", so a rename has to keep the Storage string, the field and
        /// the event name each in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupsPeriodEnd")]
        public System.Nullable<System.DateTime> SubsPeriodEnd
        {
            get
            {
                return this._SupsPeriodEnd;
            }
            set
            {
                if ((this._SupsPeriodEnd != value))
                {
                    this.SendPropertyChanging();
                    this._SupsPeriodEnd = value;
                    this.SendPropertyChanged("SubsPeriodEnd");
                }
            }
        }

        /// <summary>
        /// IsPrimaryKey makes RecId the identity key: two rows with the same RecId resolve to one
        /// tracked object within a DataContext, and changing RecId on a tracked object changes its
        /// identity, not just a column value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", IsPrimaryKey=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// A plain decimal mapping, so a reader receives 0 rather than null when no discount value
        /// is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrc")]
        public decimal DiscountPrc
        {
            get
            {
                return this._DiscountPrc;
            }
            set
            {
                if ((this._DiscountPrc != value))
                {
                    this.SendPropertyChanging();
                    this._DiscountPrc = value;
                    this.SendPropertyChanged("DiscountPrc");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false declares the column as non-nullable to LINQ to SQL, although the setter
        /// below still accepts null without any check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseName", CanBeNull=false)]
        public string PhaseName
        {
            get
            {
                return this._PhaseName;
            }
            set
            {
                if ((this._PhaseName != value))
                {
                    this.SendPropertyChanging();
                    this._PhaseName = value;
                    this.SendPropertyChanged("PhaseName");
                }
            }
        }

        /// <summary>
        /// Starts with no subscribers; the Send methods below check for null before invoking.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging = null;

        /// <summary>
        /// Raised once per real change, after the field holds its new value, with the property's
        /// name in the event args.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = null;

        /// <summary>
        /// Virtual so a derived type can extend or suppress the notification; every setter calls
        /// this before it assigns.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Skipping the call when nobody subscribes avoids a NullReferenceException on
            // instances that no DataContext or UI is watching.
            if (this.PropertyChanging != null)
            {
                // Passes one shared, static args object, so listeners cannot learn from
                // PropertyChanging alone which property is about to change; the PropertyChanged
                // call that follows carries the name.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

       
        /// <summary>
        /// Called by every setter after the assignment, so handlers that read the property see the
        /// new value.
        /// </summary>
        protected virtual  void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // A new args object is built on each call because it carries the specific property
                // name, unlike the shared object used for PropertyChanging.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// Created once for the type and reused on every PropertyChanging call across all
        /// instances, so no allocation happens before each change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Nested and sealed, with a private constructor, so it serves only as a type for
        /// MetadataType to point at and has no outside instances.
        /// </summary>
        internal sealed class SP_SubsListInvoiceMetadata
        {

            private SP_SubsListInvoiceMetadata()
            {
            }


            /// <summary>
            /// These auto-properties store nothing at runtime; only their names and any attributes
            /// placed on them matter, and the names match the entity's properties.
            /// </summary>
            public System.Nullable<int> AgreementPeriod { get; set; }
            public System.Nullable<decimal> Amount { get; set; }
            public System.Nullable<int> CurrencyId { get; set; }
            public string DeliveryComment { get; set; }
            public System.Nullable<int> DeliveryMethod { get; set; }
            /// <summary>
            /// Declared as int? here while the entity's ID is int; name matching is what links the
            /// two, so the type difference leaves the mapping unaffected.
            /// </summary>
            public System.Nullable<int> ID { get; set; }
            public System.Nullable<System.DateTime> InvDate { get; set; }
            public System.Nullable<int> InvId { get; set; }
            public System.Nullable<bool> InvoiceForward { get; set; }
            public System.Nullable<int> InvoiceIntervalNumber { get; set; }
            public System.Nullable<int> InvoiceIntervalType { get; set; }
            public System.Nullable<int> ItemId { get; set; }
            public string ItemName { get; set; }
            public System.Nullable<int> ItemNum { get; set; }
            public System.Nullable<int> JobId { get; set; }
            public System.Nullable<System.DateTime> LastInvoiceDate { get; set; }
            public System.Nullable<int> Phase { get; set; }
            public System.Nullable<int> PriceModel { get; set; }
            public System.Nullable<int> Qty { get; set; }
            public string SubscriptionNumber { get; set; }
            public System.Nullable<int> SubsCustId { get; set; }
            public System.Nullable<int> SubsCustItemId { get; set; }
            public System.Nullable<System.DateTime> SubsExpireDate { get; set; }
            public System.Nullable<int> SubsId { get; set; }
            /// <summary>
            /// Also nullable here, although the entity's SubsItemId is a plain int.
            /// </summary>
            public System.Nullable<int> SubsItemId { get; set; }
            public System.Nullable<System.DateTime> SubsPeriodStart { get; set; }
            public System.Nullable<System.DateTime> SubsStartDate { get; set; }
            /// <summary>
            /// Uses the property name SubsPeriodEnd, not the backing field's name, because metadata
            /// is matched to properties and not to fields.
            /// </summary>
            public System.Nullable<System.DateTime> SubsPeriodEnd { get; set; }
        }
    }
}
