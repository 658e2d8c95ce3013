/*
 * Maps dbo.Comp rows to Comp objects for LINQ to SQL, keyed by CompID with a nullable CurrencyID
 * column. As in the other entities, each setter acts only when the value differs: it raises
 * PropertyChanging, writes the field and raises PropertyChanged, which lets a tracking DataContext
 * record original values before an update.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
		
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CompID;
		/// <summary>
		/// Nullable, so a NULL CurrencyID loads as null rather than 0; changing null to 5 raises
		/// both events, and null to null raises none.
		/// </summary>
		private System.Nullable<int> _CurrencyID;

		public Comp()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return _CompID;
			}
			set
			{
				if ((_CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return _CurrencyID;
			}
			set
			{
				if ((_CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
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
