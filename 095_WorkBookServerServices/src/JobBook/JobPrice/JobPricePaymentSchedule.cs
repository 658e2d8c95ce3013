/*
 * Maps one row of dbo.JobPricePaymentSchedule, a dated payment amount tied to a price by PriceId,
 * for LINQ to SQL and the domain service layer. On a real change, each column property runs the
 * same sequence: Changing hook, PropertyChanging, field write, PropertyChanged, Changed hook. The
 * JobPrice association links the row one-to-one to its JobPrice and keeps that object's
 * back-reference pointing here. The nested metadata class has the domain service include that
 * price with each schedule row it returns.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobPricePaymentSchedule.JobPricePaymentScheduleMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPricePaymentSchedule")]
	public partial class JobPricePaymentSchedule : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// A single empty-name instance is shared by all objects, so PropertyChanging never says
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _PriceId;
		
		/// <summary>
		/// Not nullable, so an unset value stays at DateTime.MinValue, which is below the earliest
		/// value the SQL datetime type accepts.
		/// </summary>
		private System.DateTime _PaymentDate;
		
		private int _InvoiceType;
		
		private string _PaymentDescription;
		
		private bool _IsFinalInvoice;
		
		private decimal _PaymentAmount;
		
		/// <summary>
		/// Optional companion to _PaymentAmount; null means no value was stored.
		/// </summary>
		private System.Nullable<decimal> _PaymentAmountCurrency;
		
		/// <summary>
		/// Nullable bool with three states: true, false, or null when the column holds no value.
		/// </summary>
		private System.Nullable<bool> _FollowUpReminderIsRead;
		
		/// <summary>
		/// Starts with nothing loaded or assigned and is filled either by LINQ to SQL or through
		/// the JobPrice property.
		/// </summary>
		private EntityRef<JobPrice> _JobPrice;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// If no other part of this partial class implements a hook, calls to it have no effect.
    /// </summary>
    partial void OnCreated();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnPriceIdChanging(int value);
    partial void OnPriceIdChanged();
    partial void OnPaymentDateChanging(System.DateTime value);
    partial void OnPaymentDateChanged();
    partial void OnInvoiceTypeChanging(int value);
    partial void OnInvoiceTypeChanged();
    partial void OnPaymentDescriptionChanging(string value);
    partial void OnPaymentDescriptionChanged();
    partial void OnIsFinalInvoiceChanging(bool value);
    partial void OnIsFinalInvoiceChanged();
    partial void OnPaymentAmountChanging(decimal value);
    partial void OnPaymentAmountChanged();
    partial void OnPaymentAmountCurrencyChanging(System.Nullable<decimal> value);
    partial void OnPaymentAmountCurrencyChanged();
    partial void OnFollowUpReminderIsReadChanging(System.Nullable<bool> value);
    partial void OnFollowUpReminderIsReadChanged();
    #endregion
		
		/// <summary>
		/// Clears the association before calling OnCreated, so a hook sees no related price yet.
		/// </summary>
		public JobPricePaymentSchedule() {
			this._JobPrice = default(EntityRef<JobPrice>);
			OnCreated();
		}
		
		/// <summary>
		/// Zero until the database assigns the identity on insert and AutoSync copies it back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId {
			get {
				return this._RecId;
			}
			set {
				// An unchanged value skips the hooks and both events.
				if ((this._RecId != value)) {
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
		public int PriceId {
			get {
				return this._PriceId;
			}
			set {
				if ((this._PriceId != value)) {
					this.OnPriceIdChanging(value);
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
					this.OnPriceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDate", DbType="DateTime NOT NULL")]
		public System.DateTime PaymentDate {
			get {
				return this._PaymentDate;
			}
			set {
				if ((this._PaymentDate != value)) {
					this.OnPaymentDateChanging(value);
					this.SendPropertyChanging();
					this._PaymentDate = value;
					this.SendPropertyChanged("PaymentDate");
					this.OnPaymentDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceType", DbType="Int NOT NULL")]
		public int InvoiceType {
			get {
				return this._InvoiceType;
			}
			set {
				if ((this._InvoiceType != value)) {
					this.OnInvoiceTypeChanging(value);
					this.SendPropertyChanging();
					this._InvoiceType = value;
					this.SendPropertyChanged("InvoiceType");
					this.OnInvoiceTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDescription", DbType="NVarChar(500)")]
		public string PaymentDescription {
			get {
				return this._PaymentDescription;
			}
			set {
				if ((this._PaymentDescription != value)) {
					this.OnPaymentDescriptionChanging(value);
					this.SendPropertyChanging();
					this._PaymentDescription = value;
					this.SendPropertyChanged("PaymentDescription");
					this.OnPaymentDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFinalInvoice", DbType="Bit NOT NULL")]
		public bool IsFinalInvoice {
			get {
				return this._IsFinalInvoice;
			}
			set {
				if ((this._IsFinalInvoice != value)) {
					this.OnIsFinalInvoiceChanging(value);
					this.SendPropertyChanging();
					this._IsFinalInvoice = value;
					this.SendPropertyChanged("IsFinalInvoice");
					this.OnIsFinalInvoiceChanged();
				}
			}
		}
		
		/// <summary>
		/// Not nullable, so a new schedule row starts at zero. The column keeps two decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentAmount", DbType="Decimal(18,2) NOT NULL")]
		public decimal PaymentAmount {
			get {
				return this._PaymentAmount;
			}
			set {
				if ((this._PaymentAmount != value)) {
					this.OnPaymentAmountChanging(value);
					this.SendPropertyChanging();
					this._PaymentAmount = value;
					this.SendPropertyChanged("PaymentAmount");
					this.OnPaymentAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// The database column name is given explicitly and differs from the property name, so
		/// queries and inserts use the name in this attribute. Renaming either side requires
		/// keeping this Name in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PaymentAountCurrency", Storage="_PaymentAmountCurrency", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PaymentAmountCurrency {
			get {
				return this._PaymentAmountCurrency;
			}
			set {
				if ((this._PaymentAmountCurrency != value)) {
					this.OnPaymentAmountCurrencyChanging(value);
					this.SendPropertyChanging();
					this._PaymentAmountCurrency = value;
					this.SendPropertyChanged("PaymentAmountCurrency");
					this.OnPaymentAmountCurrencyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowUpReminderIsRead", DbType="Bit")]
		public System.Nullable<bool> FollowUpReminderIsRead {
			get {
				return this._FollowUpReminderIsRead;
			}
			set {
				if ((this._FollowUpReminderIsRead != value)) {
					this.OnFollowUpReminderIsReadChanging(value);
					this.SendPropertyChanging();
					this._FollowUpReminderIsRead = value;
					this.SendPropertyChanged("FollowUpReminderIsRead");
					this.OnFollowUpReminderIsReadChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-one link from PriceId to PriceId on JobPrice, with this side mapped as not
		/// holding the foreign key. Assigning an object here does not change PriceId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobPricePaymentSchedule_JobPrice", Storage="_JobPrice", ThisKey="PriceId", OtherKey="PriceId", IsUnique=true, IsForeignKey=false)]
		public JobPrice JobPrice {
			get {
				return this._JobPrice.Entity;
			}
			set {
				JobPrice previousValue = this._JobPrice.Entity;
				// The setter also runs when nothing has been loaded or assigned yet, so a first
				// assignment of null still raises both events.
				if (((previousValue != value) 
							|| (this._JobPrice.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The old price is detached before its back-reference is nulled, so this
					// property already reads null by then.
					if ((previousValue != null)) {
						this._JobPrice.Entity = null;
						previousValue.JobPricePaymentSchedule = null;
					}
					this._JobPrice.Entity = value;
					// Points the new price's back-reference at this schedule row.
					if ((value != null)) {
						value.JobPricePaymentSchedule = this;
					}
					this.SendPropertyChanged("JobPrice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Only carries attributes for the MetadataType link; the private constructor keeps it from
		/// being created.
		/// </summary>
		internal sealed class JobPricePaymentScheduleMetaData
		{
			private JobPricePaymentScheduleMetaData()
			{
			}
			/// <summary>
			/// Include makes the domain service send the related JobPrice with each schedule row.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public JobPrice JobPrice { get; set; }
		}
	}
}
