/*
 * Pairs a resource id with a resource name for LINQ to SQL, keyed by the id, and notifies
 * listeners around each real change. The setters skip unchanged values. Otherwise the Changing
 * hook and PropertyChanging come before the field write, and PropertyChanged with the property
 * name plus the Changed hook come after. ToString returns the name.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class VendInvApproveList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResourceId;
		
		/// <summary>
		/// Field, property, hooks and notification all use ResouceName as written, so a handler
		/// matching on the property name receives exactly that string.
		/// </summary>
		private string _ResouceName;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnResouceNameChanging(string value);
		partial void OnResouceNameChanged();
		#endregion

        public VendInvApproveList()
        {
            OnCreated();
        }
		
		/// <summary>
		/// ResourceId is the key; as an int it defaults to 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="INT", IsPrimaryKey=true)]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResouceName", DbType="NVARCHAR(250)", CanBeNull=false)]
		public string ResouceName
		{
			get
			{
				return this._ResouceName;
			}
			set
			{
				if ((this._ResouceName != value))
				{
					this.OnResouceNameChanging(value);
					this.SendPropertyChanging();
					this._ResouceName = value;
					this.SendPropertyChanged("ResouceName");
					this.OnResouceNameChanged();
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
		/// Builds fresh args for each change so the property name travels with the event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        public override string ToString()
        {
            return ResouceName.ToString();
        }
	}
}
