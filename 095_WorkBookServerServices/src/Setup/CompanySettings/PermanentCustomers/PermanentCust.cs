/*
 * Maps a permanent customer row of dbo.PermanentCust with change notification on each property.
 * Setters raise PropertyChanging and PropertyChanged only when the value differs. Only CustId is
 * marked as key, so within one DataContext the identity cache treats rows with the same CustId as
 * one entity, whatever their CompId.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Permanent customer row of the PermanentCustomersDataClassesDataContext (the domain service builds these from Cust and RessSelPermanetKunde and adds/removes them through dbo.CompPermanentCustAdd/Remove); members and key as the client proxy in 083 shows them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PermanentCust")]
	public partial class PermanentCust : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CompId;

		private int _CustId;

		private string _CustName;

		private short _CustTypeId;

		private bool _RemoveDisplay;

		public PermanentCust()
		{
		}

		/// <summary>
		/// CompId is an ordinary column and not part of the key, so changing it does not change the
		/// row's identity.
		/// </summary>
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

		/// <summary>
		/// CustId is the whole key and is not database-generated. A second row with the same CustId
		/// but another CompId resolves to the instance loaded first.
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

		/// <summary>
		/// Nullable here, unlike CustName on dbo.Cust, so a row may carry no name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemoveDisplay", DbType="Bit NOT NULL")]
		public bool RemoveDisplay
		{
			get
			{
				return this._RemoveDisplay;
			}
			set
			{
				if ((this._RemoveDisplay != value))
				{
					this.SendPropertyChanging();
					this._RemoveDisplay = value;
					this.SendPropertyChanged("RemoveDisplay");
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
