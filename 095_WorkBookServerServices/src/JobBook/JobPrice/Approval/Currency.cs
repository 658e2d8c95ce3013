/*
 * Maps the dbo.Currency table to a LINQ to SQL entity with a database-generated integer key and a
 * required name. Each setter acts only when the value really changes. It then calls the partial
 * Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged with the
 * property name and calls the partial Changed hook. Raising PropertyChanging before the field is
 * written lets the LINQ to SQL change tracker copy the old state first.
 */
using System;
namespace WorkBook.Server.Services.JobBook.JobPrice.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public partial class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object with an empty property name is reused for every PropertyChanging event,
		/// so each set allocates nothing, but listeners cannot tell which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrencyID;
		
		private string _CurrencyName;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCurrencyIDChanging(int value);
		partial void OnCurrencyIDChanged();
		partial void OnCurrencyNameChanging(string value);
		partial void OnCurrencyNameChanged();
		#endregion
		
		public Currency()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The identity column is filled by the database; AutoSync.OnInsert copies the generated
		/// value back into this property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				// Assigning the current value returns here without hooks or events.
				if ((this._CurrencyID != value))
				{
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}

		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column, so a name must be set before the entity is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.OnCurrencyNameChanging(value);
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
					this.OnCurrencyNameChanged();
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
