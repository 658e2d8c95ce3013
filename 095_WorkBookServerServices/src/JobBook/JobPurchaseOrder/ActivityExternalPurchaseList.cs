/*
 * Maps dbo.ActivityExternalPurchaseList rows, an activity text keyed by AID, for LINQ to SQL with
 * change notifications. Each setter compares the new value, raises PropertyChanging, stores the
 * value and raises PropertyChanged, so the data context can note the original state before the
 * first edit.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ActivityExternalPurchaseList (dbo.ActivityExternalPurchaseList) of the JobPurchaseOrderDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActivityExternalPurchaseList")]
	public partial class ActivityExternalPurchaseList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call;
		/// listeners learn only that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ActText;

		private int _AID;

		public ActivityExternalPurchaseList()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActText", DbType="NVarChar(250)")]
		public string ActText
		{
			get
			{
				return this._ActText;
			}
			set
			{
				// Setting the same string again raises no events, so the entity is not marked as
				// changed.
				if ((this._ActText != value))
				{
					this.SendPropertyChanging();
					this._ActText = value;
					this.SendPropertyChanged("ActText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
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
