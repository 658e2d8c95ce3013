/*
 * Maps each row of dbo.JobReqVoucherList to a change-tracked object keyed on RowId rather than on
 * ReqId. Six of the nine columns are nullable, ReqId among them, so a row need not point at any
 * order. Each setter compares the new value with the stored one. Only when they differ does it
 * raise PropertyChanging, store the value and raise PropertyChanged with the property's own name.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// JobReqVoucherList (dbo.JobReqVoucherList) of the JobPurchaseOrderDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobReqVoucherList")]
	public partial class JobReqVoucherList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all instances. PropertyChanging is always raised with this empty-named
		/// argument, so a listener cannot tell from it which column is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<decimal> _AmtNetCurr;

		private string _CurrencyCode;

		private System.Nullable<int> _JouralNumber;

		private System.Nullable<System.DateTime> _Postdate;

		private System.Nullable<int> _ReqId;

		private int _RowId;

		private string _VoucherStatusDescr;

		private string _VoucherTypeDescr;

		private string _VouchNo;

		public JobReqVoucherList()
		{
		}

		/// <summary>
		/// The database column keeps two places after the point, such as 1234.50, and up to sixteen
		/// digits before it. The setter applies no such limit to the decimal it stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetCurr
		{
			get
			{
				return this._AmtNetCurr;
			}
			set
			{
				// The comparison is lifted over Nullable<decimal>. Null to null counts as equal
				// and raises nothing, and null to 0.00 differs and raises both events. 1.0 to 1.00
				// also counts as equal, so the field keeps its old scale.
				if ((this._AmtNetCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JouralNumber", DbType="Int")]
		public System.Nullable<int> JouralNumber
		{
			get
			{
				return this._JouralNumber;
			}
			set
			{
				if ((this._JouralNumber != value))
				{
					this.SendPropertyChanging();
					this._JouralNumber = value;
					this.SendPropertyChanged("JouralNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> Postdate
		{
			get
			{
				return this._Postdate;
			}
			set
			{
				if ((this._Postdate != value))
				{
					this.SendPropertyChanging();
					this._Postdate = value;
					this.SendPropertyChanged("Postdate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int")]
		public System.Nullable<int> ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				if ((this._ReqId != value))
				{
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
				}
			}
		}

		/// <summary>
		/// RowId, not ReqId, is the key. Several rows may carry the same ReqId and each stays a
		/// separate object because its RowId differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherStatusDescr", DbType="NVarChar(MAX)")]
		public string VoucherStatusDescr
		{
			get
			{
				return this._VoucherStatusDescr;
			}
			set
			{
				if ((this._VoucherStatusDescr != value))
				{
					this.SendPropertyChanging();
					this._VoucherStatusDescr = value;
					this.SendPropertyChanged("VoucherStatusDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherTypeDescr", DbType="NVarChar(MAX)")]
		public string VoucherTypeDescr
		{
			get
			{
				return this._VoucherTypeDescr;
			}
			set
			{
				if ((this._VoucherTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._VoucherTypeDescr = value;
					this.SendPropertyChanged("VoucherTypeDescr");
				}
			}
		}

		/// <summary>
		/// The only column here marked CanBeNull=false, so every row is expected to carry a voucher
		/// number of at most 50 characters.
		/// </summary>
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
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field is overwritten, which lets a listening change tracker capture
		/// the row's values as they were.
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
}
