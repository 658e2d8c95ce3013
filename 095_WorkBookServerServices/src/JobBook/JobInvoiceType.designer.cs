#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class JobInvoiceType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<short> _InvoiceTypeId;

		private string _InvoiceTypeName;

    #region Extensibility Method Definitions

    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnInvoiceTypeIdChanging(System.Nullable<short> value);
    partial void OnInvoiceTypeIdChanged();
    partial void OnInvoiceTypeNameChanging(string value);
    partial void OnInvoiceTypeNameChanged();
    #endregion
		
		public JobInvoiceType()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeId", IsPrimaryKey=true)]
		public System.Nullable<short> InvoiceTypeId
		{
			get
			{
				return this._InvoiceTypeId;
			}
			set
			{
				if ((this._InvoiceTypeId != value))
				{
          this.OnInvoiceTypeIdChanging(value);
          this.SendPropertyChanging();
					this._InvoiceTypeId = value;
          this.SendPropertyChanged("InvoiceTypeId");
          this.OnInvoiceTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeName", CanBeNull=false)]
		public string InvoiceTypeName
		{
			get
			{
				return this._InvoiceTypeName;
			}
			set
			{
				if ((this._InvoiceTypeName != value))
				{
          this.OnInvoiceTypeNameChanging(value);
          this.SendPropertyChanging();
					this._InvoiceTypeName = value;
          this.SendPropertyChanged("InvoiceTypeName");
          this.OnInvoiceTypeNameChanged();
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
