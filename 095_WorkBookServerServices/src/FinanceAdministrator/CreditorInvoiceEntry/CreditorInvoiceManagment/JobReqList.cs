/*
 * Carries a requisition id and title as a LINQ to SQL mapped row with change notification. Each
 * setter compares with the stored value first, so repeated assignments of the same value stay
 * silent. A real change calls the Changing hook, raises PropertyChanging, writes, raises
 * PropertyChanged and calls the Changed hook, in that order. ToString returns the title.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
	public partial class JobReqList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, allocation-free args for PropertyChanging; the empty name means no property is
		/// singled out.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ReqId;
		
		private string _JobReqTitle;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnReqIdChanging(int value);
		partial void OnReqIdChanged();
		partial void OnJobReqTitleChanging(string value);
		partial void OnJobReqTitleChanged();
		#endregion

        public JobReqList()
        {
            OnCreated();
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int", IsPrimaryKey=true)]
		public int ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				if ((this._ReqId != value))
				{
					this.OnReqIdChanging(value);
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
					this.OnReqIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL together with CanBeNull=false states that the title column holds
		/// no null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobReqTitle", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string JobReqTitle
		{
			get
			{
				return this._JobReqTitle;
			}
			set
			{
				// Order matters for trackers: PropertyChanging fires while the field still holds
				// the old title.
				if ((this._JobReqTitle != value))
				{
					this.OnJobReqTitleChanging(value);
					this.SendPropertyChanging();
					this._JobReqTitle = value;
					this.SendPropertyChanged("JobReqTitle");
					this.OnJobReqTitleChanged();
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
        public override string ToString()
        {
            return JobReqTitle.ToString();
        }
	}
}
