/*
 * Maps a dbo.ActVat row for LINQ to SQL and reports each real change through the two
 * change-notification events. Every scalar setter skips a value equal to the stored one. Otherwise
 * it calls the On…Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged
 * with the property name and calls On…Changed. The VendInvDtl reference and the ActVatId key share
 * state: once the reference is loaded or assigned, the key moves only through the reference
 * setter, which copies the key from the assigned entity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActVat")]
	public partial class ActVat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty name serves every PropertyChanging event, so no
		/// allocation happens per change; listeners learn only that this object is about to change,
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _ActVatId;
		
		private int _CompId;
		
		private string _ActVatCd;
		
		private string _ActVatName;
		
		private EntityRef<VendInvDtl> _VendInvDtl;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnActVatIdChanging(System.Nullable<int> value);
		partial void OnActVatIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnActVatCdChanging(string value);
		partial void OnActVatCdChanged();
		partial void OnActVatNameChanging(string value);
		partial void OnActVatNameChanged();
		#endregion

        public ActVat()
        {
            // Starts the reference with no loaded or assigned value, which is what lets the
            // ActVatId setter run until the association is touched.
            this._VendInvDtl = default(EntityRef<VendInvDtl>);
            OnCreated();
        }
		
		/// <summary>
		/// The database fills this identity on insert and AutoSync reads it back, so a new instance
		/// keeps null here until it has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					// Once the association holds an entity the key belongs to it; change it by
					// setting VendInvDtl instead, or this throws.
					if (this._VendInvDtl.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ActVatCd
		{
			get
			{
				return this._ActVatCd;
			}
			set
			{
				if ((this._ActVatCd != value))
				{
					this.OnActVatCdChanging(value);
					this.SendPropertyChanging();
					this._ActVatCd = value;
					this.SendPropertyChanged("ActVatCd");
					this.OnActVatCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ActVatName
		{
			get
			{
				return this._ActVatName;
			}
			set
			{
				if ((this._ActVatName != value))
				{
					this.OnActVatNameChanging(value);
					this.SendPropertyChanging();
					this._ActVatName = value;
					this.SendPropertyChanged("ActVatName");
					this.OnActVatNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_ActVat", Storage="_VendInvDtl", ThisKey="ActVatId", OtherKey="ActVatId", IsForeignKey=true)]
		public VendInvDtl VendInvDtl
		{
			get
			{
				return this._VendInvDtl.Entity;
			}
			set
			{
				VendInvDtl previousValue = this._VendInvDtl.Entity;
				// Also runs when nothing is loaded or assigned yet, so assigning null to a fresh
				// instance still marks the reference as set.
				if (((previousValue != value) 
							|| (this._VendInvDtl.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Unlinks the old entity on both sides before the new one is attached.
					if ((previousValue != null))
					{
						this._VendInvDtl.Entity = null;
						previousValue.ActVat = null;
					}
					this._VendInvDtl.Entity = value;
					if ((value != null))
					{
						value.ActVat = this;
						// Writes the field directly rather than through ActVatId, whose setter
						// would now throw, so no ActVatId hooks or notification fire; assigning an
						// entity whose ActVatId is 7 leaves this key at 7.
						this._ActVatId = value.ActVatId;
					}
					else
					{
						// Clearing the reference also clears the key to null.
						this._ActVatId = default(Nullable<int>);
					}
					this.SendPropertyChanged("VendInvDtl");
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

        public override string ToString()
        {
            return ActVatName.ToString();
        }
	}
}
