namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity of the JobPurchaseOrderDataClassesDataContext's Apprs table (dbo.Appr by the designer's naming). Nothing in the
	/// tree queries it or reads a member of it, and no client proxy shows its columns, so no column is mapped here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Appr")]
	public partial class Appr : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public Appr()
		{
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
