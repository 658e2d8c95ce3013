/*
 * Maps one payment method row to a LINQ to SQL entity that stores per-method settings:
 * required-field flags, an optional identifying-number length, allowed characters and a few codes.
 * Every setter skips equal values; otherwise it raises PropertyChanging, writes the field and
 * raises PropertyChanged, which is how a tracking context learns of edits. The primary key is also
 * the foreign key of a one-to-one link to PayModeCrMethod. The association setters on both classes
 * call each other so the two references stay in step. A nested metadata class is attached for the
 * domain service layer.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayMethod")]
    [MetadataTypeAttribute(typeof(PayMethodMetadata))]   
    public class PayMethod : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args reused for every changing event, so handlers get no property name
        /// from it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _PayMethodId;
        private string _MethodDescr;
        private string _MethodCode;
        private bool _AllowCombinedPayment;
        private bool _PayCreditorNumRequired;
        private System.Nullable<int> _DebitHandleType;
        private string _Comment;
        private bool _BankRegNoRequired;
        private bool _BankAccNoRequired;
        private bool _SwiftNoRequired;
        private bool _IbanNoRequired;
        private bool _ModulusCheck;
        private System.Nullable<int> _PayIdentifyingNumLen;
        private bool _PreFillZero;
        private string _AllowedChars;
        private System.Nullable<int> _BuildNo;
        private System.Nullable<bool> _CheckNoRequired;
        /// <summary>
        /// Holds the linked PayModeCrMethod; once it is loaded or assigned, PayMethodId can no
        /// longer be changed through its setter.
        /// </summary>
        private EntityRef<PayModeCrMethod> _PayModeCrMethod;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayMethodId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PayMethodId
        {
            get
            {
                return this._PayMethodId;
            }
            set
            {
                if ((this._PayMethodId != value))
                {
                    // A key that differs from the linked entity's key would break the link, so the
                    // setter throws ForeignKeyReferenceAlreadyHasValueException; assign the
                    // PayModeCrMethod property instead, which copies the key itself.
                    if (this._PayModeCrMethod.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PayMethodId = value;
                    this.SendPropertyChanged("PayMethodId");
                }
            }
        }

        /// <summary>
        /// Neither the NOT NULL rule nor the 100-character size is checked by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MethodDescr", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string MethodDescr
        {
            get
            {
                return this._MethodDescr;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from another
                // instance raises no events and leaves the entity unmodified.
                if ((this._MethodDescr != value))
                {
                    this.SendPropertyChanging();
                    this._MethodDescr = value;
                    this.SendPropertyChanged("MethodDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MethodCode", DbType = "NVarChar(50)")]
        public string MethodCode
        {
            get
            {
                return this._MethodCode;
            }
            set
            {
                if ((this._MethodCode != value))
                {
                    this.SendPropertyChanging();
                    this._MethodCode = value;
                    this.SendPropertyChanged("MethodCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowCombinedPayment", DbType = "Bit NOT NULL")]
        public bool AllowCombinedPayment
        {
            get
            {
                return this._AllowCombinedPayment;
            }
            set
            {
                if ((this._AllowCombinedPayment != value))
                {
                    this.SendPropertyChanging();
                    this._AllowCombinedPayment = value;
                    this.SendPropertyChanged("AllowCombinedPayment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayCreditorNumRequired", DbType = "Bit NOT NULL")]
        public bool PayCreditorNumRequired
        {
            get
            {
                return this._PayCreditorNumRequired;
            }
            set
            {
                if ((this._PayCreditorNumRequired != value))
                {
                    this.SendPropertyChanging();
                    this._PayCreditorNumRequired = value;
                    this.SendPropertyChanged("PayCreditorNumRequired");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebitHandleType", DbType = "Int")]
        public System.Nullable<int> DebitHandleType
        {
            get
            {
                return this._DebitHandleType;
            }
            set
            {
                // Nullable comparison is lifted: null to null counts as equal and raises nothing,
                // while null to 5 or 5 to null counts as a change.
                if ((this._DebitHandleType != value))
                {
                    this.SendPropertyChanging();
                    this._DebitHandleType = value;
                    this.SendPropertyChanged("DebitHandleType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(255)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankRegNoRequired", DbType = "Bit NOT NULL")]
        public bool BankRegNoRequired
        {
            get
            {
                return this._BankRegNoRequired;
            }
            set
            {
                if ((this._BankRegNoRequired != value))
                {
                    this.SendPropertyChanging();
                    this._BankRegNoRequired = value;
                    this.SendPropertyChanged("BankRegNoRequired");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankAccNoRequired", DbType = "Bit NOT NULL")]
        public bool BankAccNoRequired
        {
            get
            {
                return this._BankAccNoRequired;
            }
            set
            {
                if ((this._BankAccNoRequired != value))
                {
                    this.SendPropertyChanging();
                    this._BankAccNoRequired = value;
                    this.SendPropertyChanged("BankAccNoRequired");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SwiftNoRequired", DbType = "Bit NOT NULL")]
        public bool SwiftNoRequired
        {
            get
            {
                return this._SwiftNoRequired;
            }
            set
            {
                if ((this._SwiftNoRequired != value))
                {
                    this.SendPropertyChanging();
                    this._SwiftNoRequired = value;
                    this.SendPropertyChanged("SwiftNoRequired");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IbanNoRequired", DbType = "Bit NOT NULL")]
        public bool IbanNoRequired
        {
            get
            {
                return this._IbanNoRequired;
            }
            set
            {
                if ((this._IbanNoRequired != value))
                {
                    this.SendPropertyChanging();
                    this._IbanNoRequired = value;
                    this.SendPropertyChanged("IbanNoRequired");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ModulusCheck", DbType = "Bit NOT NULL")]
        public bool ModulusCheck
        {
            get
            {
                return this._ModulusCheck;
            }
            set
            {
                if ((this._ModulusCheck != value))
                {
                    this.SendPropertyChanging();
                    this._ModulusCheck = value;
                    this.SendPropertyChanged("ModulusCheck");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayIdentifyingNumLen", DbType = "Int")]
        public System.Nullable<int> PayIdentifyingNumLen
        {
            get
            {
                return this._PayIdentifyingNumLen;
            }
            set
            {
                if ((this._PayIdentifyingNumLen != value))
                {
                    this.SendPropertyChanging();
                    this._PayIdentifyingNumLen = value;
                    this.SendPropertyChanged("PayIdentifyingNumLen");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PreFillZero", DbType = "Bit NOT NULL")]
        public bool PreFillZero
        {
            get
            {
                return this._PreFillZero;
            }
            set
            {
                if ((this._PreFillZero != value))
                {
                    this.SendPropertyChanging();
                    this._PreFillZero = value;
                    this.SendPropertyChanged("PreFillZero");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowedChars", DbType = "nvarchar(50)")]
        public string AllowedChars
        {
            get
            {
                return this._AllowedChars;
            }
            set
            {
                if ((this._AllowedChars != value))
                {
                    this.SendPropertyChanging();
                    this._AllowedChars = value;
                    this.SendPropertyChanged("AllowedChars");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildNo", DbType = "Int")]
        public System.Nullable<int> BuildNo
        {
            get
            {
                return this._BuildNo;
            }
            set
            {
                if ((this._BuildNo != value))
                {
                    this.SendPropertyChanging();
                    this._BuildNo = value;
                    this.SendPropertyChanged("BuildNo");
                }
            }
        }

        /// <summary>
        /// Unlike the other requirement flags this one is nullable, so a row may hold neither true
        /// nor false, and readers must handle null apart from false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckNoRequired", DbType = "Bit")]
        public System.Nullable<bool> CheckNoRequired
        {
            get
            {
                return this._CheckNoRequired;
            }
            set
            {
                if ((this._CheckNoRequired != value))
                {
                    this.SendPropertyChanging();
                    this._CheckNoRequired = value;
                    this.SendPropertyChanged("CheckNoRequired");
                }
            }
        }

        /// <summary>
        /// The foreign-key side of the one-to-one link: this entity stores PayMethodId, and that
        /// key equals the key of the linked PayModeCrMethod.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PayModeCrMethod_PayMethod", Storage = "_PayModeCrMethod", ThisKey = "PayMethodId", OtherKey = "PayMethodId", IsForeignKey = true)]
        public PayModeCrMethod PayModeCrMethod
        {
            get
            {
                return this._PayModeCrMethod.Entity;
            }
            set
            {
                PayModeCrMethod previousValue = this._PayModeCrMethod.Entity;
                // The HasLoadedOrAssignedValue test lets the first assignment run even when the
                // old and new values are both null, which marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._PayModeCrMethod.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The own reference is cleared before the other side is told, which ends
                        // the mutual calls. Setting previousValue.PayMethods to null calls back
                        // into this setter with null, finds the entity already null and assigned,
                        // and returns without doing anything.
                        this._PayModeCrMethod.Entity = null;
                        previousValue.PayMethods = null;
                    }
                    this._PayModeCrMethod.Entity = value;
                    if ((value != null))
                    {
                        // Setting the back-reference calls PayModeCrMethod.PayMethods, which calls
                        // this setter again with the same value; because the entity was already
                        // stored just above, that inner call stops at the first check.
                        value.PayMethods = this;
                        // The key field is written directly, without its own change event, because
                        // the PayMethodId setter would throw now that the association is assigned.
                        // For example, linking a PayModeCrMethod whose PayMethodId is 7 sets this
                        // key to 7.
                        this._PayMethodId = value.PayMethodId;
                    }
                    else
                    {
                        // Unlinking resets the key to 0.
                        this._PayMethodId = default(int);
                    }
                    this.SendPropertyChanged("PayModeCrMethod");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private Methods

        /// <summary>
        /// When a context tracks the entity, it relies on this event to copy original values before
        /// a write, so it must fire before the field changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// A default EntityRef holds no entity and reports nothing loaded or assigned, so the key
        /// stays writable until the association is set or loaded.
        /// </summary>
        public  PayMethod()
        {
            this._PayModeCrMethod = default(EntityRef<PayModeCrMethod>);
        }

        #region Entity Metadata Defintion

        /// <summary>
        /// MetadataTypeAttribute makes the domain service layer read attributes from same-named
        /// properties here. These properties carry none, so they only mirror the entity, and the
        /// private constructor keeps the class from being instantiated.
        /// </summary>
        internal sealed class PayMethodMetadata
        {
            private PayMethodMetadata()
            {

            }
            public bool AllowCombinedPayment { get; set; }

            public string AllowedChars { get; set; }

            public bool BankAccNoRequired { get; set; }

            public bool BankRegNoRequired { get; set; }

            public Nullable<int> BuildNo { get; set; }

            public Nullable<bool> CheckNoRequired { get; set; }

            public string Comment { get; set; }

            public Nullable<int> DebitHandleType { get; set; }

            public bool IbanNoRequired { get; set; }

            public string MethodCode { get; set; }

            public string MethodDescr { get; set; }

            public bool ModulusCheck { get; set; }

            public bool PayCreditorNumRequired { get; set; }

            public Nullable<int> PayIdentifyingNumLen { get; set; }

            public int PayMethodId { get; set; }

            /// <summary>
            /// Without Include, a PayMethod is sent to clients without its linked PayModeCrMethod,
            /// unlike the opposite direction.
            /// </summary>
            public PayModeCrMethod PayModeCrMethod { get; set; }

            public bool PreFillZero { get; set; }

            public bool SwiftNoRequired { get; set; }
        }
        #endregion

    }
}
