/*
 * Maps dbo.ActVat, a company's VAT code, keyed by an identity ActVatId that the database assigns
 * and that is read back after an insert. Each setter raises PropertyChanging, stores the value and
 * raises PropertyChanged only when the value differs, so equal assignments leave no change to
 * save. The nullable TmpId uses the lifted comparison of Nullable<int>, so null counts as a value
 * of its own.
 */
namespace WorkBook.Server.Services.Setup.Activity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ActVat (dbo.ActVat) of the ActivitySetupDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActVat")]
	public partial class ActVat : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One empty-name argument reused for every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ActVatCd;

		private int _ActVatId;

		private string _ActVatName;

		private int _CompId;

		private bool _ManuallyCorrectionCode;

		/// <summary>
		/// Nullable to match the Int column, which allows null.
		/// </summary>
		private System.Nullable<int> _TmpId;

		public ActVat()
		{
		}

		/// <summary>
		/// NOT NULL and at most 10 characters wide in the column.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ActVatCd = value;
					this.SendPropertyChanged("ActVatCd");
				}
			}
		}

		/// <summary>
		/// AutoSync.OnInsert copies the generated number into this property once the row has been
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
				}
			}
		}

		/// <summary>
		/// Required name, up to 255 characters in the column.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ActVatName = value;
					this.SendPropertyChanged("ActVatName");
				}
			}
		}

		/// <summary>
		/// Ties the VAT code to its company.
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
		/// A non-null bit column mapped to a plain bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManuallyCorrectionCode", DbType="Bit NOT NULL")]
		public bool ManuallyCorrectionCode
		{
			get
			{
				return this._ManuallyCorrectionCode;
			}
			set
			{
				if ((this._ManuallyCorrectionCode != value))
				{
					this.SendPropertyChanging();
					this._ManuallyCorrectionCode = value;
					this.SendPropertyChanged("ManuallyCorrectionCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				// Lifted comparison: null against 5 differs and raises events, while null against
				// null does not.
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before the field changes, with the shared empty-name argument.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the field changes, with a new argument naming the property.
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
