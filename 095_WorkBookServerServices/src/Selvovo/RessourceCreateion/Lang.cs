/*
 * Maps rows of dbo.Lang, keyed by LCID, with a required LangName and the two bit flags
 * IsTranslated and ExtUse. It is a LINQ to SQL entity whose setters notify change trackers and
 * bound views only when a value actually changes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public partial class Lang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static args object with an empty name is shared by every PropertyChanging this
		/// class raises, so no allocation happens per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		private string _LangName;
		
		private bool _IsTranslated;
		
		private bool _ExtUse;
      /// <summary>
      /// Display text for lists. LangName is NOT NULL in the database, but a newly constructed Lang
      /// holds null until set, and ToString then gives an empty string.
      /// </summary>
      public override string ToString()
      {
          return LangName ?? String.Empty;
      }
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnLangNameChanging(string value);
		partial void OnLangNameChanged();
		partial void OnIsTranslatedChanging(bool value);
		partial void OnIsTranslatedChanged();
		partial void OnExtUseChanging(bool value);
		partial void OnExtUseChanged();
		#endregion
		
		public Lang()
		{
			OnCreated();
		}
		
		/// <summary>
		/// LCID is a caller-assigned primary key with no IsDbGenerated, so it must be set before
		/// insert. The DataContext identifies tracked Lang objects by this value.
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
					// The partial hook runs before PropertyChanging, so a body for OnLCIDChanging
					// sees the incoming value while the field still holds the old one.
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
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so a new Lang starts with IsTranslated and
		/// ExtUse both false. Assigning false again raises no events.
		/// </summary>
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Only this event names the property. A view bound to LangName refreshes on the "LangName"
		/// string passed by its setter.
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
