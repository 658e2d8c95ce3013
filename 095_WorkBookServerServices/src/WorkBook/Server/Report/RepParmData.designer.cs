using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Report
{	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepParmData")]
	public class RepParmData : INotifyPropertyChanging, INotifyPropertyChanged
	{
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RepParmDataId;

        private int _UID;

        private int _RepId;

        private System.Nullable<int> _LCID;

        private System.Nullable<int> _LayoutId;

        private System.Nullable<int> _WatermarkID;

        private System.Nullable<int> _OutputCurrencyID;

        private System.Nullable<int> _ActiveCompId;

        private System.Nullable<int> _DescrPageId;

        private string _Txt1;

        private string _Txt2;

        private string _Txt3;

        private string _Txt4;

        private string _Txt5;

        private string _Txt6;

        private string _Txt7;

        private string _Txt8;

        private System.Nullable<int> _Num1;

        private System.Nullable<int> _Num2;

        private System.Nullable<int> _Num3;

        private System.Nullable<int> _Num4;

        private System.Nullable<int> _Num5;

        private System.Nullable<int> _Num6;

        private System.Nullable<decimal> _Money1;

        private System.Nullable<decimal> _Money2;

        private System.Nullable<decimal> _Money3;

        private System.Nullable<decimal> _Money4;

        private System.Nullable<decimal> _Money5;

        private System.Nullable<decimal> _Money6;

        private System.Nullable<System.DateTime> _Date1;

        private System.Nullable<System.DateTime> _Date2;

        private System.Nullable<System.DateTime> _Date3;

        private System.Nullable<System.DateTime> _Date4;

        private System.Nullable<System.DateTime> _Date5;

        private System.Nullable<System.DateTime> _Date6;

        private string _Combo1;

        private string _Combo2;

        private string _Combo3;

        private string _Combo4;

        private string _Combo5;

        private string _Combo6;

        private string _Combo7;

        private string _Combo8;

        private string _Combo9;

        private string _Combo10;

        private string _List1;

        private string _List2;

        private string _List3;

        private string _List4;

        private System.Nullable<int> _ListMulti1;

        private System.Nullable<int> _ListMulti2;

        private System.Nullable<int> _ListMulti3;

        private bool _Chk1;

        private bool _Chk2;

        private bool _Chk3;

        private bool _Chk4;

        private bool _Chk5;

        private bool _Chk6;

        private bool _Chk7;

        private bool _Chk8;

        private bool _Chk9;

        private bool _Chk10;

        private bool _Chk11;

        private bool _Chk12;

        private bool _Chk13;

        private bool _Chk14;

        private bool _Chk15;

        private System.Nullable<int> _FormCtlValueId1;

        private System.Nullable<int> _FormCtlValueId2;

        private System.Nullable<int> _FormCtlValueId3;

        private System.Nullable<int> _FormCtlValueId4;

        private System.Nullable<int> _FormCtlValueId5;

        private string _FormCtlValueCd1;

        private string _FormCtlValueCd2;

        private string _FormCtlValueCd3;

        private string _FormCtlValueCd4;

        private string _FormCtlValueCd5;

        private System.Nullable<int> _FormRecordSet1;

        private System.Nullable<int> _FormRecordSet2;

        private System.Nullable<int> _FormRecordSet3;

        private System.Nullable<int> _FormRecordSet4;

        private System.Nullable<int> _FormRecordSet5;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _IncludePDFFile;

        private bool _UseAltFileLocation;

        private string _AltFileLocation;

        private System.Nullable<int> _OutputType;

        private string _DisplayFilename;
		
		public RepParmData()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepParmDataId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RepParmDataId
		{
			get
			{
				return this._RepParmDataId;
			}
			set
			{
				if ((this._RepParmDataId != value))
				{
					this.SendPropertyChanging();
					this._RepParmDataId = value;
					this.SendPropertyChanged("RepParmDataId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", DbType="Int NOT NULL")]
		public int UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int")]
		public System.Nullable<int> LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				if ((this._LayoutId != value))
				{
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkID", DbType="Int")]
		public System.Nullable<int> WatermarkID
		{
			get
			{
				return this._WatermarkID;
			}
			set
			{
				if ((this._WatermarkID != value))
				{
					this.SendPropertyChanging();
					this._WatermarkID = value;
					this.SendPropertyChanged("WatermarkID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputCurrencyID", DbType="Int")]
		public System.Nullable<int> OutputCurrencyID
		{
			get
			{
				return this._OutputCurrencyID;
			}
			set
			{
				if ((this._OutputCurrencyID != value))
				{
					this.SendPropertyChanging();
					this._OutputCurrencyID = value;
					this.SendPropertyChanged("OutputCurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveCompId", DbType="Int")]
		public System.Nullable<int> ActiveCompId
		{
			get
			{
				return this._ActiveCompId;
			}
			set
			{
				if ((this._ActiveCompId != value))
				{
					this.SendPropertyChanging();
					this._ActiveCompId = value;
					this.SendPropertyChanged("ActiveCompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrPageId", DbType="Int")]
		public System.Nullable<int> DescrPageId
		{
			get
			{
				return this._DescrPageId;
			}
			set
			{
				if ((this._DescrPageId != value))
				{
					this.SendPropertyChanging();
					this._DescrPageId = value;
					this.SendPropertyChanged("DescrPageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt1", DbType="NVarChar(MAX)")]
		public string Txt1
		{
			get
			{
				return this._Txt1;
			}
			set
			{
				if ((this._Txt1 != value))
				{
					this.SendPropertyChanging();
					this._Txt1 = value;
					this.SendPropertyChanged("Txt1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt2", DbType="NVarChar(MAX)")]
		public string Txt2
		{
			get
			{
				return this._Txt2;
			}
			set
			{
				if ((this._Txt2 != value))
				{
					this.SendPropertyChanging();
					this._Txt2 = value;
					this.SendPropertyChanged("Txt2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt3", DbType="NVarChar(MAX)")]
		public string Txt3
		{
			get
			{
				return this._Txt3;
			}
			set
			{
				if ((this._Txt3 != value))
				{
					this.SendPropertyChanging();
					this._Txt3 = value;
					this.SendPropertyChanged("Txt3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt4", DbType="NVarChar(MAX)")]
		public string Txt4
		{
			get
			{
				return this._Txt4;
			}
			set
			{
				if ((this._Txt4 != value))
				{
					this.SendPropertyChanging();
					this._Txt4 = value;
					this.SendPropertyChanged("Txt4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt5", DbType="NVarChar(MAX)")]
		public string Txt5
		{
			get
			{
				return this._Txt5;
			}
			set
			{
				if ((this._Txt5 != value))
				{
					this.SendPropertyChanging();
					this._Txt5 = value;
					this.SendPropertyChanged("Txt5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt6", DbType="NVarChar(MAX)")]
		public string Txt6
		{
			get
			{
				return this._Txt6;
			}
			set
			{
				if ((this._Txt6 != value))
				{
					this.SendPropertyChanging();
					this._Txt6 = value;
					this.SendPropertyChanged("Txt6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt7", DbType="NVarChar(MAX)")]
		public string Txt7
		{
			get
			{
				return this._Txt7;
			}
			set
			{
				if ((this._Txt7 != value))
				{
					this.SendPropertyChanging();
					this._Txt7 = value;
					this.SendPropertyChanged("Txt7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt8", DbType="NVarChar(MAX)")]
		public string Txt8
		{
			get
			{
				return this._Txt8;
			}
			set
			{
				if ((this._Txt8 != value))
				{
					this.SendPropertyChanging();
					this._Txt8 = value;
					this.SendPropertyChanged("Txt8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num1", DbType="Int")]
		public System.Nullable<int> Num1
		{
			get
			{
				return this._Num1;
			}
			set
			{
				if ((this._Num1 != value))
				{
					this.SendPropertyChanging();
					this._Num1 = value;
					this.SendPropertyChanged("Num1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num2", DbType="Int")]
		public System.Nullable<int> Num2
		{
			get
			{
				return this._Num2;
			}
			set
			{
				if ((this._Num2 != value))
				{
					this.SendPropertyChanging();
					this._Num2 = value;
					this.SendPropertyChanged("Num2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num3", DbType="Int")]
		public System.Nullable<int> Num3
		{
			get
			{
				return this._Num3;
			}
			set
			{
				if ((this._Num3 != value))
				{
					this.SendPropertyChanging();
					this._Num3 = value;
					this.SendPropertyChanged("Num3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num4", DbType="Int")]
		public System.Nullable<int> Num4
		{
			get
			{
				return this._Num4;
			}
			set
			{
				if ((this._Num4 != value))
				{
					this.SendPropertyChanging();
					this._Num4 = value;
					this.SendPropertyChanged("Num4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num5", DbType="Int")]
		public System.Nullable<int> Num5
		{
			get
			{
				return this._Num5;
			}
			set
			{
				if ((this._Num5 != value))
				{
					this.SendPropertyChanging();
					this._Num5 = value;
					this.SendPropertyChanged("Num5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num6", DbType="Int")]
		public System.Nullable<int> Num6
		{
			get
			{
				return this._Num6;
			}
			set
			{
				if ((this._Num6 != value))
				{
					this.SendPropertyChanging();
					this._Num6 = value;
					this.SendPropertyChanged("Num6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Money1", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Money1
		{
			get
			{
				return this._Money1;
			}
			set
			{
				if ((this._Money1 != value))
				{
					this.SendPropertyChanging();
					this._Money1 = value;
					this.SendPropertyChanged("Money1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Money2", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Money2
		{
			get
			{
				return this._Money2;
			}
			set
			{
				if ((this._Money2 != value))
				{
					this.SendPropertyChanging();
					this._Money2 = value;
					this.SendPropertyChanged("Money2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Money3", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Money3
		{
			get
			{
				return this._Money3;
			}
			set
			{
				if ((this._Money3 != value))
				{
					this.SendPropertyChanging();
					this._Money3 = value;
					this.SendPropertyChanged("Money3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Money4", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Money4
		{
			get
			{
				return this._Money4;
			}
			set
			{
				if ((this._Money4 != value))
				{
					this.SendPropertyChanging();
					this._Money4 = value;
					this.SendPropertyChanged("Money4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Money5", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Money5
		{
			get
			{
				return this._Money5;
			}
			set
			{
				if ((this._Money5 != value))
				{
					this.SendPropertyChanging();
					this._Money5 = value;
					this.SendPropertyChanged("Money5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Money6", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Money6
		{
			get
			{
				return this._Money6;
			}
			set
			{
				if ((this._Money6 != value))
				{
					this.SendPropertyChanging();
					this._Money6 = value;
					this.SendPropertyChanged("Money6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date1", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date1
		{
			get
			{
				return this._Date1;
			}
			set
			{
				if ((this._Date1 != value))
				{
					this.SendPropertyChanging();
					this._Date1 = value;
					this.SendPropertyChanged("Date1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date2", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date2
		{
			get
			{
				return this._Date2;
			}
			set
			{
				if ((this._Date2 != value))
				{
					this.SendPropertyChanging();
					this._Date2 = value;
					this.SendPropertyChanged("Date2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date3", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date3
		{
			get
			{
				return this._Date3;
			}
			set
			{
				if ((this._Date3 != value))
				{
					this.SendPropertyChanging();
					this._Date3 = value;
					this.SendPropertyChanged("Date3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date4", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date4
		{
			get
			{
				return this._Date4;
			}
			set
			{
				if ((this._Date4 != value))
				{
					this.SendPropertyChanging();
					this._Date4 = value;
					this.SendPropertyChanged("Date4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date5", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date5
		{
			get
			{
				return this._Date5;
			}
			set
			{
				if ((this._Date5 != value))
				{
					this.SendPropertyChanging();
					this._Date5 = value;
					this.SendPropertyChanged("Date5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date6", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date6
		{
			get
			{
				return this._Date6;
			}
			set
			{
				if ((this._Date6 != value))
				{
					this.SendPropertyChanging();
					this._Date6 = value;
					this.SendPropertyChanged("Date6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo1", DbType="nvarchar(50)")]
		public string Combo1
		{
			get
			{
				return this._Combo1;
			}
			set
			{
				if ((this._Combo1 != value))
				{
					this.SendPropertyChanging();
					this._Combo1 = value;
					this.SendPropertyChanged("Combo1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo2", DbType="nvarchar(50)")]
		public string Combo2
		{
			get
			{
				return this._Combo2;
			}
			set
			{
				if ((this._Combo2 != value))
				{
					this.SendPropertyChanging();
					this._Combo2 = value;
					this.SendPropertyChanged("Combo2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo3", DbType="nvarchar(50)")]
		public string Combo3
		{
			get
			{
				return this._Combo3;
			}
			set
			{
				if ((this._Combo3 != value))
				{
					this.SendPropertyChanging();
					this._Combo3 = value;
					this.SendPropertyChanged("Combo3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo4", DbType="nvarchar(50)")]
		public string Combo4
		{
			get
			{
				return this._Combo4;
			}
			set
			{
				if ((this._Combo4 != value))
				{
					this.SendPropertyChanging();
					this._Combo4 = value;
					this.SendPropertyChanged("Combo4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo5", DbType="nvarchar(50)")]
		public string Combo5
		{
			get
			{
				return this._Combo5;
			}
			set
			{
				if ((this._Combo5 != value))
				{
					this.SendPropertyChanging();
					this._Combo5 = value;
					this.SendPropertyChanged("Combo5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo6", DbType="nvarchar(50)")]
		public string Combo6
		{
			get
			{
				return this._Combo6;
			}
			set
			{
				if ((this._Combo6 != value))
				{
					this.SendPropertyChanging();
					this._Combo6 = value;
					this.SendPropertyChanged("Combo6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo7", DbType="nvarchar(50)")]
		public string Combo7
		{
			get
			{
				return this._Combo7;
			}
			set
			{
				if ((this._Combo7 != value))
				{
					this.SendPropertyChanging();
					this._Combo7 = value;
					this.SendPropertyChanged("Combo7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo8", DbType="nvarchar(50)")]
		public string Combo8
		{
			get
			{
				return this._Combo8;
			}
			set
			{
				if ((this._Combo8 != value))
				{
					this.SendPropertyChanging();
					this._Combo8 = value;
					this.SendPropertyChanged("Combo8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo9", DbType="nvarchar(50)")]
		public string Combo9
		{
			get
			{
				return this._Combo9;
			}
			set
			{
				if ((this._Combo9 != value))
				{
					this.SendPropertyChanging();
					this._Combo9 = value;
					this.SendPropertyChanged("Combo9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Combo10", DbType="nvarchar(50)")]
		public string Combo10
		{
			get
			{
				return this._Combo10;
			}
			set
			{
				if ((this._Combo10 != value))
				{
					this.SendPropertyChanging();
					this._Combo10 = value;
					this.SendPropertyChanged("Combo10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_List1", DbType="nvarchar(50)")]
		public string List1
		{
			get
			{
				return this._List1;
			}
			set
			{
				if ((this._List1 != value))
				{
					this.SendPropertyChanging();
					this._List1 = value;
					this.SendPropertyChanged("List1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_List2", DbType="nvarchar(50)")]
		public string List2
		{
			get
			{
				return this._List2;
			}
			set
			{
				if ((this._List2 != value))
				{
					this.SendPropertyChanging();
					this._List2 = value;
					this.SendPropertyChanged("List2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_List3", DbType="nvarchar(50)")]
		public string List3
		{
			get
			{
				return this._List3;
			}
			set
			{
				if ((this._List3 != value))
				{
					this.SendPropertyChanging();
					this._List3 = value;
					this.SendPropertyChanged("List3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_List4", DbType="nvarchar(50)")]
		public string List4
		{
			get
			{
				return this._List4;
			}
			set
			{
				if ((this._List4 != value))
				{
					this.SendPropertyChanging();
					this._List4 = value;
					this.SendPropertyChanged("List4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListMulti1", DbType="Int")]
		public System.Nullable<int> ListMulti1
		{
			get
			{
				return this._ListMulti1;
			}
			set
			{
				if ((this._ListMulti1 != value))
				{
					this.SendPropertyChanging();
					this._ListMulti1 = value;
					this.SendPropertyChanged("ListMulti1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListMulti2", DbType="Int")]
		public System.Nullable<int> ListMulti2
		{
			get
			{
				return this._ListMulti2;
			}
			set
			{
				if ((this._ListMulti2 != value))
				{
					this.SendPropertyChanging();
					this._ListMulti2 = value;
					this.SendPropertyChanged("ListMulti2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListMulti3", DbType="Int")]
		public System.Nullable<int> ListMulti3
		{
			get
			{
				return this._ListMulti3;
			}
			set
			{
				if ((this._ListMulti3 != value))
				{
					this.SendPropertyChanging();
					this._ListMulti3 = value;
					this.SendPropertyChanged("ListMulti3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk1", DbType="Bit NOT NULL")]
		public bool Chk1
		{
			get
			{
				return this._Chk1;
			}
			set
			{
				if ((this._Chk1 != value))
				{
					this.SendPropertyChanging();
					this._Chk1 = value;
					this.SendPropertyChanged("Chk1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk2", DbType="Bit NOT NULL")]
		public bool Chk2
		{
			get
			{
				return this._Chk2;
			}
			set
			{
				if ((this._Chk2 != value))
				{
					this.SendPropertyChanging();
					this._Chk2 = value;
					this.SendPropertyChanged("Chk2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk3", DbType="Bit NOT NULL")]
		public bool Chk3
		{
			get
			{
				return this._Chk3;
			}
			set
			{
				if ((this._Chk3 != value))
				{
					this.SendPropertyChanging();
					this._Chk3 = value;
					this.SendPropertyChanged("Chk3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk4", DbType="Bit NOT NULL")]
		public bool Chk4
		{
			get
			{
				return this._Chk4;
			}
			set
			{
				if ((this._Chk4 != value))
				{
					this.SendPropertyChanging();
					this._Chk4 = value;
					this.SendPropertyChanged("Chk4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk5", DbType="Bit NOT NULL")]
		public bool Chk5
		{
			get
			{
				return this._Chk5;
			}
			set
			{
				if ((this._Chk5 != value))
				{
					this.SendPropertyChanging();
					this._Chk5 = value;
					this.SendPropertyChanged("Chk5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk6", DbType="Bit NOT NULL")]
		public bool Chk6
		{
			get
			{
				return this._Chk6;
			}
			set
			{
				if ((this._Chk6 != value))
				{
					this.SendPropertyChanging();
					this._Chk6 = value;
					this.SendPropertyChanged("Chk6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk7", DbType="Bit NOT NULL")]
		public bool Chk7
		{
			get
			{
				return this._Chk7;
			}
			set
			{
				if ((this._Chk7 != value))
				{
					this.SendPropertyChanging();
					this._Chk7 = value;
					this.SendPropertyChanged("Chk7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk8", DbType="Bit NOT NULL")]
		public bool Chk8
		{
			get
			{
				return this._Chk8;
			}
			set
			{
				if ((this._Chk8 != value))
				{
					this.SendPropertyChanging();
					this._Chk8 = value;
					this.SendPropertyChanged("Chk8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk9", DbType="Bit NOT NULL")]
		public bool Chk9
		{
			get
			{
				return this._Chk9;
			}
			set
			{
				if ((this._Chk9 != value))
				{
					this.SendPropertyChanging();
					this._Chk9 = value;
					this.SendPropertyChanged("Chk9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk10", DbType="Bit NOT NULL")]
		public bool Chk10
		{
			get
			{
				return this._Chk10;
			}
			set
			{
				if ((this._Chk10 != value))
				{
					this.SendPropertyChanging();
					this._Chk10 = value;
					this.SendPropertyChanged("Chk10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk11", DbType="Bit NOT NULL")]
		public bool Chk11
		{
			get
			{
				return this._Chk11;
			}
			set
			{
				if ((this._Chk11 != value))
				{
					this.SendPropertyChanging();
					this._Chk11 = value;
					this.SendPropertyChanged("Chk11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk12", DbType="Bit NOT NULL")]
		public bool Chk12
		{
			get
			{
				return this._Chk12;
			}
			set
			{
				if ((this._Chk12 != value))
				{
					this.SendPropertyChanging();
					this._Chk12 = value;
					this.SendPropertyChanged("Chk12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk13", DbType="Bit NOT NULL")]
		public bool Chk13
		{
			get
			{
				return this._Chk13;
			}
			set
			{
				if ((this._Chk13 != value))
				{
					this.SendPropertyChanging();
					this._Chk13 = value;
					this.SendPropertyChanged("Chk13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk14", DbType="Bit NOT NULL")]
		public bool Chk14
		{
			get
			{
				return this._Chk14;
			}
			set
			{
				if ((this._Chk14 != value))
				{
					this.SendPropertyChanging();
					this._Chk14 = value;
					this.SendPropertyChanged("Chk14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chk15", DbType="Bit NOT NULL")]
		public bool Chk15
		{
			get
			{
				return this._Chk15;
			}
			set
			{
				if ((this._Chk15 != value))
				{
					this.SendPropertyChanging();
					this._Chk15 = value;
					this.SendPropertyChanged("Chk15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueId1", DbType="Int")]
		public System.Nullable<int> FormCtlValueId1
		{
			get
			{
				return this._FormCtlValueId1;
			}
			set
			{
				if ((this._FormCtlValueId1 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueId1 = value;
					this.SendPropertyChanged("FormCtlValueId1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueId2", DbType="Int")]
		public System.Nullable<int> FormCtlValueId2
		{
			get
			{
				return this._FormCtlValueId2;
			}
			set
			{
				if ((this._FormCtlValueId2 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueId2 = value;
					this.SendPropertyChanged("FormCtlValueId2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueId3", DbType="Int")]
		public System.Nullable<int> FormCtlValueId3
		{
			get
			{
				return this._FormCtlValueId3;
			}
			set
			{
				if ((this._FormCtlValueId3 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueId3 = value;
					this.SendPropertyChanged("FormCtlValueId3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueId4", DbType="Int")]
		public System.Nullable<int> FormCtlValueId4
		{
			get
			{
				return this._FormCtlValueId4;
			}
			set
			{
				if ((this._FormCtlValueId4 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueId4 = value;
					this.SendPropertyChanged("FormCtlValueId4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueId5", DbType="Int")]
		public System.Nullable<int> FormCtlValueId5
		{
			get
			{
				return this._FormCtlValueId5;
			}
			set
			{
				if ((this._FormCtlValueId5 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueId5 = value;
					this.SendPropertyChanged("FormCtlValueId5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueCd1", DbType="nvarchar(50)")]
		public string FormCtlValueCd1
		{
			get
			{
				return this._FormCtlValueCd1;
			}
			set
			{
				if ((this._FormCtlValueCd1 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueCd1 = value;
					this.SendPropertyChanged("FormCtlValueCd1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueCd2", DbType="nvarchar(50)")]
		public string FormCtlValueCd2
		{
			get
			{
				return this._FormCtlValueCd2;
			}
			set
			{
				if ((this._FormCtlValueCd2 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueCd2 = value;
					this.SendPropertyChanged("FormCtlValueCd2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueCd3", DbType="nvarchar(50)")]
		public string FormCtlValueCd3
		{
			get
			{
				return this._FormCtlValueCd3;
			}
			set
			{
				if ((this._FormCtlValueCd3 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueCd3 = value;
					this.SendPropertyChanged("FormCtlValueCd3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueCd4", DbType="nvarchar(50)")]
		public string FormCtlValueCd4
		{
			get
			{
				return this._FormCtlValueCd4;
			}
			set
			{
				if ((this._FormCtlValueCd4 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueCd4 = value;
					this.SendPropertyChanged("FormCtlValueCd4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueCd5", DbType="nvarchar(50)")]
		public string FormCtlValueCd5
		{
			get
			{
				return this._FormCtlValueCd5;
			}
			set
			{
				if ((this._FormCtlValueCd5 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueCd5 = value;
					this.SendPropertyChanged("FormCtlValueCd5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormRecordSet1", DbType="Int")]
		public System.Nullable<int> FormRecordSet1
		{
			get
			{
				return this._FormRecordSet1;
			}
			set
			{
				if ((this._FormRecordSet1 != value))
				{
					this.SendPropertyChanging();
					this._FormRecordSet1 = value;
					this.SendPropertyChanged("FormRecordSet1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormRecordSet2", DbType="Int")]
		public System.Nullable<int> FormRecordSet2
		{
			get
			{
				return this._FormRecordSet2;
			}
			set
			{
				if ((this._FormRecordSet2 != value))
				{
					this.SendPropertyChanging();
					this._FormRecordSet2 = value;
					this.SendPropertyChanged("FormRecordSet2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormRecordSet3", DbType="Int")]
		public System.Nullable<int> FormRecordSet3
		{
			get
			{
				return this._FormRecordSet3;
			}
			set
			{
				if ((this._FormRecordSet3 != value))
				{
					this.SendPropertyChanging();
					this._FormRecordSet3 = value;
					this.SendPropertyChanged("FormRecordSet3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormRecordSet4", DbType="Int")]
		public System.Nullable<int> FormRecordSet4
		{
			get
			{
				return this._FormRecordSet4;
			}
			set
			{
				if ((this._FormRecordSet4 != value))
				{
					this.SendPropertyChanging();
					this._FormRecordSet4 = value;
					this.SendPropertyChanged("FormRecordSet4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormRecordSet5", DbType="Int")]
		public System.Nullable<int> FormRecordSet5
		{
			get
			{
				return this._FormRecordSet5;
			}
			set
			{
				if ((this._FormRecordSet5 != value))
				{
					this.SendPropertyChanging();
					this._FormRecordSet5 = value;
					this.SendPropertyChanged("FormRecordSet5");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncludePDFFile", DbType="Int")]
		public System.Nullable<int> IncludePDFFile
		{
			get
			{
				return this._IncludePDFFile;
			}
			set
			{
				if ((this._IncludePDFFile != value))
				{
					this.SendPropertyChanging();
					this._IncludePDFFile = value;
					this.SendPropertyChanged("IncludePDFFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseAltFileLocation", DbType="Bit NOT NULL")]
		public bool UseAltFileLocation
		{
			get
			{
				return this._UseAltFileLocation;
			}
			set
			{
				if ((this._UseAltFileLocation != value))
				{
					this.SendPropertyChanging();
					this._UseAltFileLocation = value;
					this.SendPropertyChanged("UseAltFileLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltFileLocation", DbType="nvarchar(200)")]
		public string AltFileLocation
		{
			get
			{
				return this._AltFileLocation;
			}
			set
			{
				if ((this._AltFileLocation != value))
				{
					this.SendPropertyChanging();
					this._AltFileLocation = value;
					this.SendPropertyChanged("AltFileLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputType", DbType="Int")]
		public System.Nullable<int> OutputType
		{
			get
			{
				return this._OutputType;
			}
			set
			{
				if ((this._OutputType != value))
				{
					this.SendPropertyChanging();
					this._OutputType = value;
					this.SendPropertyChanged("OutputType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayFilename", DbType="nvarchar(255)")]
		public string DisplayFilename
		{
			get
			{
				return this._DisplayFilename;
			}
			set
			{
				if ((this._DisplayFilename != value))
				{
					this.SendPropertyChanging();
					this._DisplayFilename = value;
					this.SendPropertyChanged("DisplayFilename");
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
