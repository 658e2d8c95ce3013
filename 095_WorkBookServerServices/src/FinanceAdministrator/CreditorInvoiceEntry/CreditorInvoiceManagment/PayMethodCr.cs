/*
 * Maps rows of two pay mode tables, and the rows of a creditor list result, onto LINQ to SQL
 * entity objects that a domain service can expose. Each mapped property setter raises
 * PropertyChanging before it stores a new value and PropertyChanged with the property name
 * afterwards, and does neither when the value is unchanged. The association setters keep both ends
 * of a one-to-one link in step: they detach the old partner, attach the new one, set its
 * back-pointer and copy key values into the foreign-key fields. Foreign-key column setters throw
 * once the matching reference is loaded or assigned, so those keys can then only change through
 * the association properties. Nested metadata classes mark which associations travel with an
 * entity and which member is its key.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System;
	using System.ServiceModel.DomainServices.Server;
	
	/// <summary>
	/// Rows are keyed by the pair PayModeTypeId and PayMethodId; RecId is database-generated but is
	/// not part of the key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrMethod")]
	[ MetadataTypeAttribute(typeof(PayModeCrMethod.PayModeCrMethodMetaData))]
	public class PayModeCrMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging raise, so handlers cannot tell from it which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _PayModeTypeId;
		
		private System.Nullable<int> _PayMethodId;
		
		private int _RecId;
		
		private EntityRef<PayModeCrComp> _PayModeCrComp;
		
		private EntityRef<PayMethod> _PayMethod;
		
		private EntityRef<VendInv> _VendInv;
		
		private EntityRef<PayModeList> _PayModeList;

		/// <summary>
		/// default(EntityRef) starts each reference neither loaded nor assigned, so the first call
		/// to any association setter passes its HasLoadedOrAssignedValue check even when it assigns
		/// null.
		/// </summary>
		public PayModeCrMethod()
		{
			this._PayModeCrComp = default(EntityRef<PayModeCrComp>);
			this._PayMethod = default(EntityRef<PayMethod>);
			this._VendInv = default(EntityRef<VendInv>);
			this._PayModeList = default(EntityRef<PayModeList>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> PayModeTypeId
		{
			get
			{
				return this._PayModeTypeId;
			}
			set
			{
				// Lifted != on Nullable<int> treats null and a number as different, so moving
				// between null and 0 still raises both events.
				if ((this._PayModeTypeId != value))
				{
					this.SendPropertyChanging();
					this._PayModeTypeId = value;
					this.SendPropertyChanged("PayModeTypeId");
				}
			}
		}
		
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
					// PayMethodId is the key this row shares with VendInv; once that reference is
					// loaded or assigned, the id may only change by assigning VendInv, which
					// rewrites the field itself.
					if (this._VendInv.HasLoadedOrAssignedValue)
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
		/// AutoSync.Always makes LINQ to SQL read RecId back from the database after every insert
		/// and every update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		/// This is the non-foreign-key end of a one-to-one link, matched on PayModeTypeId; the
		/// foreign-key end is PayModeCrComp.PayModeCrMethod.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrMethod_PayModeCrComp", Storage="_PayModeCrComp", ThisKey="PayModeTypeId", OtherKey="PayModeTypeId", IsForeignKey=false, IsUnique=true)]
		public PayModeCrComp PayModeCrComp
		{
			get
			{
				return this._PayModeCrComp.Entity;
			}
			set
			{
				PayModeCrComp previousValue = this._PayModeCrComp.Entity;
				// The second test lets an assignment that repeats the current value, including
				// null, still run once and mark the reference as assigned.
				if (((previousValue != value) 
							|| (this._PayModeCrComp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared before the old partner is told, so when the
						// partner's setter calls back here with null, previousValue is already
						// null and the reference counts as assigned, and the call returns at once
						// instead of recursing.
						this._PayModeCrComp.Entity = null;
						previousValue.PayModeCrMethod = null;
					}
					this._PayModeCrComp.Entity = value;
					if ((value != null))
					{
						// Setting the back-pointer on PayModeCrComp also copies this row's
						// PayModeTypeId into that object's PayModeTypeId field.
						value.PayModeCrMethod = this;
					}
					this.SendPropertyChanged("PayModeCrComp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrMethod_PayMethod", Storage="_PayMethod", ThisKey="PayMethodId", OtherKey="PayMethodId", IsForeignKey=false, IsUnique=true)]
		public PayMethod PayMethod
		{
			get
			{
				return this._PayMethod.Entity;
			}
			set
			{
				PayMethod previousValue = this._PayMethod.Entity;
				if (((previousValue != value) 
							|| (this._PayMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PayMethod.Entity = null;
						previousValue.PayModeCrMethod = null;
					}
					this._PayMethod.Entity = value;
					if ((value != null))
					{
						value.PayModeCrMethod = this;
					}
					this.SendPropertyChanged("PayMethod");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key end of the VendInv link: assigning a VendInv whose PayMethodId is 7 sets
		/// this row's PayMethodId to 7, and assigning null sets it back to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInv_PayModeCrMethod", Storage="_VendInv", ThisKey="PayMethodId", OtherKey="PayMethodId", IsForeignKey=true)]
		public VendInv VendInv
		{
			get
			{
				return this._VendInv.Entity;
			}
			set
			{
				VendInv previousValue = this._VendInv.Entity;
				if (((previousValue != value) 
							|| (this._VendInv.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VendInv.Entity = null;
						previousValue.PayModeCrMethod = null;
					}
					this._VendInv.Entity = value;
					if ((value != null))
					{
						value.PayModeCrMethod = this;
						// The field is written directly rather than through the property, so the
						// PayMethodId guard does not throw and no separate PayMethodId events are
						// raised.
						this._PayMethodId = value.PayMethodId;
					}
					else
					{
						this._PayMethodId = default(Nullable<int>);
					}
					this.SendPropertyChanged("VendInv");
				}
			}
		}
		
		/// <summary>
		/// Matched on PayMethodId like VendInv, but this end holds no foreign key, so assigning it
		/// never changes PayMethodId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrMethod_PayModeList", Storage="_PayModeList", ThisKey="PayMethodId", OtherKey="PayMethodId", IsForeignKey=false, IsUnique=true)]
		public PayModeList PayModeList
		{
			get
			{
				return this._PayModeList.Entity;
			}
			set
			{
				PayModeList previousValue = this._PayModeList.Entity;
				if (((previousValue != value) 
							|| (this._PayModeList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PayModeList.Entity = null;
						previousValue.PayModeCrMethod = null;
					}
					this._PayModeList.Entity = value;
					if ((value != null))
					{
						value.PayModeCrMethod = this;
					}
					this.SendPropertyChanged("PayModeList");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can intercept change notification for every mapped property.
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

		/// <summary>
		/// Shows the linked method's description, or an empty string when no PayMethod is set or
		/// loaded.
		/// </summary>
		public override string ToString()
		{
			if (PayMethod != null)
			{
				return PayMethod.MethodDescr;
			}
			
			return "";
		}
		
		/// <summary>
		/// Include marks PayMethod and PayModeCrComp to be sent along with this entity by the
		/// domain service; VendInv and PayModeList carry no such mark. The private constructor
		/// means the class is only read for its attributes.
		/// </summary>
		internal sealed class PayModeCrMethodMetaData
		{
			
			private PayModeCrMethodMetaData()
			{
			}
			
			[Include]
			public PayMethod PayMethod { get; set; }
			
			[Include]
			public PayModeCrComp PayModeCrComp { get; set; }
		}
	}

	
	/// <summary>
	/// Keyed by the database-generated RecId, which is read back only after an insert.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrComp")]
	[ MetadataTypeAttribute(typeof(PayModeCrComp.PayModeCrCompMetaData))]
	public class PayModeCrComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _PayModeId;
		
		private int _CompId;
		
		private string _PayModeName;
		
		private bool _IsActive;
		
		private int _RecId;
		
		private System.Nullable<int> _PayModeTypeId;
		
		private EntityRef<VendInv> _VendInv;
		
		private EntityRef<PayModeCrMethod> _PayModeCrMethod;

		public PayModeCrComp()
		{
			this._VendInv = default(EntityRef<VendInv>);
			this._PayModeCrMethod = default(EntityRef<PayModeCrMethod>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL")]
		public System.Nullable<int> PayModeId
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
					// CompId is the second half of the composite key that links this row to
					// VendInv, so it is locked once that reference is loaded or assigned.
					if (this._VendInv.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeName", DbType="nvarchar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeTypeId", DbType="Int")]
		public System.Nullable<int> PayModeTypeId
		{
			get
			{
				return this._PayModeTypeId;
			}
			set
			{
				if ((this._PayModeTypeId != value))
				{
					// PayModeTypeId feeds two foreign-key links, VendInv and PayModeCrMethod, so a
					// direct change is refused if either of them is loaded or assigned.
					if ((this._VendInv.HasLoadedOrAssignedValue || this._PayModeCrMethod.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PayModeTypeId = value;
					this.SendPropertyChanged("PayModeTypeId");
				}
			}
		}
		
		/// <summary>
		/// This end maps PayModeTypeId to VendInv.PayModeId and CompId to VendInv.CompId. For
		/// example, a VendInv with PayModeId 3 and CompId 12 sets them to 3 and 12, and null sets
		/// them to null and 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInv_PayModeCrComp", Storage="_VendInv", ThisKey="PayModeTypeId,CompId", OtherKey="PayModeId,CompId", IsForeignKey=true)]
		public VendInv VendInv
		{
			get
			{
				return this._VendInv.Entity;
			}
			set
			{
				VendInv previousValue = this._VendInv.Entity;
				if (((previousValue != value) 
							|| (this._VendInv.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VendInv.Entity = null;
						previousValue.PayModeCrComp = null;
					}
					this._VendInv.Entity = value;
					if ((value != null))
					{
						value.PayModeCrComp = this;
						// Both association setters write _PayModeTypeId, so whichever of VendInv
						// or PayModeCrMethod is assigned last decides its value.
						this._PayModeTypeId = value.PayModeId;
						this._CompId = value.CompId;
					}
					else
					{
						this._PayModeTypeId = default(Nullable<int>);
						this._CompId = default(int);
					}
					this.SendPropertyChanged("VendInv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrMethod_PayModeCrComp", Storage="_PayModeCrMethod", ThisKey="PayModeTypeId", OtherKey="PayModeTypeId", IsForeignKey=true)]
		public PayModeCrMethod PayModeCrMethod
		{
			get
			{
				return this._PayModeCrMethod.Entity;
			}
			set
			{
				PayModeCrMethod previousValue = this._PayModeCrMethod.Entity;
				if (((previousValue != value) 
							|| (this._PayModeCrMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PayModeCrMethod.Entity = null;
						previousValue.PayModeCrComp = null;
					}
					this._PayModeCrMethod.Entity = value;
					if ((value != null))
					{
						value.PayModeCrComp = this;
						// Copies the method row's PayModeTypeId, the shared column of this
						// one-to-one link; clearing the link sets the field to null.
						this._PayModeTypeId = value.PayModeTypeId;
					}
					else
					{
						this._PayModeTypeId = default(Nullable<int>);
					}
					this.SendPropertyChanged("PayModeCrMethod");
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

		/// <summary>
		/// Returns the name as stored, which may be null because the column allows nulls.
		/// </summary>
		public override string ToString()
		{
			return PayModeName;
		}
		
		internal sealed class PayModeCrCompMetaData
		{
			
			private PayModeCrCompMetaData()
			{
			}
		}

	}
	
	/// <summary>
	/// Holds the shape of result rows, with no table mapping; its setters raise no change events
	/// because the rows are only read.
	/// </summary>
	[ MetadataTypeAttribute(typeof(GetCreditorListResult.GetCreditorListResultMetaData))]
	public class GetCreditorListResult
	{
		
		private int _ArpAccId;
		
		private string _AccName;

		public GetCreditorListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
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
					this._ArpAccId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccName", DbType="nvarchar(310) NOT NULL", CanBeNull=false)]
		public string AccName
		{
			get
			{
				return this._AccName;
			}
			set
			{
				if ((this._AccName != value))
				{
					this._AccName = value;
				}
			}
		}

		public override string ToString()
		{
			// Depends on AccName being set, as its non-null column mapping expects.
			return AccName.ToString();
		}
		
		internal sealed class GetCreditorListResultMetaData
		{
			
			private GetCreditorListResultMetaData()
			{
			}
			
			/// <summary>
			/// Gives the domain service an identity for these rows, because no column here is
			/// mapped as a primary key.
			/// </summary>
			[KeyAttribute()]
			public int ArpAccId { get; set; }
		}
	}
}
#pragma warning restore 1591
