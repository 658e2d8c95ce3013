/*
 * Maps one row of dbo.wbMatGrp for LINQ to SQL: an int primary key, a required name of up to 200
 * characters, and an optional link to a Currency. Each setter acts only when the value really
 * changes, raising PropertyChanging before storing it and PropertyChanged after. The Currency
 * reference and the raw CurrencyID column are kept in step from both sides.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// wbMatGrp (dbo.wbMatGrp) of the MaterialSettingDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMatGrp")]
	public partial class wbMatGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty name is reused for every changing notification, so no
		/// property name is reported before a change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _CurrencyID;

		private int _MatGrpID;

		private string _MatGrpName;

		private EntityRef<Currency> _Currency;

		public wbMatGrp()
		{
			this._Currency = default(EntityRef<Currency>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					// Once the reference is loaded or assigned, changing the key alone would put
					// the two out of step, so the change is refused with an exception.
					if (this._Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatGrpID
		{
			get
			{
				return this._MatGrpID;
			}
			set
			{
				if ((this._MatGrpID != value))
				{
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpName", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string MatGrpName
		{
			get
			{
				return this._MatGrpName;
			}
			set
			{
				if ((this._MatGrpName != value))
				{
					this.SendPropertyChanging();
					this._MatGrpName = value;
					this.SendPropertyChanged("MatGrpName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_wbMatGrp", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				// This also runs when nothing has been loaded or assigned yet, even if value
				// equals the current entity, such as null, so a first assignment is always
				// recorded.
				if (((previousValue != value) || (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currency.Entity = null;
						previousValue.wbMatGrps.Remove(this);
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.wbMatGrps.Add(this);
						// The key is copied straight into the field, which skips the CurrencyID
						// setter's throw; a currency with CurrencyID 5 sets _CurrencyID to 5.
						this._CurrencyID = value.CurrencyID;
					}
					else
					{
						// Clearing the reference also clears the foreign key, leaving no currency.
						this._CurrencyID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Currency");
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
		/// Unlike the changing event, a new args object is built on each call so that it carries
		/// the property name.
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
