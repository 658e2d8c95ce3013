/*
 * Maps one dbo.Cust row with the same change-notification pattern. Setters skip equal values;
 * otherwise they raise PropertyChanging, store the field, then raise PropertyChanged named after
 * the property. CustId is the row's identity. Because each Storage setting names a private field,
 * rows loaded by the DataContext fill the fields without raising events.
 */
namespace WorkBook.Server.Services.Setup.PriceList
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Customer (dbo.Cust) of the PriceListDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public partial class Customer : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Reused for every PropertyChanging raise. Its empty name marks a change to the whole
		/// entity rather than to one property, so one allocation serves all six setters.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustId;

		private string _CustName;

		private short _CustTypeId;

		private bool _IsActive;

		private System.Nullable<int> _LCID;

		private System.Nullable<int> _PricelistID;

		public Customer()
		{
		}

		/// <summary>
		/// This is the key of the row: within one context, the identity cache hands back the same
		/// Customer object each time the same CustId is read.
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
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		/// <summary>
		/// Held as short to match SmallInt, so values run from -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				if ((this._CustTypeId != value))
				{
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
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

		/// <summary>
		/// The CLR type is a nullable int but the column is SmallInt, so only values from -32768 to
		/// 32767 can be stored; null leaves the column NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="SmallInt")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				// Setting 5 over null is a change and raises both events; setting null over null
				// raises none.
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}

		/// <summary>
		/// This is nullable like LCID, so the same null-to-value rule decides whether the setter
		/// raises its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int")]
		public System.Nullable<int> PricelistID
		{
			get
			{
				return this._PricelistID;
			}
			set
			{
				if ((this._PricelistID != value))
				{
					this.SendPropertyChanging();
					this._PricelistID = value;
					this.SendPropertyChanged("PricelistID");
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
}
