/*
 * Maps the same dbo.ArpPayCheck table as a fuller LINQ to SQL entity for the cheque archive and
 * exposes it through a domain service metadata class. Beyond the plain columns, it holds three
 * one-to-one links: the payment row joined on ArpPayPaymentId, and two Ress rows joined on
 * PrintedRessId and VoidRessId against RessID. Column setters run the same guarded sequence:
 * Changing hook, PropertyChanging, field write, PropertyChanged, Changed hook. Link setters keep
 * both ends consistent by clearing the back-reference on the entity being replaced before pointing
 * the new one back at this cheque. The nested metadata class marks the three links with Include so
 * they travel with the cheque when it is sent to a client.
 */
#pragma warning disable 1591
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpPayCheck")]
	[MetadataType(typeof(ArpPayCheck.ArpPayCheckMetadata))]
	public partial class ArpPayCheck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call, so listeners get an empty property name and
		/// cannot tell which member is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CheckId;
		
		private string _CheckNo;
		
		private System.Nullable<System.DateTime> _CheckDate;
		
		private string _Comment;
		
		/// <summary>
		/// Non-nullable here, so a new instance starts at 0 until a payment id is assigned.
		/// </summary>
		private int _ArpPayPaymentId;
		
		private System.Nullable<int> _ArpTransId;
		
		private string _VouchNo;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<bool> _IsCancled;
		
		private System.Nullable<bool> _IsPrinted;
		
		private System.Nullable<int> _PrintedRessId;
		
		private System.Nullable<System.DateTime> _PrintedDate;
		
		private System.Nullable<int> _VoidRessId;
		
		private System.Nullable<System.DateTime> _VoidDate;
		
		/// <summary>
		/// EntityRef holders start empty and are not marked as loaded or assigned; that state is
		/// what the link setters test.
		/// </summary>
		private EntityRef<ArpPayPayment> _ArpPayPayments;
		
		private EntityRef<Ress> _PrintedRess;
		
		private EntityRef<Ress> _VoidRess;

		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnCheckIdChanging(int value);
		partial void OnCheckIdChanged();
		partial void OnCheckNoChanging(string value);
		partial void OnCheckNoChanged();
		partial void OnCheckDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCheckDateChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnArpPayPaymentIdChanging(int value);
		partial void OnArpPayPaymentIdChanged();
		partial void OnArpTransIdChanging(System.Nullable<int> value);
		partial void OnArpTransIdChanged();
		partial void OnVouchNoChanging(string value);
		partial void OnVouchNoChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		partial void OnIsCancledChanging(System.Nullable<bool> value);
		partial void OnIsCancledChanged();
		partial void OnIsPrintedChanging(System.Nullable<bool> value);
		partial void OnIsPrintedChanged();
		partial void OnPrintedRessIdChanging(System.Nullable<int> value);
		partial void OnPrintedRessIdChanged();
		partial void OnPrintedDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPrintedDateChanged();
		partial void OnVoidRessIdChanging(System.Nullable<int> value);
		partial void OnVoidRessIdChanged();
		partial void OnVoidDateChanging(System.Nullable<System.DateTime> value);
		partial void OnVoidDateChanged();
		#endregion

		/// <summary>
		/// The EntityRef holders are reset before OnCreated runs, so any partial OnCreated
		/// implementation sees them empty.
		/// </summary>
		public ArpPayCheck()
		{
			this._ArpPayPayments = default(EntityRef<ArpPayPayment>);
			this._PrintedRess = default(EntityRef<Ress>);
			this._VoidRess = default(EntityRef<Ress>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity key and it is read back after insert, so a value
		/// set on a new object is not what gets stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CheckId
		{
			get
			{
				return this._CheckId;
			}
			set
			{
				// An equal value skips both hooks and both events, so no change is recorded for
				// it.
				if ((this._CheckId != value))
				{
					this.OnCheckIdChanging(value);
					this.SendPropertyChanging();
					this._CheckId = value;
					this.SendPropertyChanged("CheckId");
					this.OnCheckIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNo", DbType="NVarChar(50)")]
		public string CheckNo
		{
			get
			{
				return this._CheckNo;
			}
			set
			{
				if ((this._CheckNo != value))
				{
					this.OnCheckNoChanging(value);
					this.SendPropertyChanging();
					this._CheckNo = value;
					this.SendPropertyChanged("CheckNo");
					this.OnCheckNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CheckDate
		{
			get
			{
				return this._CheckDate;
			}
			set
			{
				// For nullable types, two nulls compare equal, so clearing an already empty date
				// raises nothing.
				if ((this._CheckDate != value))
				{
					this.OnCheckDateChanging(value);
					this.SendPropertyChanging();
					this._CheckDate = value;
					this.SendPropertyChanged("CheckDate");
					this.OnCheckDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(200)")]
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
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", DbType="Int")]
		public int ArpPayPaymentId
		{
			get
			{
				return this._ArpPayPaymentId;
			}
			set
			{
				if ((this._ArpPayPaymentId != value))
				{
					this.OnArpPayPaymentIdChanging(value);
					this.SendPropertyChanging();
					this._ArpPayPaymentId = value;
					this.SendPropertyChanged("ArpPayPaymentId");
					this.OnArpPayPaymentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransId", DbType="Int")]
		public System.Nullable<int> ArpTransId
		{
			get
			{
				return this._ArpTransId;
			}
			set
			{
				if ((this._ArpTransId != value))
				{
					this.OnArpTransIdChanging(value);
					this.SendPropertyChanging();
					this._ArpTransId = value;
					this.SendPropertyChanged("ArpTransId");
					this.OnArpTransIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="VarChar(50)")]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.OnVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
					this.OnVouchNoChanged();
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column keeps two decimal places, so a value such as 10.125 comes back from the
		/// database with only two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a cheque can be neither marked cancelled nor marked not cancelled; callers
		/// must treat null separately from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCancled", DbType="Bit")]
		public System.Nullable<bool> IsCancled
		{
			get
			{
				return this._IsCancled;
			}
			set
			{
				if ((this._IsCancled != value))
				{
					this.OnIsCancledChanging(value);
					this.SendPropertyChanging();
					this._IsCancled = value;
					this.SendPropertyChanged("IsCancled");
					this.OnIsCancledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrinted", DbType="Bit")]
		public System.Nullable<bool> IsPrinted
		{
			get
			{
				return this._IsPrinted;
			}
			set
			{
				if ((this._IsPrinted != value))
				{
					this.OnIsPrintedChanging(value);
					this.SendPropertyChanging();
					this._IsPrinted = value;
					this.SendPropertyChanged("IsPrinted");
					this.OnIsPrintedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintedRessId", DbType="Int")]
		public System.Nullable<int> PrintedRessId
		{
			get
			{
				return this._PrintedRessId;
			}
			set
			{
				if ((this._PrintedRessId != value))
				{
					this.OnPrintedRessIdChanging(value);
					this.SendPropertyChanging();
					this._PrintedRessId = value;
					this.SendPropertyChanged("PrintedRessId");
					this.OnPrintedRessIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PrintedDate
		{
			get
			{
				return this._PrintedDate;
			}
			set
			{
				if ((this._PrintedDate != value))
				{
					this.OnPrintedDateChanging(value);
					this.SendPropertyChanging();
					this._PrintedDate = value;
					this.SendPropertyChanged("PrintedDate");
					this.OnPrintedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoidRessId", DbType="Int")]
		public System.Nullable<int> VoidRessId
		{
			get
			{
				return this._VoidRessId;
			}
			set
			{
				if ((this._VoidRessId != value))
				{
					this.OnVoidRessIdChanging(value);
					this.SendPropertyChanging();
					this._VoidRessId = value;
					this.SendPropertyChanged("VoidRessId");
					this.OnVoidRessIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoidDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VoidDate
		{
			get
			{
				return this._VoidDate;
			}
			set
			{
				if ((this._VoidDate != value))
				{
					this.OnVoidDateChanging(value);
					this.SendPropertyChanging();
					this._VoidDate = value;
					this.SendPropertyChanged("VoidDate");
					this.OnVoidDateChanged();
				}
			}
		}

		/// <summary>
		/// The join matches ArpPayPaymentId on both sides and is not marked as the foreign key, so
		/// assigning a payment here does not change ArpPayPaymentId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheck_ArpPayPayment", Storage="_ArpPayPayments", ThisKey="ArpPayPaymentId", OtherKey="ArpPayPaymentId", IsUnique=true, IsForeignKey=false)]
		public ArpPayPayment ArpPayPayments
		{
			get
			{
				return this._ArpPayPayments.Entity;
			}
			set
			{
				ArpPayPayment previousValue = this._ArpPayPayments.Entity;
				// The second test lets the first assignment go through even when the value equals
				// the current one, for example null on a link that has not been loaded; after it
				// the link counts as assigned.
				if (((previousValue != value) 
							|| (this._ArpPayPayments.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaching first clears this side, so when the old payment's ArpPayCheck is
					// set to null, any reverse update it makes finds this link already empty.
					if ((previousValue != null))
					{
						this._ArpPayPayments.Entity = null;
						previousValue.ArpPayCheck = null;
					}
					this._ArpPayPayments.Entity = value;
					if ((value != null))
					{
						// Pointing the new payment back at this cheque keeps both ends of the
						// one-to-one link consistent in memory.
						value.ArpPayCheck = this;
					}
					this.SendPropertyChanged("ArpPayPayments");
				}
			}
		}
		
		/// <summary>
		/// Assigning a Ress here leaves PrintedRessId unchanged; the join uses PrintedRessId
		/// against RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheck_Ress", Storage="_PrintedRess", ThisKey="PrintedRessId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress PrintedRess
		{
			get
			{
				return this._PrintedRess.Entity;
			}
			set
			{
				Ress previousValue = this._PrintedRess.Entity;
				if (((previousValue != value) 
							|| (this._PrintedRess.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PrintedRess.Entity = null;
						previousValue.ArpPayCheck = null;
					}
					this._PrintedRess.Entity = value;
					if ((value != null))
					{
						// The printed link uses the ArpPayCheck member of Ress as its
						// back-reference, while the void link uses ArpPayCheck1, so the two roles
						// do not overwrite each other on the Ress side.
						value.ArpPayCheck = this;
					}
					this.SendPropertyChanged("PrintedRess");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as PrintedRess, but it joins on VoidRessId and uses a separately named
		/// association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheck_Ress1", Storage="_VoidRess", ThisKey="VoidRessId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress VoidRess
		{
			get
			{
				return this._VoidRess.Entity;
			}
			set
			{
				Ress previousValue = this._VoidRess.Entity;
				if (((previousValue != value) 
							|| (this._VoidRess.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VoidRess.Entity = null;
						// Clears the ArpPayCheck1 member, which is the back-reference for the void
						// role only.
						previousValue.ArpPayCheck1 = null;
					}
					this._VoidRess.Entity = value;
					if ((value != null))
					{
						value.ArpPayCheck1 = this;
					}
					this.SendPropertyChanged("VoidRess");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising the event when no listener is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments per call so each listener receives the name of the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Exists only to carry attributes for the entity's matching properties; the private
		/// constructor keeps it from being created, and its property types mirror the entity's.
		/// </summary>
		internal sealed class ArpPayCheckMetadata
		{
			
			private ArpPayCheckMetadata()
			{
			}
			
			public System.Nullable<decimal> Amount { get; set; }
			
			public int ArpPayPaymentId { get; set; }
			
			/// <summary>
			/// Include makes the linked payment get serialized along with the cheque instead of
			/// being left out.
			/// </summary>
			[Include]
			public ArpPayPayment ArpPayPayments { get; set; }
			
			public System.Nullable<int> ArpTransId { get; set; }
			
			public System.Nullable<System.DateTime> CheckDate { get; set; }
			
			public int CheckId { get; set; }
			
			public string CheckNo { get; set; }
			
			public string Comment { get; set; }
			
			public System.Nullable<int> CompId { get; set; }
			
			public System.Nullable<bool> IsCancled { get; set; }
			
			public System.Nullable<bool> IsPrinted { get; set; }
			
			public string VouchNo { get; set; }
			
			/// <summary>
			/// Include is applied to both Ress links, so the printing and voiding Ress rows are
			/// both sent together with the cheque.
			/// </summary>
			[Include]
			public Ress PrintedRess { get; set; }
			
			[Include]
			public Ress VoidRess { get; set; }
		}
	}
}
#pragma warning restore 1591
