#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public partial class Lang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _LCID;

		private string _LangName;

		private string _LangNameLocal;

		private bool _QstEnable;

		private string _FlagIcon16px;

		private bool _QstWebSiteTranslate;

		private bool _IsTranslated;

		private bool _ExtUse;

		private string _SQL_LANGUAGE;

		private System.Nullable<int> _DateFirst;

		private string _Months;

		private string _Shortmonths;

		private string _Days;

		private string _DateFormat;

		private string _DateFormatGenerel;

		private string _DateFormatLong;

		private string _ISO;

		private string _ISO2;

		private System.Nullable<int> _BuildNo;

    #region Extensibility Method Definitions

    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnLCIDChanging(int value);
    partial void OnLCIDChanged();
    partial void OnLangNameChanging(string value);
    partial void OnLangNameChanged();
    partial void OnLangNameLocalChanging(string value);
    partial void OnLangNameLocalChanged();
    partial void OnQstEnableChanging(bool value);
    partial void OnQstEnableChanged();
    partial void OnFlagIcon16pxChanging(string value);
    partial void OnFlagIcon16pxChanged();
    partial void OnQstWebSiteTranslateChanging(bool value);
    partial void OnQstWebSiteTranslateChanged();
    partial void OnIsTranslatedChanging(bool value);
    partial void OnIsTranslatedChanged();
    partial void OnExtUseChanging(bool value);
    partial void OnExtUseChanged();
    partial void OnSQL_LANGUAGEChanging(string value);
    partial void OnSQL_LANGUAGEChanged();
    partial void OnDateFirstChanging(System.Nullable<int> value);
    partial void OnDateFirstChanged();
    partial void OnMonthsChanging(string value);
    partial void OnMonthsChanged();
    partial void OnShortmonthsChanging(string value);
    partial void OnShortmonthsChanged();
    partial void OnDaysChanging(string value);
    partial void OnDaysChanged();
    partial void OnDateFormatChanging(string value);
    partial void OnDateFormatChanged();
    partial void OnDateFormatGenerelChanging(string value);
    partial void OnDateFormatGenerelChanged();
    partial void OnDateFormatLongChanging(string value);
    partial void OnDateFormatLongChanged();
    partial void OnISOChanging(string value);
    partial void OnISOChanged();
    partial void OnISO2Changing(string value);
    partial void OnISO2Changed();
    partial void OnBuildNoChanging(System.Nullable<int> value);
    partial void OnBuildNoChanged();
    #endregion
		
		public Lang()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
          this.OnLCIDChanging(value);
          this.SendPropertyChanging();
					this._LCID = value;
          this.SendPropertyChanged("LCID");
          this.OnLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string LangName
		{
			get
			{
				return this._LangName;
			}
			set
			{
				if ((this._LangName != value))
				{
          this.OnLangNameChanging(value);
          this.SendPropertyChanging();
					this._LangName = value;
          this.SendPropertyChanged("LangName");
          this.OnLangNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangNameLocal", DbType="nvarchar(255)")]
		public string LangNameLocal
		{
			get
			{
				return this._LangNameLocal;
			}
			set
			{
				if ((this._LangNameLocal != value))
				{
          this.OnLangNameLocalChanging(value);
          this.SendPropertyChanging();
					this._LangNameLocal = value;
          this.SendPropertyChanged("LangNameLocal");
          this.OnLangNameLocalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QstEnable", DbType="Bit NOT NULL")]
		public bool QstEnable
		{
			get
			{
				return this._QstEnable;
			}
			set
			{
				if ((this._QstEnable != value))
				{
          this.OnQstEnableChanging(value);
          this.SendPropertyChanging();
					this._QstEnable = value;
          this.SendPropertyChanged("QstEnable");
          this.OnQstEnableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagIcon16px", DbType="nvarchar(100)")]
		public string FlagIcon16px
		{
			get
			{
				return this._FlagIcon16px;
			}
			set
			{
				if ((this._FlagIcon16px != value))
				{
          this.OnFlagIcon16pxChanging(value);
          this.SendPropertyChanging();
					this._FlagIcon16px = value;
          this.SendPropertyChanged("FlagIcon16px");
          this.OnFlagIcon16pxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QstWebSiteTranslate", DbType="Bit NOT NULL")]
		public bool QstWebSiteTranslate
		{
			get
			{
				return this._QstWebSiteTranslate;
			}
			set
			{
				if ((this._QstWebSiteTranslate != value))
				{
          this.OnQstWebSiteTranslateChanging(value);
          this.SendPropertyChanging();
					this._QstWebSiteTranslate = value;
          this.SendPropertyChanged("QstWebSiteTranslate");
          this.OnQstWebSiteTranslateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTranslated", DbType="Bit NOT NULL")]
		public bool IsTranslated
		{
			get
			{
				return this._IsTranslated;
			}
			set
			{
				if ((this._IsTranslated != value))
				{
          this.OnIsTranslatedChanging(value);
          this.SendPropertyChanging();
					this._IsTranslated = value;
          this.SendPropertyChanged("IsTranslated");
          this.OnIsTranslatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtUse", DbType="Bit NOT NULL")]
		public bool ExtUse
		{
			get
			{
				return this._ExtUse;
			}
			set
			{
				if ((this._ExtUse != value))
				{
          this.OnExtUseChanging(value);
          this.SendPropertyChanging();
					this._ExtUse = value;
          this.SendPropertyChanged("ExtUse");
          this.OnExtUseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SQL_LANGUAGE", DbType="nvarchar(200)")]
		public string SQL_LANGUAGE
		{
			get
			{
				return this._SQL_LANGUAGE;
			}
			set
			{
				if ((this._SQL_LANGUAGE != value))
				{
          this.OnSQL_LANGUAGEChanging(value);
          this.SendPropertyChanging();
					this._SQL_LANGUAGE = value;
          this.SendPropertyChanged("SQL_LANGUAGE");
          this.OnSQL_LANGUAGEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFirst", DbType="Int")]
		public System.Nullable<int> DateFirst
		{
			get
			{
				return this._DateFirst;
			}
			set
			{
				if ((this._DateFirst != value))
				{
          this.OnDateFirstChanging(value);
          this.SendPropertyChanging();
					this._DateFirst = value;
          this.SendPropertyChanged("DateFirst");
          this.OnDateFirstChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Months", DbType="NVarChar(300)")]
		public string Months
		{
			get
			{
				return this._Months;
			}
			set
			{
				if ((this._Months != value))
				{
          this.OnMonthsChanging(value);
          this.SendPropertyChanging();
					this._Months = value;
          this.SendPropertyChanged("Months");
          this.OnMonthsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shortmonths", DbType="NVarChar(100)")]
		public string Shortmonths
		{
			get
			{
				return this._Shortmonths;
			}
			set
			{
				if ((this._Shortmonths != value))
				{
          this.OnShortmonthsChanging(value);
          this.SendPropertyChanging();
					this._Shortmonths = value;
          this.SendPropertyChanged("Shortmonths");
          this.OnShortmonthsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days", DbType="NVarChar(140)")]
		public string Days
		{
			get
			{
				return this._Days;
			}
			set
			{
				if ((this._Days != value))
				{
          this.OnDaysChanging(value);
          this.SendPropertyChanging();
					this._Days = value;
          this.SendPropertyChanged("Days");
          this.OnDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormat", DbType="nvarchar(3)")]
		public string DateFormat
		{
			get
			{
				return this._DateFormat;
			}
			set
			{
				if ((this._DateFormat != value))
				{
          this.OnDateFormatChanging(value);
          this.SendPropertyChanging();
					this._DateFormat = value;
          this.SendPropertyChanged("DateFormat");
          this.OnDateFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormatGenerel", DbType="nvarchar(20)")]
		public string DateFormatGenerel
		{
			get
			{
				return this._DateFormatGenerel;
			}
			set
			{
				if ((this._DateFormatGenerel != value))
				{
          this.OnDateFormatGenerelChanging(value);
          this.SendPropertyChanging();
					this._DateFormatGenerel = value;
          this.SendPropertyChanged("DateFormatGenerel");
          this.OnDateFormatGenerelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormatLong", DbType="nvarchar(40)")]
		public string DateFormatLong
		{
			get
			{
				return this._DateFormatLong;
			}
			set
			{
				if ((this._DateFormatLong != value))
				{
          this.OnDateFormatLongChanging(value);
          this.SendPropertyChanging();
					this._DateFormatLong = value;
          this.SendPropertyChanged("DateFormatLong");
          this.OnDateFormatLongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO", DbType="nvarchar(10)")]
		public string ISO
		{
			get
			{
				return this._ISO;
			}
			set
			{
				if ((this._ISO != value))
				{
          this.OnISOChanging(value);
          this.SendPropertyChanging();
					this._ISO = value;
          this.SendPropertyChanged("ISO");
          this.OnISOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO2", DbType="nvarchar(10)")]
		public string ISO2
		{
			get
			{
				return this._ISO2;
			}
			set
			{
				if ((this._ISO2 != value))
				{
          this.OnISO2Changing(value);
          this.SendPropertyChanging();
					this._ISO2 = value;
          this.SendPropertyChanged("ISO2");
          this.OnISO2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
          this.OnBuildNoChanging(value);
          this.SendPropertyChanging();
					this._BuildNo = value;
          this.SendPropertyChanged("BuildNo");
          this.OnBuildNoChanged();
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
        return this.LangName ?? String.Empty;
    }
	}

}
#pragma warning restore 1591
