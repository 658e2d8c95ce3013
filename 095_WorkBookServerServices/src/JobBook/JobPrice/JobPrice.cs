/*
 * Maps one row of the dbo.JobPrice table to a LINQ to SQL entity and exposes it to WCF RIA
 * Services, with validation and include rules taken from the nested metadata class. Each mapped
 * column has a private backing field and a property whose setter raises PropertyChanging before
 * and PropertyChanged after a real change, so a DataContext can track edits. Two EntityRef fields
 * hold the associated Currency and JobPricePaymentSchedule. Their setters keep both ends of each
 * link in step, and the schedule link also drives this row's PriceId. The read-only CurrencyCode
 * is computed from the loaded Currency and is not stored.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    /// <summary>
    /// MetadataTypeAttribute lets RIA Services and DataAnnotations validation read the attributes
    /// declared on JobPriceMetadata as if they sat on the matching properties here, while
    /// TableAttribute binds the class to dbo.JobPrice for LINQ to SQL.
    /// </summary>
    [MetadataTypeAttribute(typeof(JobPrice.JobPriceMetadata))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPrice")]
    public class JobPrice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging
        /// event, so subscribers learn only that some property of this entity is about to change,
        /// never which one, and no allocation happens per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Identity primary key; it stays 0 on a new entity until the database assigns it on
        /// insert.
        /// </summary>
        private int _PriceId;

        private int _JobId;

        private System.DateTime _PriceDate;

        private int _Stat;

        private System.Nullable<int> _StatResourceId;

        private string _PriceTitle;

        private string _RecipientLabel;

        private string _Headline;

        private string _Introduction;

        private string _Remark;

        private System.Nullable<int> _ResponsibleResouceId;

        private System.Nullable<int> _LCID;

        private System.Nullable<decimal> _VATRate;

        private System.Nullable<decimal> _ProbabilityPercent;

        private string _ExtendedSettings;

        private string _UnitText;

        private System.Nullable<decimal> _UnikNumber;

        private System.Nullable<decimal> _AmountSale;

        private string _InternalComment;

        private bool _UseActivityGrouping;

        private bool _AllowEditTimeSale;

        private bool _AllowEditExtExpFactor;

        private System.Nullable<int> _ProjectQuoteEnable;

        private bool _DisplayVAT;

        private bool _DisplayGrandTotal;

        private int _DisplayPhase;

        private bool _DisplayPhasePrice;

        private bool _DisplayPhasePriceNumber;

        /// <summary>
        /// Held as a byte to match the TinyInt column, so only 0 to 255 can be stored, unlike the
        /// bool display flags around it.
        /// </summary>
        private byte _DisplayActivityData;

        private bool _DisplayActivityPrice;

        private bool _DisplayActivityHours;

        private bool _DisplayActivitySeparationLine;

        private bool _DisplayActivityLineInsertion;

        private bool _DisplayDecimal;

        private bool _DisplayPaymentSchedule;

        private System.Nullable<int> _CurrencyID;

        private System.Nullable<decimal> _AmountSaleCurrency;

        private System.Nullable<decimal> _CurrencyRate;

        private System.Nullable<int> _ReportLayoutId;

        private System.Nullable<int> _ReportWatermarkId;

        private System.Nullable<int> _RecieverDebtorId;

        /// <summary>
        /// Deferred holder for the associated Currency; the row itself only keeps CurrencyID, and
        /// the entity is loaded or assigned through the Currency property.
        /// </summary>
        private EntityRef<Currency> _Currency;

        /// <summary>
        /// Deferred holder for the payment schedule whose PriceId this row's PriceId follows, as
        /// set up by the association on the JobPricePaymentSchedule property.
        /// </summary>
        private EntityRef<JobPricePaymentSchedule> _JobPricePaymentSchedule;

        /// <summary>
        /// Builds a display label from id, title and the date's short form in the current culture;
        /// for example id 12 and title "Roof" give "ID 12 - Roof (" plus the date and a closing
        /// bracket, and a null title simply contributes nothing to the concatenation.
        /// </summary>
        public override string ToString()
        {
            return "ID " + this.PriceId + " - " + this.PriceTitle + " (" + this.PriceDate.ToShortDateString() + ")";
        }

        /// <summary>
        /// Starting both references from default leaves them with no loaded or assigned value,
        /// which the association setters and the PriceId guard test through
        /// HasLoadedOrAssignedValue.
        /// </summary>
        public JobPrice()
        {
            this._Currency = default(EntityRef<Currency>);
            this._JobPricePaymentSchedule = default(EntityRef<JobPricePaymentSchedule>);
        }

        /// <summary>
        /// AutoSync OnInsert makes LINQ to SQL read the generated identity back into this property
        /// after the insert is submitted, so callers can use PriceId right after SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PriceId
        {
            get
            {
                return this._PriceId;
            }
            set
            {
                if ((this._PriceId != value))
                {
                    // PriceId is also the foreign key of the payment schedule association, so once
                    // that reference is loaded or assigned, changing the key directly would
                    // contradict the linked entity and is refused with an exception; change the
                    // JobPricePaymentSchedule property instead.
                    if (this._JobPricePaymentSchedule.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The changing notice must come before the field write so a tracking
                    // DataContext can capture the original value; setting the same value raises
                    // neither event because of the inequality check above.
                    this.SendPropertyChanging();
                    this._PriceId = value;
                    this.SendPropertyChanged("PriceId");
                }
            }
        }

        /// <summary>
        /// Plain NOT NULL integer with no association declared here, so nothing checks that the job
        /// exists until the database does on submit; a new entity starts at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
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

        /// <summary>
        /// NOT NULL column; a new entity holds DateTime.MinValue, which lies below the earliest
        /// value SQL Server's datetime type accepts, so it must be set before the row is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDate", DbType="DateTime NOT NULL")]
        public System.DateTime PriceDate
        {
            get
            {
                return this._PriceDate;
            }
            set
            {
                if ((this._PriceDate != value))
                {
                    this.SendPropertyChanging();
                    this._PriceDate = value;
                    this.SendPropertyChanged("PriceDate");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL integer defaulting to 0 on a new entity; the setter applies no range check, so
        /// any int is accepted here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
        public int Stat
        {
            get
            {
                return this._Stat;
            }
            set
            {
                if ((this._Stat != value))
                {
                    this.SendPropertyChanging();
                    this._Stat = value;
                    this.SendPropertyChanged("Stat");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatResourceId", DbType="Int")]
        public System.Nullable<int> StatResourceId
        {
            get
            {
                return this._StatResourceId;
            }
            set
            {
                // Comparison of two nullable ints is lifted: null against null counts as equal and
                // fires nothing, while null against 5 counts as a change.
                if ((this._StatResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._StatResourceId = value;
                    this.SendPropertyChanged("StatResourceId");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(255) in the mapping only; the setter accepts longer strings and the length is
        /// first enforced by the database on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
        public string PriceTitle
        {
            get
            {
                return this._PriceTitle;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in
                // another instance raises no events.
                if ((this._PriceTitle != value))
                {
                    this.SendPropertyChanging();
                    this._PriceTitle = value;
                    this.SendPropertyChanged("PriceTitle");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecipientLabel", DbType="NVarChar(255)")]
        public string RecipientLabel
        {
            get
            {
                return this._RecipientLabel;
            }
            set
            {
                if ((this._RecipientLabel != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientLabel = value;
                    this.SendPropertyChanged("RecipientLabel");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Headline", DbType="NVarChar(255)")]
        public string Headline
        {
            get
            {
                return this._Headline;
            }
            set
            {
                if ((this._Headline != value))
                {
                    this.SendPropertyChanging();
                    this._Headline = value;
                    this.SendPropertyChanged("Headline");
                }
            }
        }
        
        /// <summary>
        /// NText columns cannot be compared in a SQL WHERE clause, so UpdateCheck.Never leaves this
        /// value out of the optimistic concurrency check that LINQ to SQL adds to updates and
        /// deletes; the same holds for Remark and InternalComment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Introduction", UpdateCheck=UpdateCheck.Never, DbType="NText", IsPrimaryKey=false)]
        public string Introduction
        {
            get
            {
                return this._Introduction;
            }
            set
            {
                if ((this._Introduction != value))
                {
                    this.SendPropertyChanging();
                    this._Introduction = value;
                    this.SendPropertyChanged("Introduction");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", UpdateCheck=UpdateCheck.Never, DbType="NText", IsPrimaryKey=false)]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if ((this._Remark != value))
                {
                    this.SendPropertyChanging();
                    this._Remark = value;
                    this.SendPropertyChanged("Remark");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResouceId", DbType="Int")]
        public System.Nullable<int> ResponsibleResouceId
        {
            get
            {
                return this._ResponsibleResouceId;
            }
            set
            {
                if ((this._ResponsibleResouceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleResouceId = value;
                    this.SendPropertyChanged("ResponsibleResouceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
        public System.Nullable<int> LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATRate", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> VATRate
        {
            get
            {
                return this._VATRate;
            }
            set
            {
                if ((this._VATRate != value))
                {
                    this.SendPropertyChanging();
                    this._VATRate = value;
                    this.SendPropertyChanged("VATRate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProbabilityPercent", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ProbabilityPercent
        {
            get
            {
                return this._ProbabilityPercent;
            }
            set
            {
                if ((this._ProbabilityPercent != value))
                {
                    this.SendPropertyChanging();
                    this._ProbabilityPercent = value;
                    this.SendPropertyChanged("ProbabilityPercent");
                }
            }
        }
        
        /// <summary>
        /// Unlike the 255-character text columns, this one allows only 30 characters in the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtendedSettings", DbType="nvarchar(30)")]
        public string ExtendedSettings
        {
            get
            {
                return this._ExtendedSettings;
            }
            set
            {
                if ((this._ExtendedSettings != value))
                {
                    this.SendPropertyChanging();
                    this._ExtendedSettings = value;
                    this.SendPropertyChanged("ExtendedSettings");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitText", DbType="NVarChar(255)")]
        public string UnitText
        {
            get
            {
                return this._UnitText;
            }
            set
            {
                if ((this._UnitText != value))
                {
                    this.SendPropertyChanging();
                    this._UnitText = value;
                    this.SendPropertyChanged("UnitText");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnikNumber", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> UnikNumber
        {
            get
            {
                return this._UnikNumber;
            }
            set
            {
                if ((this._UnikNumber != value))
                {
                    this.SendPropertyChanging();
                    this._UnikNumber = value;
                    this.SendPropertyChanged("UnikNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountSale", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountSale
        {
            get
            {
                return this._AmountSale;
            }
            set
            {
                if ((this._AmountSale != value))
                {
                    this.SendPropertyChanging();
                    this._AmountSale = value;
                    this.SendPropertyChanged("AmountSale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalComment", UpdateCheck=UpdateCheck.Never, DbType="NText", IsPrimaryKey=false)]
        public string InternalComment
        {
            get
            {
                return this._InternalComment;
            }
            set
            {
                if ((this._InternalComment != value))
                {
                    this.SendPropertyChanging();
                    this._InternalComment = value;
                    this.SendPropertyChanged("InternalComment");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL columns like this map to plain bool, so a new entity starts false and null
        /// can never be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseActivityGrouping", DbType="Bit NOT NULL")]
        public bool UseActivityGrouping
        {
            get
            {
                return this._UseActivityGrouping;
            }
            set
            {
                if ((this._UseActivityGrouping != value))
                {
                    this.SendPropertyChanging();
                    this._UseActivityGrouping = value;
                    this.SendPropertyChanged("UseActivityGrouping");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEditTimeSale", DbType="Bit NOT NULL")]
        public bool AllowEditTimeSale
        {
            get
            {
                return this._AllowEditTimeSale;
            }
            set
            {
                if ((this._AllowEditTimeSale != value))
                {
                    this.SendPropertyChanging();
                    this._AllowEditTimeSale = value;
                    this.SendPropertyChanged("AllowEditTimeSale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEditExtExpFactor", DbType="Bit NOT NULL")]
        public bool AllowEditExtExpFactor
        {
            get
            {
                return this._AllowEditExtExpFactor;
            }
            set
            {
                if ((this._AllowEditExtExpFactor != value))
                {
                    this.SendPropertyChanging();
                    this._AllowEditExtExpFactor = value;
                    this.SendPropertyChanged("AllowEditExtExpFactor");
                }
            }
        }
        
        /// <summary>
        /// Mapped as a nullable integer rather than a bit, so it can hold null and values other
        /// than 0 and 1, unlike the bool flags beside it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectQuoteEnable", DbType="Int")]
        public System.Nullable<int> ProjectQuoteEnable
        {
            get
            {
                return this._ProjectQuoteEnable;
            }
            set
            {
                if ((this._ProjectQuoteEnable != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectQuoteEnable = value;
                    this.SendPropertyChanged("ProjectQuoteEnable");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayVAT", DbType="Bit NOT NULL")]
        public bool DisplayVAT
        {
            get
            {
                return this._DisplayVAT;
            }
            set
            {
                if ((this._DisplayVAT != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayVAT = value;
                    this.SendPropertyChanged("DisplayVAT");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayGrandTotal", DbType="Bit NOT NULL")]
        public bool DisplayGrandTotal
        {
            get
            {
                return this._DisplayGrandTotal;
            }
            set
            {
                if ((this._DisplayGrandTotal != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayGrandTotal = value;
                    this.SendPropertyChanged("DisplayGrandTotal");
                }
            }
        }
        
        /// <summary>
        /// Integer column rather than a bit, so it can carry more states than the neighbouring
        /// Display flags.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayPhase", DbType="Int NOT NULL")]
        public int DisplayPhase
        {
            get
            {
                return this._DisplayPhase;
            }
            set
            {
                if ((this._DisplayPhase != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayPhase = value;
                    this.SendPropertyChanged("DisplayPhase");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayPhasePrice", DbType="Bit NOT NULL")]
        public bool DisplayPhasePrice
        {
            get
            {
                return this._DisplayPhasePrice;
            }
            set
            {
                if ((this._DisplayPhasePrice != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayPhasePrice = value;
                    this.SendPropertyChanged("DisplayPhasePrice");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayPhasePriceNumber", DbType="Bit NOT NULL")]
        public bool DisplayPhasePriceNumber
        {
            get
            {
                return this._DisplayPhasePriceNumber;
            }
            set
            {
                if ((this._DisplayPhasePriceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayPhasePriceNumber = value;
                    this.SendPropertyChanged("DisplayPhasePriceNumber");
                }
            }
        }
        
        /// <summary>
        /// Writing to the byte field keeps the value within the TinyInt range by type, so the range
        /// is checked at compile time or by an explicit cast in the caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayActivityData", DbType="TinyInt NOT NULL")]
        public byte DisplayActivityData
        {
            get
            {
                return this._DisplayActivityData;
            }
            set
            {
                if ((this._DisplayActivityData != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayActivityData = value;
                    this.SendPropertyChanged("DisplayActivityData");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayActivityPrice", DbType="Bit NOT NULL")]
        public bool DisplayActivityPrice
        {
            get
            {
                return this._DisplayActivityPrice;
            }
            set
            {
                if ((this._DisplayActivityPrice != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayActivityPrice = value;
                    this.SendPropertyChanged("DisplayActivityPrice");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayActivityHours", DbType="Bit NOT NULL")]
        public bool DisplayActivityHours
        {
            get
            {
                return this._DisplayActivityHours;
            }
            set
            {
                if ((this._DisplayActivityHours != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayActivityHours = value;
                    this.SendPropertyChanged("DisplayActivityHours");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayActivitySeparationLine", DbType="Bit NOT NULL")]
        public bool DisplayActivitySeparationLine
        {
            get
            {
                return this._DisplayActivitySeparationLine;
            }
            set
            {
                if ((this._DisplayActivitySeparationLine != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayActivitySeparationLine = value;
                    this.SendPropertyChanged("DisplayActivitySeparationLine");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayActivityLineInsertion", DbType="Bit NOT NULL")]
        public bool DisplayActivityLineInsertion
        {
            get
            {
                return this._DisplayActivityLineInsertion;
            }
            set
            {
                if ((this._DisplayActivityLineInsertion != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayActivityLineInsertion = value;
                    this.SendPropertyChanged("DisplayActivityLineInsertion");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayDecimal", DbType="Bit NOT NULL")]
        public bool DisplayDecimal
        {
            get
            {
                return this._DisplayDecimal;
            }
            set
            {
                if ((this._DisplayDecimal != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayDecimal = value;
                    this.SendPropertyChanged("DisplayDecimal");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayPaymentSchedule", DbType="Bit NOT NULL")]
        public bool DisplayPaymentSchedule
        {
            get
            {
                return this._DisplayPaymentSchedule;
            }
            set
            {
                if ((this._DisplayPaymentSchedule != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayPaymentSchedule = value;
                    this.SendPropertyChanged("DisplayPaymentSchedule");
                }
            }
        }
        
        /// <summary>
        /// This value is the ThisKey of the Currency association, so which Currency loads for this
        /// price is decided by it; assigning the Currency property does not change it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// The rate of the price's currency to the company currency (dbo.JobPrice.CurrencyRate, as 008's JobPrice maps it),
        /// which CurrencyDomainService reads.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyRate")]
        public System.Nullable<decimal> CurrencyRate
        {
            get
            {
                return this._CurrencyRate;
            }
            // The mapping gives no DbType, so LINQ to SQL derives the SQL type from decimal?
            // wherever it needs one, such as when creating the database; reads and writes use the
            // column of the property's name.
            set
            {
                if ((this._CurrencyRate != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyRate = value;
                    this.SendPropertyChanged("CurrencyRate");
                }
            }
        }

        /// <summary>
        /// The ISO code of the price's currency (its Currency by CurrencyID), which CurrencyDomainService reads as the
        /// price's currency code; not a column: dbo.JobPrice keeps the currency by id.
        /// </summary>
        public string CurrencyCode
        {
            get
            {
                // Reading Currency may trigger a deferred load of the associated row if the entity
                // is attached to a live DataContext; with no Currency the result is null, and no
                // change event is raised for this property when Currency changes.
                return this.Currency == null ? null : this.Currency.IsoCode;
            }
        }

        /// <summary>
        /// Nullable decimal with two decimal places in the column, kept separately from AmountSale;
        /// nothing in this class derives one from the other through CurrencyRate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountSaleCurrency", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountSaleCurrency
        {
            get
            {
                return this._AmountSaleCurrency;
            }
            set
            {
                if ((this._AmountSaleCurrency != value))
                {
                    this.SendPropertyChanging();
                    this._AmountSaleCurrency = value;
                    this.SendPropertyChanged("AmountSaleCurrency");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLayoutId", DbType="Int")]
        public System.Nullable<int> ReportLayoutId
        {
            get
            {
                return this._ReportLayoutId;
            }
            set
            {
                if ((this._ReportLayoutId != value))
                {
                    this.SendPropertyChanging();
                    this._ReportLayoutId = value;
                    this.SendPropertyChanged("ReportLayoutId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportWatermarkId", DbType="Int")]
        public System.Nullable<int> ReportWatermarkId
        {
            get
            {
                return this._ReportWatermarkId;
            }
            set
            {
                if ((this._ReportWatermarkId != value))
                {
                    this.SendPropertyChanging();
                    this._ReportWatermarkId = value;
                    this.SendPropertyChanged("ReportWatermarkId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecieverDebtorId", DbType="Int")]
        public System.Nullable<int> RecieverDebtorId
        {
            get
            {
                return this._RecieverDebtorId;
            }
            set
            {
                if ((this._RecieverDebtorId != value))
                {
                    this.SendPropertyChanging();
                    this._RecieverDebtorId = value;
                    this.SendPropertyChanged("RecieverDebtorId");
                }
            }
        }
        
        /// <summary>
        /// IsUnique with IsForeignKey false marks this as the one-to-one side that does not own the
        /// key, joining CurrencyID here to CurrencyID on Currency; the metadata class includes this
        /// entity when JobPrice is sent to RIA clients.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobPrice_Currency", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
        public Currency Currency
        {
            get
            {
                return this._Currency.Entity;
            }
            set
            {
                Currency previousValue = this._Currency.Entity;
                // The second test lets the first assignment go through even when the value equals
                // the current one, for example setting null before anything was loaded, so the
                // reference becomes marked as assigned and no deferred load replaces it later.
                if (((previousValue != value) 
                            || (this._Currency.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The previous Currency is detached first and its back reference cleared, so
                    // it no longer points at this price once the new one is linked.
                    if ((previousValue != null))
                    {
                        this._Currency.Entity = null;
                        previousValue.JobPrice = null;
                    }
                    // Only the entity reference and the other end's back reference are updated;
                    // _CurrencyID is left as it was, since this side of the association is not the
                    // foreign key side.
                    this._Currency.Entity = value;
                    if ((value != null))
                    {
                        value.JobPrice = this;
                    }
                    this.SendPropertyChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey true means this row's PriceId holds the key that matches the schedule's
        /// PriceId, so the setter below rewrites PriceId whenever the schedule changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobPricePaymentSchedule_JobPrice", Storage="_JobPricePaymentSchedule", ThisKey="PriceId", OtherKey="PriceId", IsForeignKey=true)]
        public JobPricePaymentSchedule JobPricePaymentSchedule
        {
            get
            {
                return this._JobPricePaymentSchedule.Entity;
            }
            set
            {
                JobPricePaymentSchedule previousValue = this._JobPricePaymentSchedule.Entity;
                if (((previousValue != value) 
                            || (this._JobPricePaymentSchedule.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._JobPricePaymentSchedule.Entity = null;
                        previousValue.JobPrice = null;
                    }
                    this._JobPricePaymentSchedule.Entity = value;
                    if ((value != null))
                    {
                        value.JobPrice = this;
                        // The key is copied straight into the field, bypassing the PriceId setter,
                        // which would throw now that the reference holds a value; for example
                        // assigning a schedule with PriceId 42 makes this PriceId 42 while only
                        // the JobPricePaymentSchedule change event is raised, not one for PriceId.
                        this._PriceId = value.PriceId;
                    }
                    else
                    {
                        // Clearing the schedule resets the key to 0, again without a PriceId
                        // change event.
                        this._PriceId = default(int);
                    }
                    this.SendPropertyChanged("JobPricePaymentSchedule");
                }
            }
        }
        
        /// <summary>
        /// A DataContext tracking this entity subscribes to PropertyChanging to copy original
        /// values only when an edit starts; bound clients and others use PropertyChanged.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// With no subscriber nothing happens, so detached entities change freely; the event always
        /// carries the shared empty-name arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new argument object names the property that changed, so subscribers can react per
        /// property, unlike the changing event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Never instantiated; its properties exist only to carry attributes that
        /// MetadataTypeAttribute applies to the JobPrice properties with the same names.
        /// </summary>
        internal sealed class JobPriceMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being created, since only its attribute
            /// declarations are read.
            /// </summary>
            private JobPriceMetadata()
            {
            }

            /// <summary>
            /// Because LCID is nullable, Required makes validation reject a JobPrice whose LCID is
            /// null and report the given message, while any integer value passes.
            /// </summary>
            [Required(ErrorMessage = "Please select a language")]
            public int? LCID
            {
                get;
                set;
            }

            /// <summary>
            /// IncludeAttribute makes RIA Services serialize the associated Currency together with
            /// the JobPrice sent to the client; without it the client would see CurrencyID but no
            /// Currency entity.
            /// </summary>
            [IncludeAttribute]
            public Currency Currency
            {
                get;
                set;
            }
        }
    }
}
