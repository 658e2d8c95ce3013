/*
 * Maps one row of dbo.ArpCrOpenTrans for LINQ to SQL. The row holds a remaining amount keyed by
 * ArpTransId and is tied to a VendorInvoice through the composite key CompId plus VouchNo. Each
 * column setter returns early on an equal value; otherwise it runs the partial Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged and runs the Changed hook. The
 * VendorInvoice property and the two key columns share state: while the invoice reference is
 * loaded or assigned, the key columns cannot be set directly, and assigning an invoice copies its
 * key into them.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel;
using ServiceStack.ServiceHost;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    #region ORM Object
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpCrOpenTrans")]
    public partial class ArpCrOpenTran : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// One instance is reused for every PropertyChanging event. Its property name is empty, so
		/// listeners learn only that something on this object is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpTransId;
		
		private int _CompId;

        private string _VouchNo;

        private System.Nullable<decimal> _RemAmt;

        /// <summary>
        /// The constructor sets this to its default, which reports no loaded or assigned entity;
        /// that is what lets CompId and VouchNo be set directly on a fresh object.
        /// </summary>
        private EntityRef<VendorInvoice> _VendorInvoice;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnArpTransIdChanging(int value);
		partial void OnArpTransIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnVouchNoChanging(string value);
		partial void OnVouchNoChanged();
		partial void OnRemAmtChanging(System.Nullable<decimal> value);
		partial void OnRemAmtChanged();
		#endregion
		
		public ArpCrOpenTran()
		{
			this._VendorInvoice = default(EntityRef<VendorInvoice>);
			OnCreated();
		}
		
		/// <summary>
		/// The key column is not marked IsDbGenerated, so the caller must set ArpTransId before the
		/// row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ArpTransId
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
					// This check runs before any hook or event, so the exception leaves the object
					// untouched. To change the key, assign a different VendorInvoice or null
					// instead.
					if (this._VendorInvoice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
					if (this._VendorInvoice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
					this.OnVouchNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RemAmt
		{
			get
			{
				return this._RemAmt;
			}
			set
			{
				// This is a lifted nullable comparison: going from null to 0 counts as a change
				// and raises both events, while 5.00 to 5.0 does not, because decimal equality
				// ignores trailing zeros.
				if ((this._RemAmt != value))
				{
					this.OnRemAmtChanging(value);
					this.SendPropertyChanging();
					this._RemAmt = value;
					this.SendPropertyChanged("RemAmt");
					this.OnRemAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendorInvoice_ArpCrOpenTran", Storage="_VendorInvoice", ThisKey="CompId,VouchNo", OtherKey="CompId,VouchNo", IsForeignKey=true)]
		public VendorInvoice VendorInvoice
		{
			get
			{
				return this._VendorInvoice.Entity;
			}
			set
			{
				VendorInvoice previousValue = this._VendorInvoice.Entity;
				// The second test makes a first assignment run even when the value matches the
				// current Entity, for example null assigned onto an unloaded reference, so the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._VendorInvoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old invoice is detached from this side first and its back reference
						// is cleared, so it no longer points at this row.
						this._VendorInvoice.Entity = null;
						previousValue.ArpCrOpenTrans = null;
					}
					this._VendorInvoice.Entity = value;
					if ((value != null))
					{
						value.ArpCrOpenTrans = this;
                        // The key fields are written straight to storage, bypassing their setters,
                        // so no per-column hooks or events fire and the loaded-reference check is
                        // not hit. Example: an invoice with CompId 3 and VouchNo "V10" leaves this
                        // row holding 3 and "V10".
                        this._CompId = value.CompId;
                        this._VouchNo = value.VouchNo;
					}
					else
					{
						// Clearing the invoice resets the key fields to 0 and null, again without
						// their own change events.
						this._CompId = default(int);
						this._VouchNo = default(string);
					}
					this.SendPropertyChanged("VendorInvoice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before storing, and so does the VendorInvoice setter before
		/// detaching the old invoice, so LINQ to SQL change tracking can capture the original
		/// values.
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
	}
    #endregion
}
