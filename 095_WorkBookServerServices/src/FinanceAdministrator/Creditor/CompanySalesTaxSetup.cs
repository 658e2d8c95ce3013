/*
 * Maps two columns of dbo.Comp for LINQ to SQL: the company key CompID and SalesTaxMethodID. Each
 * setter returns early on an equal value; otherwise it calls the Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls the Changed hook.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel;
using ServiceStack.ServiceHost;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    #region ORM Object
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
    public partial class CompanySalesTaxSetup : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;
		
		private int _SalesTaxMethodID;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCompIDChanging(int value);
		partial void OnCompIDChanged();
		partial void OnSalesTaxMethodIDChanging(int value);
		partial void OnSalesTaxMethodIDChanged();
		#endregion
		
		public CompanySalesTaxSetup()
		{
			OnCreated();
		}
		
		/// <summary>
		/// CompID is the key and is not database-generated, so it must be set before insert. LINQ
		/// to SQL does not accept a changed key on an object it already tracks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so LINQ to SQL derives the column type from int. A new object holds
		/// 0 here until the property is set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodID")]
		public int SalesTaxMethodID
		{
			get
			{
				return this._SalesTaxMethodID;
			}
			set
			{
				if ((this._SalesTaxMethodID != value))
				{
					this.OnSalesTaxMethodIDChanging(value);
					this.SendPropertyChanging();
					this._SalesTaxMethodID = value;
					this.SendPropertyChanged("SalesTaxMethodID");
					this.OnSalesTaxMethodIDChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is raised before each store so change tracking can snapshot the row; it uses the
		/// shared empty-name arguments.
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
    #endregion
}
