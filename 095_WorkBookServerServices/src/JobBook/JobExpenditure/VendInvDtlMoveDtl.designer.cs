#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInvDtlMoveDtl")]
	public class VendInvDtlMoveDtl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _SessionNum;
		
		private bool _SessionDone;
		
		private int _SessionEmpId;
		
		private System.DateTime _SessionDate;
		
		private int _RefRecId;
		
		private int _JobIdOrigin;
		
		private System.Nullable<int> _JobIdNew;
		
		private string _VouchNoOrigin;
		
		private string _VouchNoNew;
		
		private int _CompId;
		
		private System.Nullable<int> _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private System.Nullable<int> _AId;
		
		private string _InvNo;
		
		private System.Nullable<System.DateTime> _InvDate;
		
		private System.Nullable<int> _ActPriceId;
		
		private System.Nullable<decimal> _PriceFct;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtSale;
		
		private bool _AmtMoveAll;
		
		private System.Nullable<decimal> _AmtNetMove;
		
		private System.Nullable<decimal> _AmtSaleMove;
		
		private string _VouchDescr;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _MoveVouchStat;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private string _Comments;
		
		private string _FileContent;
		
		private string _FilePathOrg;
		
		private System.Nullable<int> _AccId;
		
		public VendInvDtlMoveDtl()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionNum", DbType="Int NOT NULL")]
		public int SessionNum
		{
			get
			{
				return this._SessionNum;
			}
			set
			{
				if ((this._SessionNum != value))
				{
					this.SendPropertyChanging();
					this._SessionNum = value;
					this.SendPropertyChanged("SessionNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionDone", DbType="Bit NOT NULL")]
		public bool SessionDone
		{
			get
			{
				return this._SessionDone;
			}
			set
			{
				if ((this._SessionDone != value))
				{
					this.SendPropertyChanging();
					this._SessionDone = value;
					this.SendPropertyChanged("SessionDone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionEmpId", DbType="Int NOT NULL")]
		public int SessionEmpId
		{
			get
			{
				return this._SessionEmpId;
			}
			set
			{
				if ((this._SessionEmpId != value))
				{
					this.SendPropertyChanging();
					this._SessionEmpId = value;
					this.SendPropertyChanged("SessionEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionDate", DbType="DateTime NOT NULL")]
		public System.DateTime SessionDate
		{
			get
			{
				return this._SessionDate;
			}
			set
			{
				if ((this._SessionDate != value))
				{
					this.SendPropertyChanging();
					this._SessionDate = value;
					this.SendPropertyChanged("SessionDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefRecId", DbType="Int NOT NULL")]
		public int RefRecId
		{
			get
			{
				return this._RefRecId;
			}
			set
			{
				if ((this._RefRecId != value))
				{
					this.SendPropertyChanging();
					this._RefRecId = value;
					this.SendPropertyChanged("RefRecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIdOrigin", DbType="Int NOT NULL")]
		public int JobIdOrigin
		{
			get
			{
				return this._JobIdOrigin;
			}
			set
			{
				if ((this._JobIdOrigin != value))
				{
					this.SendPropertyChanging();
					this._JobIdOrigin = value;
					this.SendPropertyChanged("JobIdOrigin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIdNew", DbType="Int")]
		public System.Nullable<int> JobIdNew
		{
			get
			{
				return this._JobIdNew;
			}
			set
			{
				if ((this._JobIdNew != value))
				{
					this.SendPropertyChanging();
					this._JobIdNew = value;
					this.SendPropertyChanged("JobIdNew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNoOrigin", DbType="nvarchar(50)")]
		public string VouchNoOrigin
		{
			get
			{
				return this._VouchNoOrigin;
			}
			set
			{
				if ((this._VouchNoOrigin != value))
				{
					this.SendPropertyChanging();
					this._VouchNoOrigin = value;
					this.SendPropertyChanged("VouchNoOrigin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNoNew", DbType="nvarchar(50)")]
		public string VouchNoNew
		{
			get
			{
				return this._VouchNoNew;
			}
			set
			{
				if ((this._VouchNoNew != value))
				{
					this.SendPropertyChanging();
					this._VouchNoNew = value;
					this.SendPropertyChanged("VouchNoNew");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int")]
		public System.Nullable<int> ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50)")]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255)")]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="nvarchar(50)")]
		public string InvNo
		{
			get
			{
				return this._InvNo;
			}
			set
			{
				if ((this._InvNo != value))
				{
					this.SendPropertyChanging();
					this._InvNo = value;
					this.SendPropertyChanged("InvNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvDate
		{
			get
			{
				return this._InvDate;
			}
			set
			{
				if ((this._InvDate != value))
				{
					this.SendPropertyChanging();
					this._InvDate = value;
					this.SendPropertyChanged("InvDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceId", DbType="Int")]
		public System.Nullable<int> ActPriceId
		{
			get
			{
				return this._ActPriceId;
			}
			set
			{
				if ((this._ActPriceId != value))
				{
					this.SendPropertyChanging();
					this._ActPriceId = value;
					this.SendPropertyChanged("ActPriceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceFct", DbType="Decimal(18,8)")]
		public System.Nullable<decimal> PriceFct
		{
			get
			{
				return this._PriceFct;
			}
			set
			{
				if ((this._PriceFct != value))
				{
					this.SendPropertyChanging();
					this._PriceFct = value;
					this.SendPropertyChanged("PriceFct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtMoveAll", DbType="Bit NOT NULL")]
		public bool AmtMoveAll
		{
			get
			{
				return this._AmtMoveAll;
			}
			set
			{
				if ((this._AmtMoveAll != value))
				{
					this.SendPropertyChanging();
					this._AmtMoveAll = value;
					this.SendPropertyChanged("AmtMoveAll");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetMove", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetMove
		{
			get
			{
				return this._AmtNetMove;
			}
			set
			{
				if ((this._AmtNetMove != value))
				{
					this.SendPropertyChanging();
					this._AmtNetMove = value;
					this.SendPropertyChanged("AmtNetMove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSaleMove", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtSaleMove
		{
			get
			{
				return this._AmtSaleMove;
			}
			set
			{
				if ((this._AmtSaleMove != value))
				{
					this.SendPropertyChanging();
					this._AmtSaleMove = value;
					this.SendPropertyChanged("AmtSaleMove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDescr", DbType="NVarChar(255)")]
		public string VouchDescr
		{
			get
			{
				return this._VouchDescr;
			}
			set
			{
				if ((this._VouchDescr != value))
				{
					this.SendPropertyChanging();
					this._VouchDescr = value;
					this.SendPropertyChanged("VouchDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveVouchStat", DbType="Int")]
		public System.Nullable<int> MoveVouchStat
		{
			get
			{
				return this._MoveVouchStat;
			}
			set
			{
				if ((this._MoveVouchStat != value))
				{
					this.SendPropertyChanging();
					this._MoveVouchStat = value;
					this.SendPropertyChanged("MoveVouchStat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(255)")]
		public string Comments
		{
			get
			{
				return this._Comments;
			}
			set
			{
				if ((this._Comments != value))
				{
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileContent", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string FileContent
		{
			get
			{
				return this._FileContent;
			}
			set
			{
				if ((this._FileContent != value))
				{
					this.SendPropertyChanging();
					this._FileContent = value;
					this.SendPropertyChanged("FileContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePathOrg", DbType="nvarchar(255)")]
		public string FilePathOrg
		{
			get
			{
				return this._FilePathOrg;
			}
			set
			{
				if ((this._FilePathOrg != value))
				{
					this.SendPropertyChanging();
					this._FilePathOrg = value;
					this.SendPropertyChanged("FilePathOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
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
#pragma warning restore 1591
