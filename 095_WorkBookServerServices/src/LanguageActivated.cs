/*
 * Maps the dbo.LanguageActivated table to an entity with a single key column, LCID, so LINQ to SQL
 * can read and track its rows. Changing LCID raises property-changing and property-changed events
 * and calls optional partial hooks around the change.
 */
namespace WorkBook.Server.Services
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
	public partial class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name is reused, so PropertyChanging never says which
		/// property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		#region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnLCIDChanging(int value);
    partial void OnLCIDChanged();
    #endregion
		
		public LanguageActivated()
		{
			OnCreated();
		}
		
		/// <summary>
		/// LCID is the primary key; changing it on a tracked row changes the row's identity.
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
				// An equal value returns early, so no hooks or events fire.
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
