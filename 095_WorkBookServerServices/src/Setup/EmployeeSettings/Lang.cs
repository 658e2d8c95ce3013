/*
 * Maps one row of dbo.Lang for LINQ to SQL: a language keyed by its LCID, with a name and an
 * IsTranslated flag. Each setter uses the same compare-then-notify pattern, so a tracking
 * DataContext sees every real edit.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public class Lang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		private string _LangName;
		
		private bool _IsTranslated;

        /// <summary>
        /// Falls back to an empty string, so callers that display a Lang get an empty string rather
        /// than null when LangName is unset.
        /// </summary>
        public override string ToString()
        {
            return this.LangName ?? String.Empty;
        }
		
		public Lang()
		{
		}

        #region Publics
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
		/// The column is NOT NULL in the database, yet the backing field starts out null, so a new
		/// Lang needs LangName set before it is stored.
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
				// The string != operator compares contents, so assigning an equal but separate
				// string raises no events.
				if ((this._LangName != value))
				{
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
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
					this.SendPropertyChanging();
					this._IsTranslated = value;
					this.SendPropertyChanged("IsTranslated");
				}
			}
		}
        #endregion
		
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
