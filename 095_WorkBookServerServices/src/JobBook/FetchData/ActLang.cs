/*
 * Maps the dbo.ActLang table, which holds an ActTxt for each pair of Aid and LCID, to LINQ to SQL
 * objects. Each setter compares, notifies before the change, stores the value and then notifies
 * after it. The two notify helpers are virtual, so a subclass can change how the events are
 * raised.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	public class ActLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Aid;
		
		private int _LCID;
		
		private string _ActTxt;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public ActLang()
		{
		}
		
		/// <summary>
		/// Aid and LCID are both marked as key, so a row is identified by the pair. The same Aid
		/// may appear once for each LCID, and within one DataContext, rows with the same pair map
		/// to the same object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Aid
		{
			get
			{
				return this._Aid;
			}

			set
			{
				if ((this._Aid != value))
				{
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
				}
			}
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
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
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
				// The string != operator compares by content, so assigning an equal string from
				// another instance raises no events.
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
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
