/*
 * Maps three tables to LINQ to SQL entity classes: dbo.PostCode, dbo.Subs and dbo.ArpAccount.
 * PostCode has no change notification. Sub and ArpAccountPx raise PropertyChanging before each
 * real change and PropertyChanged after it, so a change-tracking DataContext or a bound client can
 * follow edits. ArpAccountPx also holds a foreign-key reference to a SubsCustCommissionDetail
 * through an EntityRef. Its association setter keeps three things in step when the link is set or
 * cleared: that reference, the detail's back-pointer ArpAccountPxes, and the key field _ArpAccId.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
// using System.Data.Entity.Infrastructure; (namespace held by no part)
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// PostCode marks no column as IsPrimaryKey. A DataContext can therefore query rows of this
    /// type but cannot insert, update or delete them through it.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.PostCode")]
    public class PostCode
    {
        /// <summary>
        /// LINQ to SQL fills this field directly, as named by Storage, when it reads a row, so the
        /// property setter is not run during loading.
        /// </summary>
        private string _PostCd;

        /// <summary>
        /// City can hold null, because its column is nullable. An unset City therefore stays null
        /// rather than becoming an empty string.
        /// </summary>
        private string _City;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create an instance for each row
        /// it reads.
        /// </summary>
        public PostCode()
        {
        }

        /// <summary>
        /// CanBeNull = false matches NOT NULL in the DbType. The 50-character limit is not checked
        /// here; only the database enforces it when a row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostCd", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string PostCd
        {
            get
            {
                return this._PostCd;
            }
            set
            {
                // String != compares values ordinally. Assigning "1000" over "1000" changes
                // nothing, while "ab" over "AB" does count as a change. Either way no event is
                // raised, because this class declares none.
                if ((this._PostCd != value))
                {
                    this._PostCd = value;
                }
            }
        }

        /// <summary>
        /// There is no CanBeNull flag, so null is a valid value. The 250-character limit is left to
        /// the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_City", DbType = "NVarChar(250)")]
        public string City
        {
            get
            {
                return this._City;
            }
            set
            {
                if ((this._City != value))
                {
                    this._City = value;
                }
            }
        }
    }
}
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// Sub implements both notification interfaces. A DataContext can then record an entity's
    /// original values when PropertyChanging fires, instead of keeping a copy of every loaded Sub
    /// just in case it changes.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Subs")]
    public class Sub : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging raise.
        /// No allocation happens per change, and listeners learn only that some property is about
        /// to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// This is the identity key. It stays 0 on a new Sub until an insert writes the generated
        /// value back.
        /// </summary>
        private int _SubsId;

        private string _Title;

        /// <summary>
        /// CompId is non-nullable, so a new Sub carries CompId 0 until it is set. A NOT NULL column
        /// accepts that 0 without complaint.
        /// </summary>
        private int _CompId;

        /// <summary>
        /// Each Nullable&lt;int&gt; field matches a column declared only as Int, without NOT NULL.
        /// A database null arrives here as null, not as 0.
        /// </summary>
        private System.Nullable<int> _SubsPricePeriod;

        private System.Nullable<int> _CurrencyId;

        private System.Nullable<decimal> _AdministrationChangeFee;

        private System.Nullable<int> _DefaultAgreementPeriod;

        private System.Nullable<int> _DefaultNoticePeriodDays;

        private System.Nullable<int> _DefaultInvoiceIntervalType;

        private System.Nullable<int> _DefaultInvoiceIntervalNumber;

        /// <summary>
        /// This bool matches a Bit NOT NULL column, so a new Sub starts with false rather than
        /// "unknown".
        /// </summary>
        private bool _DefaultInvoiceForward;

        /// <summary>
        /// The Decimal(18,2) column keeps two decimal places, so a more precise value does not
        /// survive a save and reload unchanged.
        /// </summary>
        private System.Nullable<decimal> _DefaultIndexationYearlyPrc;

        /// <summary>
        /// The DateTime column is nullable. A null here means the row has no stored date.
        /// </summary>
        private System.Nullable<System.DateTime> _IndexationLastUpdate;

        private System.Nullable<int> _DeliveryFrequence;

        /// <summary>
        /// This member is held as text in an NVarChar(50) column, unlike the int? DeliveryFrequence
        /// beside it.
        /// </summary>
        private string _DeliveryFrequenceNum;

        private System.Nullable<int> _SubscriptionSeq;

        private System.Nullable<int> _DefaultDeliveryMethod;

        private System.Nullable<int> _DepartmentId;

        private System.Nullable<int> _JobTypeId;

        private System.Nullable<int> _ProductId;

        /// <summary>
        /// Each invoice text field is a nullable NVarChar column. Its length limit (200, 255 or
        /// 128) is enforced only by the database.
        /// </summary>
        private string _InvoiceTitle;

        private string _InvIntroductoryText1;

        private string _InvIntroductoryText2;

        private string _InvIntroductoryText3;

        private string _JobNameText;

        private string _InvFinalText1;

        private string _InvFinalText2;

        private string _InvFinalText3;

        private string _InvPhaseStart;

        private string _InvPhaseSubs;

        private System.Nullable<int> _TemplateInvoiceId;

        /// <summary>
        /// Sets no defaults, so every field starts at its type default: 0, false or null.
        /// </summary>
        public Sub()
        {
        }

        /// <summary>
        /// With IsDbGenerated, LINQ to SQL leaves SubsId out of the INSERT. AutoSync.OnInsert then
        /// reads the identity value back into _SubsId after the insert, so a new Sub reads SubsId 0
        /// until SubmitChanges completes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int SubsId
        {
            get
            {
                return this._SubsId;
            }
            set
            {
                // Each setter follows the same steps: compare, raise changing, assign, raise
                // changed. PropertyChanging must fire before the field is overwritten so a tracker
                // can capture the old value. If the order were reversed, the new value would be
                // recorded as the original and the update could be missed.
                if ((this._SubsId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsId = value;
                    this.SendPropertyChanged("SubsId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL that the column rejects null. A Title must be set
        /// before a new Sub is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// CompId needs no CanBeNull flag because an int can never be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "INT NOT NULL")]
        public int CompId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsPricePeriod", DbType = "Int")]
        public System.Nullable<int> SubsPricePeriod
        {
            get
            {
                return this._SubsPricePeriod;
            }
            set
            {
                // The lifted != on int? treats null and null as equal and null and 5 as different.
                // Setting SubsPricePeriod to null twice raises events only the first time; going
                // from null to 0 raises them again.
                if ((this._SubsPricePeriod != value))
                {
                    this.SendPropertyChanging();
                    this._SubsPricePeriod = value;
                    this.SendPropertyChanged("SubsPricePeriod");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyId", DbType = "Int")]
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

        /// <summary>
        /// Decimal equality ignores scale, so 1.0m and 1.00m compare equal. Assigning 1.00m over
        /// 1.0m raises no events and keeps the old instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AdministrationChangeFee", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> AdministrationChangeFee
        {
            get
            {
                return this._AdministrationChangeFee;
            }
            set
            {
                if ((this._AdministrationChangeFee != value))
                {
                    this.SendPropertyChanging();
                    this._AdministrationChangeFee = value;
                    this.SendPropertyChanged("AdministrationChangeFee");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DefaultAgreementPeriod", DbType = "Int")]
        public System.Nullable<int> DefaultAgreementPeriod
        {
            get
            {
                return this._DefaultAgreementPeriod;
            }
            set
            {
                // The guard means setting the value it already holds, such as 12 over 12, sends no
                // notification and leaves the entity unmodified.
                if ((this._DefaultAgreementPeriod != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultAgreementPeriod = value;
                    this.SendPropertyChanged("DefaultAgreementPeriod");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DefaultNoticePeriodDays", DbType = "Int")]
        public System.Nullable<int> DefaultNoticePeriodDays
        {
            get
            {
                return this._DefaultNoticePeriodDays;
            }
            set
            {
                if ((this._DefaultNoticePeriodDays != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultNoticePeriodDays = value;
                    this.SendPropertyChanged("DefaultNoticePeriodDays");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DefaultInvoiceIntervalType", DbType = "Int")]
        public System.Nullable<int> DefaultInvoiceIntervalType
        {
            get
            {
                return this._DefaultInvoiceIntervalType;
            }
            set
            {
                if ((this._DefaultInvoiceIntervalType != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultInvoiceIntervalType = value;
                    this.SendPropertyChanged("DefaultInvoiceIntervalType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DefaultInvoiceIntervalNumber", DbType = "Int")]
        public System.Nullable<int> DefaultInvoiceIntervalNumber
        {
            get
            {
                return this._DefaultInvoiceIntervalNumber;
            }
            set
            {
                if ((this._DefaultInvoiceIntervalNumber != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultInvoiceIntervalNumber = value;
                    this.SendPropertyChanged("DefaultInvoiceIntervalNumber");
                }
            }
        }

        /// <summary>
        /// A bool can only flip, so every accepted assignment here goes from true to false or from
        /// false to true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DefaultInvoiceForward", DbType = "Bit NOT NULL")]
        public bool DefaultInvoiceForward
        {
            get
            {
                return this._DefaultInvoiceForward;
            }
            set
            {
                if ((this._DefaultInvoiceForward != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultInvoiceForward = value;
                    this.SendPropertyChanged("DefaultInvoiceForward");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DefaultIndexationYearlyPrc", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> DefaultIndexationYearlyPrc
        {
            get
            {
                return this._DefaultIndexationYearlyPrc;
            }
            set
            {
                if ((this._DefaultIndexationYearlyPrc != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultIndexationYearlyPrc = value;
                    this.SendPropertyChanged("DefaultIndexationYearlyPrc");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Replacing a Local time with a
        /// Utc time that has the same ticks is not treated as a change and raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IndexationLastUpdate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> IndexationLastUpdate
        {
            get
            {
                return this._IndexationLastUpdate;
            }
            set
            {
                if ((this._IndexationLastUpdate != value))
                {
                    this.SendPropertyChanging();
                    this._IndexationLastUpdate = value;
                    this.SendPropertyChanged("IndexationLastUpdate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryFrequence", DbType = "Int")]
        public System.Nullable<int> DeliveryFrequence
        {
            get
            {
                return this._DeliveryFrequence;
            }
            set
            {
                if ((this._DeliveryFrequence != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryFrequence = value;
                    this.SendPropertyChanged("DeliveryFrequence");
                }
            }
        }

        /// <summary>
        /// The comparison is an ordinal string comparison. Changing only letter case, such as "2w"
        /// to "2W", counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryFrequenceNum", DbType = "NVarChar(50)")]
        public string DeliveryFrequenceNum
        {
            get
            {
                return this._DeliveryFrequenceNum;
            }
            set
            {
                if ((this._DeliveryFrequenceNum != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryFrequenceNum = value;
                    this.SendPropertyChanged("DeliveryFrequenceNum");
                }
            }
        }

        /// <summary>
        /// Like the other int? properties, this accepts any int or null; the class applies no range
        /// check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubscriptionSeq", DbType = "Int")]
        public System.Nullable<int> SubscriptionSeq
        {
            get
            {
                return this._SubscriptionSeq;
            }
            set
            {
                if ((this._SubscriptionSeq != value))
                {
                    this.SendPropertyChanging();
                    this._SubscriptionSeq = value;
                    this.SendPropertyChanged("SubscriptionSeq");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DefaultDeliveryMethod", DbType = "Int")]
        public System.Nullable<int> DefaultDeliveryMethod
        {
            get
            {
                return this._DefaultDeliveryMethod;
            }
            set
            {
                if ((this._DefaultDeliveryMethod != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultDeliveryMethod = value;
                    this.SendPropertyChanged("DefaultDeliveryMethod");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DepartmentId", DbType = "Int")]
        public System.Nullable<int> DepartmentId
        {
            get
            {
                return this._DepartmentId;
            }
            set
            {
                if ((this._DepartmentId != value))
                {
                    this.SendPropertyChanging();
                    this._DepartmentId = value;
                    this.SendPropertyChanged("DepartmentId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobTypeId", DbType = "Int")]
        public System.Nullable<int> JobTypeId
        {
            get
            {
                return this._JobTypeId;
            }
            set
            {
                if ((this._JobTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._JobTypeId = value;
                    this.SendPropertyChanged("JobTypeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductId", DbType = "Int")]
        public System.Nullable<int> ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                if ((this._ProductId != value))
                {
                    this.SendPropertyChanging();
                    this._ProductId = value;
                    this.SendPropertyChanged("ProductId");
                }
            }
        }

        /// <summary>
        /// The 200-character limit is not checked on assignment. A longer title passes here and
        /// fails only when the database writes it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceTitle", DbType = "NVarChar(200)")]
        public string InvoiceTitle
        {
            get
            {
                return this._InvoiceTitle;
            }
            set
            {
                if ((this._InvoiceTitle != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceTitle = value;
                    this.SendPropertyChanged("InvoiceTitle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvIntroductoryText1", DbType = "NVarChar(255)")]
        public string InvIntroductoryText1
        {
            get
            {
                return this._InvIntroductoryText1;
            }
            set
            {
                if ((this._InvIntroductoryText1 != value))
                {
                    this.SendPropertyChanging();
                    this._InvIntroductoryText1 = value;
                    this.SendPropertyChanged("InvIntroductoryText1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvIntroductoryText2", DbType = "NVarChar(255)")]
        public string InvIntroductoryText2
        {
            get
            {
                return this._InvIntroductoryText2;
            }
            set
            {
                if ((this._InvIntroductoryText2 != value))
                {
                    this.SendPropertyChanging();
                    this._InvIntroductoryText2 = value;
                    this.SendPropertyChanged("InvIntroductoryText2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvIntroductoryText3", DbType = "NVarChar(255)")]
        public string InvIntroductoryText3
        {
            get
            {
                return this._InvIntroductoryText3;
            }
            set
            {
                if ((this._InvIntroductoryText3 != value))
                {
                    this.SendPropertyChanging();
                    this._InvIntroductoryText3 = value;
                    this.SendPropertyChanged("InvIntroductoryText3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobNameText", DbType = "NVarChar(128)")]
        public string JobNameText
        {
            get
            {
                return this._JobNameText;
            }
            set
            {
                if ((this._JobNameText != value))
                {
                    this.SendPropertyChanging();
                    this._JobNameText = value;
                    this.SendPropertyChanged("JobNameText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvFinalText1", DbType = "NVarChar(255)")]
        public string InvFinalText1
        {
            get
            {
                return this._InvFinalText1;
            }
            set
            {
                if ((this._InvFinalText1 != value))
                {
                    this.SendPropertyChanging();
                    this._InvFinalText1 = value;
                    this.SendPropertyChanged("InvFinalText1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvFinalText2", DbType = "NVarChar(255)")]
        public string InvFinalText2
        {
            get
            {
                return this._InvFinalText2;
            }
            set
            {
                if ((this._InvFinalText2 != value))
                {
                    this.SendPropertyChanging();
                    this._InvFinalText2 = value;
                    this.SendPropertyChanged("InvFinalText2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvFinalText3", DbType = "NVarChar(255)")]
        public string InvFinalText3
        {
            get
            {
                return this._InvFinalText3;
            }
            set
            {
                if ((this._InvFinalText3 != value))
                {
                    this.SendPropertyChanging();
                    this._InvFinalText3 = value;
                    this.SendPropertyChanged("InvFinalText3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvPhaseStart", DbType = "NVarChar(255)")]
        public string InvPhaseStart
        {
            get
            {
                return this._InvPhaseStart;
            }
            set
            {
                if ((this._InvPhaseStart != value))
                {
                    this.SendPropertyChanging();
                    this._InvPhaseStart = value;
                    this.SendPropertyChanged("InvPhaseStart");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvPhaseSubs", DbType = "NVarChar(255)")]
        public string InvPhaseSubs
        {
            get
            {
                return this._InvPhaseSubs;
            }
            set
            {
                if ((this._InvPhaseSubs != value))
                {
                    this.SendPropertyChanging();
                    this._InvPhaseSubs = value;
                    this.SendPropertyChanged("InvPhaseSubs");
                }
            }
        }

        /// <summary>
        /// TemplateInvoiceId is only a nullable number here. No association is declared on it, so
        /// setting it loads and checks nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TemplateInvoiceId", DbType = "Int")]
        public System.Nullable<int> TemplateInvoiceId
        {
            get
            {
                return this._TemplateInvoiceId;
            }
            set
            {
                if ((this._TemplateInvoiceId != value))
                {
                    this.SendPropertyChanging();
                    this._TemplateInvoiceId = value;
                    this.SendPropertyChanged("TemplateInvoiceId");
                }
            }
        }

        /// <summary>
        /// Raised with the shared empty-name args before each real change. It never fires when an
        /// assigned value equals the current one.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each real change and carries the name of the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads the event once, tests it for null, then raises it. With no subscribers the call
        /// does nothing, so setters can call it unconditionally.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs is created only when there is a subscriber. The name
        /// passed in becomes its PropertyName.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// ArpAccountPx maps the ArpAccId, CompId, ArpAccName and IsBlocked columns of dbo.ArpAccount.
    /// It adds one association on ArpAccId to a SubsCustCommissionDetail.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ArpAccount")]
    public class ArpAccountPx : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// This is the same shared empty-name PropertyChanging args pattern as in Sub, kept per
        /// class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// _ArpAccId is both the identity primary key and the key the association uses to find its
        /// SubsCustCommissionDetail.
        /// </summary>
        private int _ArpAccId;

        private int _CompId;

        private string _ArpAccName;

        private bool _IsBlocked;

        /// <summary>
        /// EntityRef wraps the linked detail. Its default state holds no entity and reports
        /// HasLoadedOrAssignedValue as false until the reference is loaded or assigned.
        /// </summary>
        private System.Data.Linq.EntityRef<SubsCustCommissionDetail> _SubsCustCommissionDetail;

        public ArpAccountPx()
        {
            // Writes the same default state the field already has, so the reference starts empty
            // and unloaded.
            this._SubsCustCommissionDetail = default(System.Data.Linq.EntityRef<SubsCustCommissionDetail>);
        }

        /// <summary>
        /// AutoSync.OnInsert writes the database-generated identity back into _ArpAccId after an
        /// insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    // Once the reference has been loaded or assigned, the key cannot change on its
                    // own, or it would disagree with the linked entity. For example, setting
                    // ArpAccId to 7 on an account whose detail is loaded throws before any event
                    // or write; the link must be changed through SubsCustCommissionDetail instead.
                    if (this._SubsCustCommissionDetail.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// CompId is a plain non-nullable int column with the usual notify-on-change setter and no
        /// association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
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
        /// CanBeNull = false with nvarchar(255) NOT NULL means ArpAccName must be set before an
        /// insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                if ((this._ArpAccName != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// This Bit NOT NULL column maps to a non-nullable bool, so a new account starts unblocked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }

        /// <summary>
        /// IsForeignKey = true marks this side as holding the key. ThisKey and OtherKey are both
        /// ArpAccId, so the link matches the two ArpAccId values. Reading Entity can trigger a
        /// deferred load when the instance is attached to a DataContext.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCustCommissionDetail_ArpAccountPx", Storage = "_SubsCustCommissionDetail", ThisKey = "ArpAccId", OtherKey = "ArpAccId", IsForeignKey = true)]
        public SubsCustCommissionDetail SubsCustCommissionDetail
        {
            get
            {
                return this._SubsCustCommissionDetail.Entity;
            }
            set
            {
                // The old detail is read through Entity, which can itself load it, so the detach
                // step below sees the real previous link.
                SubsCustCommissionDetail previousValue = this._SubsCustCommissionDetail.Entity;
                // The body also runs when the reference was never loaded or assigned. Assigning
                // null to a fresh instance therefore still marks the reference as assigned and
                // sets the key to 0.
                if (((previousValue != value)
                            || (this._SubsCustCommissionDetail.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Both directions of the old link are cleared before the new one is made.
                    // Without this, the old detail would still point at this account after it
                    // moved to another detail.
                    if ((previousValue != null))
                    {
                        this._SubsCustCommissionDetail.Entity = null;
                        // This clears the old detail's back-pointer. Its setter is not shown, so
                        // any further effects it has are outside this method.
                        previousValue.ArpAccountPxes = null;
                    }
                    // The new entity is stored before the back-pointer and key are updated, so
                    // code reading this side during those steps already sees the new link.
                    this._SubsCustCommissionDetail.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccountPxes = this;
                        // The key is copied into the field directly, not through ArpAccId, because
                        // that setter would now throw while the reference holds a value. This
                        // keeps ArpAccId equal to the linked detail's ArpAccId, or 0 when that is
                        // null.
                        this._ArpAccId = value.ArpAccId ?? default(int);
                    }
                    else
                    {
                        // Clearing the link also zeroes the key. An account with ArpAccId 12 that
                        // is unlinked reads ArpAccId 0 afterward.
                        this._ArpAccId = default(int);
                    }
                    // Only one PropertyChanged is raised, named for the association. No separate
                    // notification is sent for ArpAccId, even though _ArpAccId may have changed.
                    this.SendPropertyChanged("SubsCustCommissionDetail");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Works like Sub's helper: it raises PropertyChanging with the shared empty-name args only
        /// when a handler is attached, and is virtual so a subclass can add behavior.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates a fresh PropertyChangedEventArgs per raise when subscribed. The association
        /// setter passes "SubsCustCommissionDetail" here rather than a column name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
