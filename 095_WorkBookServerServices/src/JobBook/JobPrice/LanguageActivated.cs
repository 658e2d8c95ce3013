/*
 * Maps dbo.LanguageActivated, a single-column table whose rows are LCID values, to LINQ to SQL
 * objects. The presence of a row is the only data each object carries. The setter skips an
 * unchanged value; otherwise it runs the changing hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged and runs the changed hook.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
	public partial class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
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
		/// LCID is the whole key, so each value appears once and a DataContext tracks one object
		/// per LCID.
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
