/*
 * Maps one row of the dbo.Subs table to a LINQ to SQL entity and exposes it to a domain service
 * together with its child SubsItemList rows. Each mapped column has a private backing field and a
 * public property. The setter does work only when the value differs: it runs a partial Changing
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged and then runs a partial
 * Changed hook. The SubsItemLists collection keeps each child's back-reference to this Sub in step
 * through attach and detach callbacks. The nested metadata class carries the Include attribute
 * that makes the domain service send those children along with the parent.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
	[MetadataTypeAttribute(typeof(Sub.SubMetadata))]
	[Table(Name="dbo.Subs")]
	public partial class Sub : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every PropertyChanging notification, so raising that event
		/// allocates nothing. Its property name is empty, so a listener learns only that some
		/// property of this entity is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; it stays zero on a new entity until the database
		/// assigns a value on insert.
		/// </summary>
		private int _SubsId;
		
		/// <summary>
		/// Starts as null on a new entity although the column is NOT NULL, so Title has to be given
		/// a value before the row is inserted.
		/// </summary>
		private string _Title;
		
		private int _CompId;
		
		private System.Nullable<int> _SubsPricePeriod;
		
		private System.Nullable<int> _CurrencyId;
		
		private System.Nullable<decimal> _AdministrationChangeFee;
		
		private System.Nullable<int> _DefaultAgreementPeriod;
		
		private System.Nullable<int> _DefaultNoticePeriodDays;
		
		private System.Nullable<int> _DefaultInvoiceIntervalType;
		
		private System.Nullable<int> _DefaultInvoiceIntervalNumber;
		
		/// <summary>
		/// A plain bool rather than a nullable one because the column is Bit NOT NULL; a new entity
		/// that never sets it is stored as false.
		/// </summary>
		private bool _DefaultInvoiceForward;
		
		private System.Nullable<decimal> _DefaultIndexationYearlyPrc;
		
		private System.Nullable<System.DateTime> _IndexationLastUpdate;
		
		private System.Nullable<int> _DeliveryFrequence;
		
		private string _DeliveryFrequenceNum;
		
		private System.Nullable<int> _SubscriptionSeq;
		
		private System.Nullable<int> _DefaultDeliveryMethod;
		
		private System.Nullable<int> _DepartmentId;
		
		private System.Nullable<int> _JobTypeId;
		
		private System.Nullable<int> _ProductId;
		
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
		
		private System.Nullable<bool> _CustomProcedureRequired;

		/// <summary>
		/// Holds the child rows whose SubsId equals this entity's SubsId; it is created once in the
		/// constructor and never replaced, because the property setter only reassigns its contents.
		/// </summary>
		private EntitySet<SubsItemList> _SubsItemLists;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Lifecycle hooks: OnLoaded and OnValidate are called by LINQ to SQL after a row is read
		/// and before changes are submitted, and OnCreated is called at the end of the constructor.
		/// A partial method without a body is removed together with every call to it, so none of
		/// these hooks costs anything unless implemented.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one,
		/// so an implementation can inspect the value or stop the assignment by throwing. Each
		/// Changed hook runs after the field is stored and PropertyChanged has been raised.
		/// </summary>
		partial void OnSubsIdChanging(int value);
		partial void OnSubsIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		/// <summary>
		/// The CompId hooks are spelled with a capital ID, so an implementation has to use exactly
		/// these names for the CompId setter to call it.
		/// </summary>
		partial void OnCompIDChanging(int value);
		partial void OnCompIDChanged();
		partial void OnSubsPricePeriodChanging(System.Nullable<int> value);
		partial void OnSubsPricePeriodChanged();
		partial void OnCurrencyIdChanging(System.Nullable<int> value);
		partial void OnCurrencyIdChanged();
		partial void OnAdministrationChangeFeeChanging(System.Nullable<decimal> value);
		partial void OnAdministrationChangeFeeChanged();
		partial void OnDefaultAgreementPeriodChanging(System.Nullable<int> value);
		partial void OnDefaultAgreementPeriodChanged();
		partial void OnDefaultNoticePeriodDaysChanging(System.Nullable<int> value);
		partial void OnDefaultNoticePeriodDaysChanged();
		partial void OnDefaultInvoiceIntervalTypeChanging(System.Nullable<int> value);
		partial void OnDefaultInvoiceIntervalTypeChanged();
		partial void OnDefaultInvoiceIntervalNumberChanging(System.Nullable<int> value);
		partial void OnDefaultInvoiceIntervalNumberChanged();
		partial void OnDefaultInvoiceForwardChanging(bool value);
		partial void OnDefaultInvoiceForwardChanged();
		partial void OnDefaultIndexationYearlyPrcChanging(System.Nullable<decimal> value);
		partial void OnDefaultIndexationYearlyPrcChanged();
		partial void OnIndexationLastUpdateChanging(System.Nullable<System.DateTime> value);
		partial void OnIndexationLastUpdateChanged();
		partial void OnDeliveryFrequenceChanging(System.Nullable<int> value);
		partial void OnDeliveryFrequenceChanged();
		partial void OnDeliveryFrequenceNumChanging(string value);
		partial void OnDeliveryFrequenceNumChanged();
		partial void OnSubscriptionSeqChanging(System.Nullable<int> value);
		partial void OnSubscriptionSeqChanged();
		partial void OnDefaultDeliveryMethodChanging(System.Nullable<int> value);
		partial void OnDefaultDeliveryMethodChanged();
		partial void OnDepartmentIdChanging(System.Nullable<int> value);
		partial void OnDepartmentIdChanged();
		partial void OnJobTypeIdChanging(System.Nullable<int> value);
		partial void OnJobTypeIdChanged();
		partial void OnProductIdChanging(System.Nullable<int> value);
		partial void OnProductIdChanged();
		partial void OnInvoiceTitleChanging(string value);
		partial void OnInvoiceTitleChanged();
		partial void OnInvIntroductoryText1Changing(string value);
		partial void OnInvIntroductoryText1Changed();
		partial void OnInvIntroductoryText2Changing(string value);
		partial void OnInvIntroductoryText2Changed();
		partial void OnInvIntroductoryText3Changing(string value);
		partial void OnInvIntroductoryText3Changed();
		partial void OnJobNameTextChanging(string value);
		partial void OnJobNameTextChanged();
		partial void OnInvFinalText1Changing(string value);
		partial void OnInvFinalText1Changed();
		partial void OnInvFinalText2Changing(string value);
		partial void OnInvFinalText2Changed();
		partial void OnInvFinalText3Changing(string value);
		partial void OnInvFinalText3Changed();
		partial void OnInvPhaseStartChanging(string value);
		partial void OnInvPhaseStartChanged();
		partial void OnInvPhaseSubsChanging(string value);
		partial void OnInvPhaseSubsChanged();
		partial void OnTemplateInvoiceIdChanging(System.Nullable<int> value);
		partial void OnTemplateInvoiceIdChanged();
		partial void OnCustomProcedureRequiredChanging(System.Nullable<bool> value);
		partial void OnCustomProcedureRequiredChanged();
		#endregion
		
		/// <summary>
		/// Builds the child collection before OnCreated runs, so an OnCreated implementation can
		/// already use SubsItemLists.
		/// </summary>
		public Sub()
		{
			// The EntitySet itself invokes these two delegates whenever an entity is added to or
			// removed from it, including through Assign.
			this._SubsItemLists = new EntitySet<SubsItemList>(new Action<SubsItemList>(this.attach_SubsItemLists), new Action<SubsItemList>(this.detach_SubsItemLists));
			OnCreated();
		}
		
		/// <summary>
		/// SubsId is the primary key and an identity column, and AutoSync.OnInsert makes LINQ to
		/// SQL read the generated value back after an insert. Storage names the backing field, so
		/// that value and any row loaded from the database are written to the field directly,
		/// without the hooks or events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubsId
		{
			get
			{
				return this._SubsId;
			}
			set
			{
				// Equal values return at once, so assigning the current key again raises no events
				// and runs no hooks.
				if ((this._SubsId != value))
				{
					this.OnSubsIdChanging(value);
					// PropertyChanging has to fire while the field still holds the old value,
					// because a listener such as the change tracker records the original state at
					// that moment. Moving the assignment above this call would lose the old value.
					this.SendPropertyChanging();
					this._SubsId = value;
					this.SendPropertyChanged("SubsId");
					this.OnSubsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column. Nothing in the setter checks the
		/// 128-character limit, so an overlong title is rejected only by the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string built
				// elsewhere raises nothing. Null and the empty string count as different, so
				// switching between them raises both events.
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// No IsDbGenerated here, so the caller supplies CompId; a new Sub that never sets it is
		/// inserted with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="INT NOT NULL")]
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
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column: null in the field is written as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsPricePeriod", DbType="Int")]
		public System.Nullable<int> SubsPricePeriod
		{
			get
			{
				return this._SubsPricePeriod;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal and null versus 0 as different.
				// So setting null on a null field raises nothing, while setting 0 on a null field
				// raises both events.
				if ((this._SubsPricePeriod != value))
				{
					this.OnSubsPricePeriodChanging(value);
					this.SendPropertyChanging();
					this._SubsPricePeriod = value;
					this.SendPropertyChanged("SubsPricePeriod");
					this.OnSubsPricePeriodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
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
					this.OnCurrencyIdChanging(value);
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
					this.OnCurrencyIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column keeps two fractional digits, so a value such as 12.345 held in the field is
		/// not what the table stores. The field keeps the value it was given until the row is read
		/// again.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdministrationChangeFee", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AdministrationChangeFee
		{
			get
			{
				return this._AdministrationChangeFee;
			}
			set
			{
				// Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal
				// and raises nothing.
				if ((this._AdministrationChangeFee != value))
				{
					this.OnAdministrationChangeFeeChanging(value);
					this.SendPropertyChanging();
					this._AdministrationChangeFee = value;
					this.SendPropertyChanged("AdministrationChangeFee");
					this.OnAdministrationChangeFeeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultAgreementPeriod", DbType="Int")]
		public System.Nullable<int> DefaultAgreementPeriod
		{
			get
			{
				return this._DefaultAgreementPeriod;
			}
			set
			{
				if ((this._DefaultAgreementPeriod != value))
				{
					this.OnDefaultAgreementPeriodChanging(value);
					this.SendPropertyChanging();
					this._DefaultAgreementPeriod = value;
					this.SendPropertyChanged("DefaultAgreementPeriod");
					this.OnDefaultAgreementPeriodChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain integer count; the setter accepts any int, including zero and
		/// negatives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultNoticePeriodDays", DbType="Int")]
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
					this.OnDefaultNoticePeriodDaysChanging(value);
					this.SendPropertyChanging();
					this._DefaultNoticePeriodDays = value;
					this.SendPropertyChanged("DefaultNoticePeriodDays");
					this.OnDefaultNoticePeriodDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultInvoiceIntervalType", DbType="Int")]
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
					this.OnDefaultInvoiceIntervalTypeChanging(value);
					this.SendPropertyChanging();
					this._DefaultInvoiceIntervalType = value;
					this.SendPropertyChanged("DefaultInvoiceIntervalType");
					this.OnDefaultInvoiceIntervalTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultInvoiceIntervalNumber", DbType="Int")]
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
					this.OnDefaultInvoiceIntervalNumberChanging(value);
					this.SendPropertyChanging();
					this._DefaultInvoiceIntervalNumber = value;
					this.SendPropertyChanged("DefaultInvoiceIntervalNumber");
					this.OnDefaultInvoiceIntervalNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so there is no null state to compare against
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultInvoiceForward", DbType="Bit NOT NULL")]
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
					this.OnDefaultInvoiceForwardChanging(value);
					this.SendPropertyChanging();
					this._DefaultInvoiceForward = value;
					this.SendPropertyChanged("DefaultInvoiceForward");
					this.OnDefaultInvoiceForwardChanged();
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,2) mapping as AdministrationChangeFee, so the same two-digit storage
		/// applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultIndexationYearlyPrc", DbType="Decimal(18,2)")]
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
					this.OnDefaultIndexationYearlyPrcChanging(value);
					this.SendPropertyChanging();
					this._DefaultIndexationYearlyPrc = value;
					this.SendPropertyChanged("DefaultIndexationYearlyPrc");
					this.OnDefaultIndexationYearlyPrcChanged();
				}
			}
		}
		
		/// <summary>
		/// The SQL datetime type covers a narrower range than System.DateTime, so DateTime.MinValue
		/// cannot be stored in this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexationLastUpdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> IndexationLastUpdate
		{
			get
			{
				return this._IndexationLastUpdate;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs from the stored
				// one only in DateTimeKind counts as equal and raises nothing.
				if ((this._IndexationLastUpdate != value))
				{
					this.OnIndexationLastUpdateChanging(value);
					this.SendPropertyChanging();
					this._IndexationLastUpdate = value;
					this.SendPropertyChanged("IndexationLastUpdate");
					this.OnIndexationLastUpdateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryFrequence", DbType="Int")]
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
					this.OnDeliveryFrequenceChanging(value);
					this.SendPropertyChanging();
					this._DeliveryFrequence = value;
					this.SendPropertyChanged("DeliveryFrequence");
					this.OnDeliveryFrequenceChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as text, not a number: the column holds whatever string is assigned, up to 50
		/// characters, and the setter does not check its format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryFrequenceNum", DbType="NVarChar(50)")]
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
					this.OnDeliveryFrequenceNumChanging(value);
					this.SendPropertyChanging();
					this._DeliveryFrequenceNum = value;
					this.SendPropertyChanged("DeliveryFrequenceNum");
					this.OnDeliveryFrequenceNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionSeq", DbType="Int")]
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
					this.OnSubscriptionSeqChanging(value);
					this.SendPropertyChanging();
					this._SubscriptionSeq = value;
					this.SendPropertyChanged("SubscriptionSeq");
					this.OnSubscriptionSeqChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultDeliveryMethod", DbType="Int")]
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
					this.OnDefaultDeliveryMethodChanging(value);
					this.SendPropertyChanging();
					this._DefaultDeliveryMethod = value;
					this.SendPropertyChanged("DefaultDeliveryMethod");
					this.OnDefaultDeliveryMethodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int")]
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
					this.OnDepartmentIdChanging(value);
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
					this.OnDepartmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int")]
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
					this.OnJobTypeIdChanging(value);
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
					this.OnJobTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int")]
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
					this.OnProductIdChanging(value);
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
					this.OnProductIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 200 characters; the setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTitle", DbType="NVarChar(200)")]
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
					this.OnInvoiceTitleChanging(value);
					this.SendPropertyChanging();
					this._InvoiceTitle = value;
					this.SendPropertyChanged("InvoiceTitle");
					this.OnInvoiceTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// The three introductory texts and the three final texts below are separate columns of up
		/// to 255 characters each; none of them is combined or checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvIntroductoryText1", DbType="NVarChar(255)")]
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
					this.OnInvIntroductoryText1Changing(value);
					this.SendPropertyChanging();
					this._InvIntroductoryText1 = value;
					this.SendPropertyChanged("InvIntroductoryText1");
					this.OnInvIntroductoryText1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvIntroductoryText2", DbType="NVarChar(255)")]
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
					this.OnInvIntroductoryText2Changing(value);
					this.SendPropertyChanging();
					this._InvIntroductoryText2 = value;
					this.SendPropertyChanged("InvIntroductoryText2");
					this.OnInvIntroductoryText2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvIntroductoryText3", DbType="NVarChar(255)")]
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
					this.OnInvIntroductoryText3Changing(value);
					this.SendPropertyChanging();
					this._InvIntroductoryText3 = value;
					this.SendPropertyChanged("InvIntroductoryText3");
					this.OnInvIntroductoryText3Changed();
				}
			}
		}
		
		/// <summary>
		/// Up to 128 characters, the same limit as Title, but this column allows null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNameText", DbType="NVarChar(128)")]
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
					this.OnJobNameTextChanging(value);
					this.SendPropertyChanging();
					this._JobNameText = value;
					this.SendPropertyChanged("JobNameText");
					this.OnJobNameTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvFinalText1", DbType="NVarChar(255)")]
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
					this.OnInvFinalText1Changing(value);
					this.SendPropertyChanging();
					this._InvFinalText1 = value;
					this.SendPropertyChanged("InvFinalText1");
					this.OnInvFinalText1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvFinalText2", DbType="NVarChar(255)")]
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
					this.OnInvFinalText2Changing(value);
					this.SendPropertyChanging();
					this._InvFinalText2 = value;
					this.SendPropertyChanged("InvFinalText2");
					this.OnInvFinalText2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvFinalText3", DbType="NVarChar(255)")]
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
					this.OnInvFinalText3Changing(value);
					this.SendPropertyChanging();
					this._InvFinalText3 = value;
					this.SendPropertyChanged("InvFinalText3");
					this.OnInvFinalText3Changed();
				}
			}
		}
		
		/// <summary>
		/// InvPhaseStart and InvPhaseSubs are free text of up to 255 characters each; nothing here
		/// links them to other fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvPhaseStart", DbType="NVarChar(255)")]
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
					this.OnInvPhaseStartChanging(value);
					this.SendPropertyChanging();
					this._InvPhaseStart = value;
					this.SendPropertyChanged("InvPhaseStart");
					this.OnInvPhaseStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvPhaseSubs", DbType="NVarChar(255)")]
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
					this.OnInvPhaseSubsChanging(value);
					this.SendPropertyChanging();
					this._InvPhaseSubs = value;
					this.SendPropertyChanged("InvPhaseSubs");
					this.OnInvPhaseSubsChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable integer reference stored as is; nothing in this class checks that it matches
		/// an existing row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateInvoiceId", DbType="Int")]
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
					this.OnTemplateInvoiceIdChanging(value);
					this.SendPropertyChanging();
					this._TemplateInvoiceId = value;
					this.SendPropertyChanged("TemplateInvoiceId");
					this.OnTemplateInvoiceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the column type is taken from the nullable bool property and null
		/// is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomProcedureRequired")]
		public System.Nullable<bool> CustomProcedureRequired
		{
			get
			{
				return this._CustomProcedureRequired;
			}
			set
			{
				if ((this._CustomProcedureRequired != value))
				{
					this.OnCustomProcedureRequiredChanging(value);
					this.SendPropertyChanging();
					this._CustomProcedureRequired = value;
					this.SendPropertyChanged("CustomProcedureRequired");
					this.OnCustomProcedureRequiredChanged();
				}
			}
		}
		
		/// <summary>
		/// Links this Sub to the SubsItemList rows whose SubsId equals this SubsId. Storage makes
		/// LINQ to SQL fill the EntitySet field directly when it loads the children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Sub_SubsItemList", Storage="_SubsItemLists", ThisKey="SubsId", OtherKey="SubsId")]
		public EntitySet<SubsItemList> SubsItemLists
		{
			get
			{
				return this._SubsItemLists;
			}
			set
			{
				// Assign replaces the collection's contents with the given entities instead of
				// swapping the EntitySet instance. Removed items pass through detach_SubsItemLists
				// and added ones through attach_SubsItemLists.
				this._SubsItemLists.Assign(value);
			}
		}
		
		/// <summary>
		/// Raised before a property's field changes, always with the shared empty-named arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property's field changes, with that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can extend or replace the notification; every setter and both
		/// collection callbacks reach the event only through this method.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call because, unlike PropertyChanging, this event
		/// carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_SubsItemLists(SubsItemList entity)
		{
			// Signals a pending change on this Sub before a child is linked, so the tracker sees
			// this entity as touched too.
			this.SendPropertyChanging();
			// Sets the child's side of the association so that its reference and this collection
			// agree.
			entity.Sub = this;
		}
		
		private void detach_SubsItemLists(SubsItemList entity)
		{
			this.SendPropertyChanging();
			// Clearing the child's reference unlinks it from this Sub.
			entity.Sub = null;
		}
		
		#region MetadataType
		
		/// <summary>
		/// Attributes on properties of this class are applied to the entity properties with the
		/// same names through the MetadataTypeAttribute on Sub. The properties themselves are never
		/// read or written.
		/// </summary>
		internal sealed class SubMetadata
		{
			
			/// <summary>
			/// The private constructor keeps the class from being instantiated; it is consulted
			/// only for its attributes.
			/// </summary>
			private SubMetadata()
			{
			}
			
			/// <summary>
			/// Include makes the domain service serialize the associated SubsItemList entities
			/// together with each Sub it returns, instead of omitting the association.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public System.Data.Linq.EntitySet<SubsItemList> SubsItemLists
			{
				get;
				set;
			}
			
			/// <summary>
			/// This and the following properties carry no attributes, so these entries add nothing
			/// to the entity's behaviour.
			/// </summary>
			public System.Nullable<decimal> AdministrationChangeFee
			{
				get;
				set;
			}
			
			public decimal CompId
			{
				get;
				set;
			}
			
			public System.Nullable<int> CurrencyId
			{
				get;
				set;
			}
			
			public System.Nullable<int> DefaultAgreementPeriod
			{
				get;
				set;
			}
			
			public System.Nullable<int> DefaultDeliveryMethod
			{
				get;
				set;
			}
			
			public System.Nullable<decimal> DefaultIndexationYearlyPrc
			{
				get;
				set;
			}
			
			public bool DefaultInvoiceForward
			{
				get;
				set;
			}
			
			public System.Nullable<int> DefaultInvoiceIntervalNumber
			{
				get;
				set;
			}
			
			public System.Nullable<int> DefaultInvoiceIntervalType
			{
				get;
				set;
			}
			
			public System.Nullable<int> DefaultNoticePeriodDays
			{
				get;
				set;
			}
			
			public System.Nullable<int> DeliveryFrequence
			{
				get;
				set;
			}
			
			public string DeliveryFrequenceNum
			{
				get;
				set;
			}
			
			public System.Nullable<int> DepartmentId
			{
				get;
				set;
			}
			
			public System.Nullable<System.DateTime> IndexationLastUpdate
			{
				get;
				set;
			}
			
			public string InvFinalText1
			{
				get;
				set;
			}
			
			public string InvFinalText2
			{
				get;
				set;
			}
			
			public string InvFinalText3
			{
				get;
				set;
			}
			
			public string InvIntroductoryText1
			{
				get;
				set;
			}
			
			public string InvIntroductoryText2
			{
				get;
				set;
			}
			
			public string InvIntroductoryText3
			{
				get;
				set;
			}
			
			public string InvoiceTitle
			{
				get;
				set;
			}
			
			public string InvPhaseStart
			{
				get;
				set;
			}
			
			public string InvPhaseSubs
			{
				get;
				set;
			}
			
			public string JobNameText
			{
				get;
				set;
			}
			
			public System.Nullable<int> JobTypeId
			{
				get;
				set;
			}
			
			public System.Nullable<int> ProductId
			{
				get;
				set;
			}
			
			public System.Nullable<int> SubscriptionSeq
			{
				get;
				set;
			}
			
			/// <summary>
			/// No key attribute is declared here; the key mapping comes from the ColumnAttribute on
			/// Sub.SubsId.
			/// </summary>
			public int SubsId
			{
				get;
				set;
			}
			
			public System.Nullable<int> SubsPricePeriod
			{
				get;
				set;
			}
			
			public System.Nullable<int> TemplateInvoiceId
			{
				get;
				set;
			}
			
			/// <summary>
			/// No Required or length attribute is placed on Title here, so the NOT NULL and
			/// 128-character limits of the column are not declared through this class.
			/// </summary>
			public string Title
			{
				get;
				set;
			}
		}
		#endregion
	}
}
