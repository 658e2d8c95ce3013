/*
 * Maps one row of dbo.ResAccess for LINQ to SQL: an access level and a display flag for the pair
 * CustId and ResId, which together form the primary key. The row also holds a database-generated
 * RecId and a foreign-key link to Cust. Scalar setters follow the same order: Changing hook,
 * changing event, field write, changed event, Changed hook. The CustId column and the Cust
 * reference are kept in step: once the reference is loaded or assigned, the key can only change
 * through Cust, whose setter also sets the Cust's ResAccess back to this row.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResAccess")]
	public partial class ResAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccessLevel;
		
		private int _CustId;
		
		private bool _Display;
		
		private int _ResId;

        private int _RecId;
		
		/// <summary>
		/// Holds the associated Cust, which may be loaded lazily; HasLoadedOrAssignedValue tells
		/// whether it has been loaded or assigned yet.
		/// </summary>
		private EntityRef<Cust> _Cust;
		
		partial void OnCreated();
		partial void OnAccessLevelChanging(int value);
		partial void OnAccessLevelChanged();
		partial void OnCustIdChanging(int value);
		partial void OnCustIdChanged();
		partial void OnDisplayChanging(bool value);
		partial void OnDisplayChanged();
		partial void OnResIdChanging(int value);
		partial void OnResIdChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		
		public ResAccess()
		{
			// Starts as an empty reference, so CustId can be set freely until Cust is loaded or
			// assigned.
			this._Cust = default(EntityRef<Cust>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevel", DbType="Int NOT NULL")]
		public int AccessLevel
		{
			get
			{
				return this._AccessLevel;
			}
			set
			{
				if ((this._AccessLevel != value))
				{
					this.OnAccessLevelChanging(value);
					this.SendPropertyChanging();
					this._AccessLevel = value;
					this.SendPropertyChanged("AccessLevel");
					this.OnAccessLevelChanged();
				}
			}
		}
		
		/// <summary>
		/// CustId and ResId together form the composite primary key, so two rows may share a CustId
		/// as long as their ResId values differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					// Once Cust is loaded or assigned, changing only the key would leave it
					// pointing at a different customer than the reference; the setter throws
					// instead, and the Cust property must be used.
					if (this._Cust.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Bit NOT NULL")]
		public bool Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					this.OnDisplayChanging(value);
					this.SendPropertyChanging();
					this._Display = value;
					this.SendPropertyChanged("Display");
					this.OnDisplayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}

        /// <summary>
        /// RecId is an identity column but not part of the key; AutoSync.Always re-reads it from
        /// the database after inserts and after updates.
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
                    this.OnRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
		
		/// <summary>
		/// Foreign key from this row's CustId to Cust.CustId; setting this property is the only way
		/// to change the customer after the reference is in use.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cust_ResAccess", Storage="_Cust", ThisKey="CustId", OtherKey="CustId", IsForeignKey=true)]
		public Cust Cust
		{
			get
			{
				return this._Cust.Entity;
			}
			set
			{
				Cust previousValue = this._Cust.Entity;
				// The setter also runs when the same value is assigned to a reference that was
				// never loaded or assigned, so assigning null in that state still marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._Cust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old Cust is unlinked on both sides first, so it no longer points back at
					// this row.
					if ((previousValue != null))
					{
						this._Cust.Entity = null;
						previousValue.ResAccess = null;
					}
					this._Cust.Entity = value;
					if ((value != null))
					{
						value.ResAccess = this;
						// Writes the field directly rather than through CustId, whose setter would
						// throw now that the reference holds a value; for a Cust with CustId 42,
						// CustId becomes 42 and only a "Cust" change is announced.
						this._CustId = value.CustId;
					}
					else
					{
						// Clearing the reference resets the key to 0 instead of keeping the old
						// customer's id.
						this._CustId = default(int);
					}
					this.SendPropertyChanged("Cust");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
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
}
