/*
 * Maps rows of the dbo.Lang table for LINQ to SQL as a plain entity with no associations, keyed by
 * LCID. Each setter skips equal values and otherwise raises PropertyChanging, writes the field and
 * raises PropertyChanged with the property name.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public class Lang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all PropertyChanging raises; it names no property, so listeners only learn
		/// that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		private string _LangName;

		private string _FlagIcon16px;
		
		private bool _IsTranslated;
		
		public Lang()
		{
		}
		
		/// <summary>
		/// Primary key supplied by the caller; it is not marked as database-generated, so a new row
		/// needs it set before insert.
		/// </summary>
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
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches NOT NULL in the column; the setter does not check for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string LangName
		{
			get
			{
				return this._LangName;
			}
			set
			{
				// Strings are compared by text, so reassigning equal content raises neither event.
				if ((this._LangName != value))
				{
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
				}
			}
		}
		
		/// <summary>
		/// The only string column here that allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagIcon16px", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTranslated", DbType="Bit NOT NULL")]
		public bool IsTranslated
		{
			get
			{
				return this._IsTranslated;
			}
			set
			{
				// Bool setters raise events only on a real flip between true and false.
				if ((this._IsTranslated != value))
				{
					this.SendPropertyChanging();
					this._IsTranslated = value;
					this.SendPropertyChanged("IsTranslated");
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
