/*
 * Maps each row of the dbo.VendInvDtlSalesTax table to an object holding one sales-tax entry for a
 * voucher detail: voucher number and detail id, country, level, jurisdiction, tax code and name,
 * rate, amount, date, account and a deductible value. Each mapped setter compares the new value
 * with its backing field and, only if they differ, raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property's name. Three properties have no Column attribute, so
 * they are not read from or written to the table. A nested metadata class, linked through
 * MetadataTypeAttribute, attaches custom validation to TaxRate, Deductable and the unmapped
 * taxamount without putting those attributes on the entity itself.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using ServiceStack.Text;

    /// <summary>
    /// The table name here, and the Storage names in each Column attribute below, tie database
    /// columns to the private backing fields, so renaming a field means changing its Storage string
    /// too.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInvDtlSalesTax")]
    [MetadataTypeAttribute(typeof(VendInvDtlSalesTax.VendInvDtlSalesTaxMetaData))]
    public class VendInvDtlSalesTax : INotifyPropertyChanging, INotifyPropertyChanged
    {
       
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// listeners learn that the object is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Filled in by the database on insert; see the Column attribute on RecId.
        /// </summary>
        private int _RecId;
        
        /// <summary>
        /// Nullable fields let a SQL NULL in the matching column round-trip as null rather than as
        /// zero.
        /// </summary>
        private System.Nullable<int> _CompId;
        
        private string _VouchNo;
        
        private System.Nullable<int> _VouchdtlId;
        
        private System.Nullable<int> _SaleTaxCountryID;
        
        private System.Nullable<int> _LevelNumber;
        
        private System.Nullable<int> _JuristdictionId;
        
        private System.Nullable<int> _TaxcodeId;
        
        private string _TaxCode;
        
        private string _TaxName;
        
        private System.Nullable<decimal> _TaxRate;
        
        private System.Nullable<decimal> _TaxAmount;
        
        private System.Nullable<System.DateTime> _TaxDate;
        
        private System.Nullable<int> _TaxAccId;
        
        private System.Nullable<decimal> _Deductable;

        /// <summary>
        /// Stored as a Bit column, so a null here is a third state, distinct from both true and
        /// false.
        /// </summary>
        private System.Nullable<bool> _TaxAmountEdited;

        /// <summary>
        /// No Column attribute, so this value exists only in memory and is lost when the row is
        /// reloaded.
        /// </summary>
        public System.Nullable<Decimal> tmpamt { get; set; }

        /// <summary>
        /// Non-nullable, so a new instance starts at 0 rather than null; it is not persisted
        /// either.
        /// </summary>
        public decimal tmpdeductableamount { get; set; }

        /// <summary>
        /// Differs from the mapped TaxAmount only by letter case; the metadata validator is bound
        /// to this unmapped one, so validating it does not check the stored amount.
        /// </summary>
        public System.Nullable<Decimal> taxamount
        {
            get;
            set;
        }

        public VendInvDtlSalesTax()
        {
        }
        
        /// <summary>
        /// IsDbGenerated means the database assigns the identity, and AutoSync.OnInsert reads that
        /// value back into RecId after the insert, so the key is only meaningful once the row has
        /// been saved.
        /// </summary>
        [Column(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // Comparing first means assigning the same value raises no events; for the
                // nullable properties the lifted != treats two nulls as equal and null versus any
                // value as different.
                if ((this._RecId != value))
                {
                    // PropertyChanging is raised before the field is overwritten, so a listener
                    // still sees the old value at that point; the order must be kept.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// The nvarchar(50) limit is not checked here; a longer string is accepted by the setter
        /// and only the database can reject it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50)")]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // does not count as a change.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchdtlId", DbType="Int")]
        public System.Nullable<int> VouchdtlId
        {
            get
            {
                return this._VouchdtlId;
            }
            set
            {
                if ((this._VouchdtlId != value))
                {
                    this.SendPropertyChanging();
                    this._VouchdtlId = value;
                    this.SendPropertyChanged("VouchdtlId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTaxCountryID", DbType="Int")]
        public System.Nullable<int> SaleTaxCountryID
        {
            get
            {
                return this._SaleTaxCountryID;
            }
            set
            {
                if ((this._SaleTaxCountryID != value))
                {
                    this.SendPropertyChanging();
                    this._SaleTaxCountryID = value;
                    this.SendPropertyChanged("SaleTaxCountryID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelNumber", DbType="Int")]
        public System.Nullable<int> LevelNumber
        {
            get
            {
                return this._LevelNumber;
            }
            set
            {
                if ((this._LevelNumber != value))
                {
                    this.SendPropertyChanging();
                    this._LevelNumber = value;
                    this.SendPropertyChanged("LevelNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JuristdictionId", DbType="Int")]
        public System.Nullable<int> JuristdictionId
        {
            get
            {
                return this._JuristdictionId;
            }
            set
            {
                if ((this._JuristdictionId != value))
                {
                    this.SendPropertyChanging();
                    this._JuristdictionId = value;
                    this.SendPropertyChanged("JuristdictionId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxcodeId", DbType="Int")]
        public System.Nullable<int> TaxcodeId
        {
            get
            {
                return this._TaxcodeId;
            }
            set
            {
                if ((this._TaxcodeId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxcodeId = value;
                    this.SendPropertyChanged("TaxcodeId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(50)")]
        public string TaxCode
        {
            get
            {
                return this._TaxCode;
            }
            set
            {
                if ((this._TaxCode != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCode = value;
                    this.SendPropertyChanged("TaxCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName", DbType="NVarChar(50)")]
        public string TaxName
        {
            get
            {
                return this._TaxName;
            }
            set
            {
                if ((this._TaxName != value))
                {
                    this.SendPropertyChanging();
                    this._TaxName = value;
                    this.SendPropertyChanged("TaxName");
                }
            }
        }
        
        /// <summary>
        /// Four decimal places are kept for the rate in the column, against two for TaxAmount, so a
        /// rate such as 0.0725 is stored exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> TaxRate
        {
            get
            {
                return this._TaxRate;
            }
            set
            {
                if ((this._TaxRate != value))
                {
                    this.SendPropertyChanging();
                    this._TaxRate = value;
                    this.SendPropertyChanged("TaxRate");
                }
            }
        }
        
        /// <summary>
        /// The column keeps two decimal places, while the setter stores whatever scale the caller
        /// passes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> TaxAmount
        {
            get
            {
                return this._TaxAmount;
            }
            set
            {
                if ((this._TaxAmount != value))
                {
                    this.SendPropertyChanging();
                    this._TaxAmount = value;
                    this.SendPropertyChanged("TaxAmount");
                }
            }
        }
       
        /// <summary>
        /// A SQL Date column has no time part, so any time of day set here is not kept after a save
        /// and reload.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxDate", DbType="Date")]
        public System.Nullable<System.DateTime> TaxDate
        {
            get
            {
                return this._TaxDate;
            }
            set
            {
                if ((this._TaxDate != value))
                {
                    this.SendPropertyChanging();
                    this._TaxDate = value;
                    this.SendPropertyChanged("TaxDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAccId", DbType="Int")]
        public System.Nullable<int> TaxAccId
        {
            get
            {
                return this._TaxAccId;
            }
            set
            {
                if ((this._TaxAccId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxAccId = value;
                    this.SendPropertyChanged("TaxAccId");
                }
            }
        }
        
        /// <summary>
        /// Same four-place scale as TaxRate, unlike the two-place TaxAmount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deductable", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> Deductable
        {
            get
            {
                return this._Deductable;
            }
            set
            {
                if ((this._Deductable != value))
                {
                    this.SendPropertyChanging();
                    this._Deductable = value;
                    this.SendPropertyChanged("Deductable");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmountEdited", DbType="Bit")]
        public System.Nullable<bool> TaxAmountEdited
        {
            get
            {
                return this._TaxAmountEdited;
            }
            set
            {
                if ((this._TaxAmountEdited != value))
                {
                    this.SendPropertyChanging();
                    this._TaxAmountEdited = value;
                    this.SendPropertyChanged("TaxAmountEdited");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Checking for null avoids invoking an event that has no subscribers; with none attached,
        /// setters change the field silently.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike SendPropertyChanging, this builds new event args on each call so the property's
        /// name reaches listeners.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Never instantiated; the private constructor stops that. Only the names of its properties
        /// and their attributes matter, and they are matched by name against the entity's
        /// properties, so their object type carries no meaning.
        /// </summary>
        internal sealed class VendInvDtlSalesTaxMetaData
        {
            private VendInvDtlSalesTaxMetaData()
            {
            }

            /// <summary>
            /// Names a static method, IsTaxRateValid on ValidateTaxRate, that validation calls with
            /// the TaxRate value.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateTaxRate), "IsTaxRateValid")]
            public object TaxRate { get; set; }

            /// <summary>
            /// Deductable is checked by IsDeductableValid on ValidateDeductable, resolved by name
            /// in the same way.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateDeductable), "IsDeductableValid")]
            public object Deductable { get; set; }

            /// <summary>
            /// The lower-case name matches the unmapped taxamount property, not the mapped
            /// TaxAmount column.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateTaxAmount), "IsTaxAmountValid")]
            public object taxamount { get; set; }
        }
    }
}
