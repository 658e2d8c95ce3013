/*
 * Maps each row of table dbo.SysVariabler to a LINQ to SQL entity: a string key and an optional
 * string value of up to 500 characters. Setters raise PropertyChanging before storing and
 * PropertyChanged after, which lets a change tracker record the original state before the field
 * moves.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysVariabler")]
	public class SysVariabler : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every instance and every property share this one object, so each changing event carries
		/// an empty property name and allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _VariableNavn;
		
		private string _Vaerdi;
		
		public SysVariabler()
		{
		}

		/// <summary>
		/// Primary key column of at most 100 characters, never null in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariableNavn", DbType="nvarchar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VariableNavn
		{
			get
			{
				return this._VariableNavn;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string raises no events.
				if ((this._VariableNavn != value))
				{
					this.SendPropertyChanging();
					this._VariableNavn = value;
					this.SendPropertyChanged("VariableNavn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vaerdi", DbType="nvarchar(500)")]
		public string Vaerdi
		{
			get
			{
				return this._Vaerdi;
			}
			set
			{
				if ((this._Vaerdi != value))
				{
					this.SendPropertyChanging();
					this._Vaerdi = value;
					this.SendPropertyChanged("Vaerdi");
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
