/*
 * Declares three LINQ to SQL entity classes that report changes through INotifyPropertyChanging
 * and INotifyPropertyChanged. ArpVat2 maps to dbo.ArpVat and links to a VendInvDtl. CreditorList
 * and NewVoucherInfo carry an empty table name and bind query columns to properties. Every setter
 * compares the new value with the stored one, and only when they differ raises PropertyChanging,
 * assigns, then raises PropertyChanged with the property name. ArpVat2 keeps its ArpVatId field in
 * step with whichever VendInvDtl is attached.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpVat")]
	public class ArpVat2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty name is reused for every PropertyChanging event, so
		/// handlers of that event cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _ArpVatId;
		
		private int _CompId;
		
		private string _ArpVatCd;
		
		private string _ArpVatName;
		
		/// <summary>
		/// Left at its default, the reference reports no loaded or assigned value until the
		/// association is read or the VendInvDtl setter runs.
		/// </summary>
		private EntityRef<VendInvDtl> _VendInvDtl;
		
		public ArpVat2()
		{
			this._VendInvDtl = default(EntityRef<VendInvDtl>);
		}

		/// <summary>
		/// The identity value comes from the database and is read back after insert, so an unsaved
		/// ArpVat2 keeps a null key until it is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					// Once the association has been loaded or assigned, the key belongs to it and
					// changing it here throws; change the key by assigning VendInvDtl instead.
					if (this._VendInvDtl.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpVatCd
		{
			get
			{
				return this._ArpVatCd;
			}
			set
			{
				if ((this._ArpVatCd != value))
				{
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpVatName
		{
			get
			{
				return this._ArpVatName;
			}
			set
			{
				if ((this._ArpVatName != value))
				{
					this.SendPropertyChanging();
					this._ArpVatName = value;
					this.SendPropertyChanged("ArpVatName");
				}
			}
		}
		
		/// <summary>
		/// ArpVatId acts as both this row's primary key and the foreign key matched against
		/// VendInvDtl.ArpVatId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_ArpVat2", Storage="_VendInvDtl", ThisKey="ArpVatId", OtherKey="ArpVatId", IsForeignKey=true)]
		public VendInvDtl VendInvDtl
		{
			get
			{
				return this._VendInvDtl.Entity;
			}
			set
			{
				VendInvDtl previousValue = this._VendInvDtl.Entity;
				// The second test lets an assignment go through even when the value is unchanged,
				// as long as nothing was loaded yet, so even assigning null marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._VendInvDtl.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old detail is detached from this side before its back-reference is
						// cleared, so both sides stop pointing at each other.
						this._VendInvDtl.Entity = null;
						previousValue.ArpVat = null;
					}
					this._VendInvDtl.Entity = value;
					if ((value != null))
					{
						value.ArpVat = this;
						// The key field is written directly, which skips the guard in the ArpVatId
						// setter and raises no ArpVatId event. For example, attaching a detail
						// whose ArpVatId is 5 sets this key to 5.
						this._ArpVatId = value.ArpVatId;
					}
					else
					{
						// Detaching the detail also clears the key back to null.
						this._ArpVatId = default(Nullable<int>);
					}
					this.SendPropertyChanged("VendInvDtl");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is raised only when a handler is attached. It always uses the shared
		/// empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carrying the property name is built for each notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// With an empty table name, the class names no real table. Its properties bind to the ArpAccId
	/// and ArpAccName columns under different property names.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class CreditorList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CreditorId;
		
		private string _CreditorName;
		
		public CreditorList()
		{
		}

		/// <summary>
		/// Marking CreditorId as the key gives each row an identity for the DataContext, so two
		/// rows with the same ArpAccId count as the same entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ArpAccId", Storage="_CreditorId", DbType="int", IsPrimaryKey=true)]
		public int CreditorId
		{
			get
			{
				return this._CreditorId;
			}
			set
			{
				if ((this._CreditorId != value))
				{
					this.SendPropertyChanging();
					this._CreditorId = value;
					this.SendPropertyChanged("CreditorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ArpAccName", Storage="_CreditorName", DbType="NVARCHAR(250)", CanBeNull=false)]
		public string CreditorName
		{
			get
			{
				return this._CreditorName;
			}
			set
			{
				if ((this._CreditorName != value))
				{
					this.SendPropertyChanging();
					this._CreditorName = value;
					this.SendPropertyChanged("CreditorName");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class NewVoucherInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _VouchNo;
		
		private bool _AllowEdit;
		
		public NewVoucherInfo()
		{
		}

		/// <summary>
		/// VouchNo is the key. The string comparison in the setter compares values, so assigning an
		/// equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", CanBeNull=false, IsPrimaryKey = true)]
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
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		/// <summary>
		/// The column has no DbType and no CanBeNull setting, and the bool field defaults to false
		/// until a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEdit")]
		public bool AllowEdit
		{
			get
			{
				return this._AllowEdit;
			}
			set
			{
				if ((this._AllowEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowEdit = value;
					this.SendPropertyChanged("AllowEdit");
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
		
		/// <summary>
		/// Listeners get the changed property's name, unlike PropertyChanging, whose name is always
		/// empty.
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
