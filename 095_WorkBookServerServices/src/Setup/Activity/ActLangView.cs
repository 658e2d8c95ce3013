/*
 * Maps one row of activity text in a given language, together with that language's name, for LINQ
 * to SQL. Query loading fills the fields directly, and property setters raise PropertyChanging and
 * PropertyChanged only when a value really changes.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Activity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// An activity's text in one language, joined with that language's name. Aid and LCID together
	/// form the key, so two rows sharing an LCID but differing in Aid are kept as distinct entities
	/// during identity tracking.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ActLangView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances, so PropertyChanging never reports which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Aid;
		
		private string _ActTxt;
		
		private string _LangName;
		
		private int _LCID;

    #pragma warning restore 1591

    public ActLangView()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				// Because Aid is part of the key, changing it on a tracked object alters its
				// identity. The equality guard keeps a repeated assignment from raising events.
				if ((this._Aid != value))
				{
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
		/// <summary>
		/// Unlike ActTxt, this column is mapped as not nullable, so a row is expected to carry a
		/// language name.
		/// </summary>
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
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
				}
			}
		}
		
		/// <summary>
		/// The key is LCID together with Aid.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when a handler is attached.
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
#pragma warning restore 1591
