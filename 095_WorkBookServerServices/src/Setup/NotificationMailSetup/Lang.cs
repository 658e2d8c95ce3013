/*
 * Maps one row of dbo.Lang, keyed by LCID, as a LINQ to SQL entity that reports its own changes.
 * Each column names its backing field as Storage, so LINQ to SQL fills and reads the fields
 * directly when loading rows. Code that sets a property goes through the setter instead. A setter
 * acts only when the new value differs: it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. This is how an attached DataContext learns that the
 * entity changed.
 */
namespace WorkBook.Server.Services.Setup.NotificationMailSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A language (dbo.Lang) as the notification mail setup offers it (NotificationMailSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public partial class Lang : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event. That event therefore tells listeners only that some property is about to change,
		/// not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Nullable, so a NULL in the column is kept as null.
		/// </summary>
		private System.Nullable<int> _BuildNo;

		private System.Nullable<int> _DateFirst;

		private string _DateFormat;

		private string _DateFormatGenerel;

		private string _DateFormatLong;

		private string _Days;

		private string _DecimalSeperator;

		/// <summary>
		/// dotNetSupport, IsTranslated, QstEnable, QstWebSiteTranslate and LCID are plain value
		/// types with no null state. The other columns are nullable ints or strings.
		/// </summary>
		private bool _dotNetSupport;

		private string _FlagIcon16px;

		private string _ISO;

		private string _ISO2;

		private bool _IsTranslated;

		private string _LangName;

		private string _LangNameLocal;

		private int _LCID;

		private string _Months;

		private bool _QstEnable;

		private bool _QstWebSiteTranslate;

		private string _Shortmonths;

		private string _SQL_LANGUAGE;

		private string _ThousandSeparator;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each object before filling
		/// its fields.
		/// </summary>
		public Lang()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				// The lifted != treats two nulls as equal and treats null against a number as
				// different. Setting null over null raises nothing; setting 7 over null raises
				// both events.
				if ((this._BuildNo != value))
				{
					// PropertyChanging is raised before the field is written, so a tracking
					// DataContext can still copy the old value as the original.
					this.SendPropertyChanging();
					this._BuildNo = value;
					// Raised after the write, so handlers read the new value.
					this.SendPropertyChanged("BuildNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFirst")]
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
					this.SendPropertyChanging();
					this._DateFirst = value;
					this.SendPropertyChanged("DateFirst");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormat")]
		public string DateFormat
		{
			get
			{
				return this._DateFormat;
			}
			set
			{
				// String != compares the text, not the reference, so assigning an equal string
				// taken from elsewhere raises no events.
				if ((this._DateFormat != value))
				{
					this.SendPropertyChanging();
					this._DateFormat = value;
					this.SendPropertyChanged("DateFormat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormatGenerel")]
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
					this.SendPropertyChanging();
					this._DateFormatGenerel = value;
					this.SendPropertyChanged("DateFormatGenerel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormatLong")]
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
					this.SendPropertyChanging();
					this._DateFormatLong = value;
					this.SendPropertyChanged("DateFormatLong");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days")]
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
					this.SendPropertyChanging();
					this._Days = value;
					this.SendPropertyChanged("Days");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimalSeperator")]
		public string DecimalSeperator
		{
			get
			{
				return this._DecimalSeperator;
			}
			set
			{
				if ((this._DecimalSeperator != value))
				{
					this.SendPropertyChanging();
					this._DecimalSeperator = value;
					this.SendPropertyChanged("DecimalSeperator");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dotNetSupport")]
		public bool dotNetSupport
		{
			get
			{
				return this._dotNetSupport;
			}
			set
			{
				// For bool the comparison is plain, and assigning the same value leaves the entity
				// unchanged.
				if ((this._dotNetSupport != value))
				{
					this.SendPropertyChanging();
					this._dotNetSupport = value;
					this.SendPropertyChanged("dotNetSupport");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagIcon16px")]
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
					this.SendPropertyChanging();
					this._FlagIcon16px = value;
					this.SendPropertyChanged("FlagIcon16px");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO")]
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
					this.SendPropertyChanging();
					this._ISO = value;
					this.SendPropertyChanged("ISO");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO2")]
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
					this.SendPropertyChanging();
					this._ISO2 = value;
					this.SendPropertyChanged("ISO2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTranslated")]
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
					this.SendPropertyChanging();
					this._IsTranslated = value;
					this.SendPropertyChanged("IsTranslated");
				}
			}
		}

		/// <summary>
		/// LangName is the only column here mapped with CanBeNull=false. The other strings take the
		/// default, which allows null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangNameLocal")]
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
					this.SendPropertyChanging();
					this._LangNameLocal = value;
					this.SendPropertyChanged("LangNameLocal");
				}
			}
		}

		/// <summary>
		/// LCID is the key. Within one DataContext, rows with the same LCID load as the same
		/// object, and the mail setup service joins activated languages on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Months")]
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
					this.SendPropertyChanging();
					this._Months = value;
					this.SendPropertyChanged("Months");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QstEnable")]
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
					this.SendPropertyChanging();
					this._QstEnable = value;
					this.SendPropertyChanged("QstEnable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QstWebSiteTranslate")]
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
					this.SendPropertyChanging();
					this._QstWebSiteTranslate = value;
					this.SendPropertyChanged("QstWebSiteTranslate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shortmonths")]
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
					this.SendPropertyChanging();
					this._Shortmonths = value;
					this.SendPropertyChanged("Shortmonths");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SQL_LANGUAGE")]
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
					this.SendPropertyChanging();
					this._SQL_LANGUAGE = value;
					this.SendPropertyChanged("SQL_LANGUAGE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThousandSeparator")]
		public string ThousandSeparator
		{
			get
			{
				return this._ThousandSeparator;
			}
			set
			{
				if ((this._ThousandSeparator != value))
				{
					this.SendPropertyChanging();
					this._ThousandSeparator = value;
					this.SendPropertyChanged("ThousandSeparator");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can add work around the event. With no subscriber, nothing
		/// is raised.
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
				// Unlike the changing event, each call builds new args that carry the property's
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
