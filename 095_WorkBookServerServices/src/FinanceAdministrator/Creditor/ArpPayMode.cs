/*
 * Maps four database tables to LINQ to SQL entity classes for creditor payment data: payment
 * modes, payment method descriptions, payment groups and reminder types. Each property setter
 * raises PropertyChanging before a real change and PropertyChanged after it, which is what a
 * DataContext uses to track edits for SubmitChanges. PayModeCr and ArpReminderType each own an
 * EntitySet of ArpAccount rows and keep each account's back-reference in step through attach and
 * detach callbacks. PayModeList holds a single foreign-key reference to an ArpAccount and copies
 * that account's key into its own column when the reference is set. PayGroup has no associations.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	/// <summary>
	/// Entity for the dbo.PayModeCr table; its PayModeId is the key that related ArpAccount rows
	/// point to through their CrPayModeId column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCr")]
	public class PayModeCr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeId;
		
		private string _PayModeNo;
		
		private string _PayModeName;
		
		private string _PayFileProcedure;
		
		private bool _DefinitionFileCreate;
		
		private string _DefaultFilePath;
		
		private string _DefaultEntryFileName;
		
		private string _DefaultDefinitionFileName;
		
		private System.Nullable<int> _BuildNo;
		
		private int _CompId;
		
		/// <summary>
		/// Created in the constructor and never replaced; the ArpAccounts setter copies into it
		/// rather than swapping the instance.
		/// </summary>
		private EntitySet<ArpAccount> _ArpAccounts;

        /// <summary>
        /// A null PayModeName yields an empty string rather than null, so callers that display or
        /// concatenate the result need no null check.
        /// </summary>
        public override string ToString()
        {
            if (PayModeName != null)
                return PayModeName.ToString();            
            return string.Empty;
        }
		
		public PayModeCr()
		{
			// The two callbacks run whenever an account enters or leaves the set, which keeps the
			// account's PayModeCr reference pointing at the owning mode.
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));

		}

		/// <summary>
		/// The key is not marked as database-generated, so the caller must supply PayModeId before
		/// the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				// Assigning the value the property already holds raises no events, so the row is
				// not marked as modified; for example, setting 5 when the field is 5 does nothing.
				if ((this._PayModeId != value))
				{
					// PropertyChanging must fire before the field is written so that a tracking
					// DataContext can capture the original value first; reversing these two lines
					// would lose that snapshot.
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeNo", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
		public string PayModeNo
		{
			get
			{
				return this._PayModeNo;
			}
			set
			{
				if ((this._PayModeNo != value))
				{
					this.SendPropertyChanging();
					this._PayModeNo = value;
					this.SendPropertyChanged("PayModeNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string PayModeName
		{
			get
			{
				return this._PayModeName;
			}
			set
			{
				if ((this._PayModeName != value))
				{
					this.SendPropertyChanging();
					this._PayModeName = value;
					this.SendPropertyChanged("PayModeName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayFileProcedure", DbType="nvarchar(255)")]
		public string PayFileProcedure
		{
			get
			{
				return this._PayFileProcedure;
			}
			set
			{
				if ((this._PayFileProcedure != value))
				{
					this.SendPropertyChanging();
					this._PayFileProcedure = value;
					this.SendPropertyChanged("PayFileProcedure");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinitionFileCreate", DbType="Bit NOT NULL")]
		public bool DefinitionFileCreate
		{
			get
			{
				return this._DefinitionFileCreate;
			}
			set
			{
				if ((this._DefinitionFileCreate != value))
				{
					this.SendPropertyChanging();
					this._DefinitionFileCreate = value;
					this.SendPropertyChanged("DefinitionFileCreate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFilePath", DbType="nvarchar(500)")]
		public string DefaultFilePath
		{
			get
			{
				return this._DefaultFilePath;
			}
			set
			{
				if ((this._DefaultFilePath != value))
				{
					this.SendPropertyChanging();
					this._DefaultFilePath = value;
					this.SendPropertyChanged("DefaultFilePath");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultEntryFileName", DbType="nvarchar(255)")]
		public string DefaultEntryFileName
		{
			get
			{
				return this._DefaultEntryFileName;
			}
			set
			{
				if ((this._DefaultEntryFileName != value))
				{
					this.SendPropertyChanging();
					this._DefaultEntryFileName = value;
					this.SendPropertyChanged("DefaultEntryFileName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultDefinitionFileName", DbType="nvarchar(255)")]
		public string DefaultDefinitionFileName
		{
			get
			{
				return this._DefaultDefinitionFileName;
			}
			set
			{
				if ((this._DefaultDefinitionFileName != value))
				{
					this.SendPropertyChanging();
					this._DefaultDefinitionFileName = value;
					this.SendPropertyChanged("DefaultDefinitionFileName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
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
		/// The mapped column name is the lower-case compid, and with no DbType given the column
		/// type is inferred from the int property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="compid", Storage="_CompId")]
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
		/// One-to-many link: every ArpAccount whose CrPayModeId equals this PayModeId belongs to
		/// this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCr_ArpAccount", Storage="_ArpAccounts", ThisKey="PayModeId", OtherKey="CrPayModeId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// Assign replaces the set's contents with the given accounts instead of replacing
				// the EntitySet itself, so the attach and detach callbacks stay wired to this
				// entity.
				this._ArpAccounts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, such as an entity not attached to a DataContext, the event is
			// simply skipped.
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
		
		/// <summary>
		/// Raising PropertyChanging first records this mode as changed, then the account's
		/// back-reference is pointed here so both sides of the relation agree.
		/// </summary>
		private void attach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.PayModeCr = this;
		}
		
		/// <summary>
		/// Clearing the account's reference mirrors the attach step, leaving the removed account
		/// without a payment mode.
		/// </summary>
		private void detach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.PayModeCr = null;
		}
	}
	
	/// <summary>
	/// Entity for dbo.PayModeList, pairing a payment mode and payment method with a description,
	/// and linked as the foreign-key side to one ArpAccount.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeList")]
	public class PayModeList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeId;
		
		private System.Nullable<int> _PayMethodId;
		
		private string _MethodDescr;
		
		private EntityRef<ArpAccount> _ArpAccount;

        public override string ToString()
        {
            if (MethodDescr != null)
                return MethodDescr.ToString();
            return string.Empty;
        }
		
		public PayModeList()
		{
			// Starts with an empty reference that has neither a loaded nor an assigned value,
			// which is what lets PayMethodId be set freely until an account is attached or loaded.
			this._ArpAccount = default(EntityRef<ArpAccount>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
				}
			}
		}

		/// <summary>
		/// PayModeId and PayMethodId together form a composite primary key, so a row is identified
		/// only by both values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					// Once the ArpAccount reference has been loaded or assigned, the key has to
					// change through that reference; writing the column directly then throws
					// instead of letting the two disagree.
					if (this._ArpAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodDescr", DbType="nvarchar(256) NOT NULL", CanBeNull=false)]
		public string MethodDescr
		{
			get
			{
				return this._MethodDescr;
			}
			set
			{
				if ((this._MethodDescr != value))
				{
					this.SendPropertyChanging();
					this._MethodDescr = value;
					this.SendPropertyChanged("MethodDescr");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key association: PayMethodId here matches CrPayMethodId on the ArpAccount, and
		/// this side owns the key value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_PayModeList", Storage="_ArpAccount", ThisKey="PayMethodId", OtherKey="CrPayMethodId", IsForeignKey=true)]
		public ArpAccount ArpAccount
		{
			get
			{
				return this._ArpAccount.Entity;
			}
			set
			{
				ArpAccount previousValue = this._ArpAccount.Entity;
				// The update also runs when the value is unchanged but the reference was never
				// loaded or assigned, so assigning null to a fresh entity still marks the
				// reference as assigned and resets the key.
				if (((previousValue != value) 
							|| (this._ArpAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cleared on this side before the old account is told, and
						// the new entity is stored before the new account is told; if the other
						// side's setter calls back here, previousValue already equals value and
						// the call does nothing.
						this._ArpAccount.Entity = null;
						previousValue.PayModeList = null;
					}
					this._ArpAccount.Entity = value;
					if ((value != null))
					{
						value.PayModeList = this;
						// The key is copied from the account straight into the field, bypassing
						// the PayMethodId setter, which would throw now that the reference has a
						// value; for example, an account with CrPayMethodId 3 leaves PayMethodId
						// at 3.
						this._PayMethodId = value.CrPayMethodId;
					}
					else
					{
						// Detaching the account resets the key to null, so a later PayMethodId
						// change has to go through the ArpAccount property.
						this._PayMethodId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ArpAccount");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	}
	
	/// <summary>
	/// Entity for dbo.PayGroup holding only a key and a title, with no related entities.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayGroup")]
	public class PayGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayGroupId;
		
		private string _Title;

        public override string ToString()
        {
            if (Title != null)
                return Title.ToString();
            return string.Empty;
        }
		
		public PayGroup()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayGroupId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayGroupId
		{
			get
			{
				return this._PayGroupId;
			}
			set
			{
				if ((this._PayGroupId != value))
				{
					this.SendPropertyChanging();
					this._PayGroupId = value;
					this.SendPropertyChanged("PayGroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(100) NOT NULL", CanBeNull=false)]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	}
	
	/// <summary>
	/// Entity for dbo.ArpReminderType; each reminder type owns the ArpAccount rows whose RemId
	/// matches its own.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpReminderType")]
	public class ArpReminderType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RemId;
		
		private int _CompId;
		
		private string _RemCd;
		
		private string _Title;
		
		private int _DaysOverDue;
		
		private System.Nullable<decimal> _MinAmtDue;
		
		private System.Nullable<decimal> _FeeAmount;
		
		private System.Nullable<int> _NxtId;
		
		private EntitySet<ArpAccount> _ArpAccounts;

        public override string ToString()
        {
            if (Title != null)
                return Title.ToString();
            return string.Empty;
        }
		
		public ArpReminderType()
		{
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
		}

		/// <summary>
		/// The database assigns RemId on insert, and AutoSync.OnInsert writes the generated value
		/// back into this property after SubmitChanges, so a new entity's RemId stays at its
		/// default until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RemId
		{
			get
			{
				return this._RemId;
			}
			set
			{
				if ((this._RemId != value))
				{
					this.SendPropertyChanging();
					this._RemId = value;
					this.SendPropertyChanged("RemId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string RemCd
		{
			get
			{
				return this._RemCd;
			}
			set
			{
				if ((this._RemCd != value))
				{
					this.SendPropertyChanging();
					this._RemCd = value;
					this.SendPropertyChanged("RemCd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaysOverDue", DbType="Int NOT NULL")]
		public int DaysOverDue
		{
			get
			{
				return this._DaysOverDue;
			}
			set
			{
				if ((this._DaysOverDue != value))
				{
					this.SendPropertyChanging();
					this._DaysOverDue = value;
					this.SendPropertyChanged("DaysOverDue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAmtDue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MinAmtDue
		{
			get
			{
				return this._MinAmtDue;
			}
			set
			{
				// Nullable comparison treats null and a number as different and two nulls as
				// equal, so changing null to 0.00 raises the events while null to null does not.
				if ((this._MinAmtDue != value))
				{
					this.SendPropertyChanging();
					this._MinAmtDue = value;
					this.SendPropertyChanged("MinAmtDue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> FeeAmount
		{
			get
			{
				return this._FeeAmount;
			}
			set
			{
				if ((this._FeeAmount != value))
				{
					this.SendPropertyChanging();
					this._FeeAmount = value;
					this.SendPropertyChanged("FeeAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NxtId", DbType="Int")]
		public System.Nullable<int> NxtId
		{
			get
			{
				return this._NxtId;
			}
			set
			{
				if ((this._NxtId != value))
				{
					this.SendPropertyChanging();
					this._NxtId = value;
					this.SendPropertyChanged("NxtId");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link on matching RemId columns; unlike PayModeCr the foreign-key column on
		/// ArpAccount has the same name as this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpReminderType_ArpAccount", Storage="_ArpAccounts", ThisKey="RemId", OtherKey="RemId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// Assign copies the given accounts into the existing set, so each added or removed
				// account passes through the attach and detach callbacks below.
				this._ArpAccounts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
		
		/// <summary>
		/// Points the account's ArpReminderType back at this entity after flagging this entity as
		/// changing, keeping both ends of the relation consistent.
		/// </summary>
		private void attach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.ArpReminderType = this;
		}
		
		/// <summary>
		/// Clearing the account's reference on removal leaves it without a reminder type until it
		/// joins another set.
		/// </summary>
		private void detach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.ArpReminderType = null;
		}
	}
	
}
#pragma warning restore 1591
