/*
 * Maps one node of a job tree to LINQ to SQL columns. NodeId is the primary key, and the parent,
 * customer, job, task and task status keys are all nullable. Every property setter follows the
 * same order: it skips equal values, raises PropertyChanging before the field is written, stores
 * the value, then raises PropertyChanged with the property name. That order lets a change tracker
 * listening to the first event capture the old state.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense
{
	[Table(Name="")]
	public class JobTreeViewAddJobEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This instance is static and reused by every setter, so PropertyChanging always carries
		/// an empty property name rather than the name of the property about to change, and
		/// listeners cannot rely on that name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _NodeId;

		private System.Nullable<int> _ParentNodeId;

		private string _NodeText;

		private System.Nullable<int> _CustId;

		private System.Nullable<int> _JobId;

		private System.Nullable<int> _TaskId;

		private System.Nullable<int> _TaskStatusId;

		public JobTreeViewAddJobEntry() {}
		
		[Column(Storage="_NodeId", IsPrimaryKey=true)]
		public int NodeId
		{
			get
			{
				return this._NodeId;
			}
			set
			{
				// Assigning the value already held raises neither event.
				if ((this._NodeId != value))
				{
					this.SendPropertyChanging();
					this._NodeId = value;
					this.SendPropertyChanged("NodeId");
				}
			}
		}
		
		[Column(Storage="_ParentNodeId")]
		public System.Nullable<int> ParentNodeId
		{
			get
			{
				return this._ParentNodeId;
			}
			set
			{
				// The lifted != on Nullable<int> treats null and 5 as different but null and null
				// as equal, so clearing an already null parent fires nothing.
				if ((this._ParentNodeId != value))
				{
					this.SendPropertyChanging();
					this._ParentNodeId = value;
					this.SendPropertyChanged("ParentNodeId");
				}
			}
		}
		
		[Column(Storage="_NodeText")]
		public string NodeText
		{
			get
			{
				return this._NodeText;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string instance
				// raises no events.
				if ((this._NodeText != value))
				{
					this.SendPropertyChanging();
					this._NodeText = value;
					this.SendPropertyChanged("NodeText");
				}
			}
		}
		
		[Column(Storage="_CustId")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[Column(Storage="_JobId")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[Column(Storage="_TaskId")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
		[Column(Storage="_TaskStatusId")]
		public System.Nullable<int> TaskStatusId
		{
			get
			{
				return this._TaskStatusId;
			}
			set
			{
				if ((this._TaskStatusId != value))
				{
					this.SendPropertyChanging();
					this._TaskStatusId = value;
					this.SendPropertyChanged("TaskStatusId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Runs before the backing field changes; the null check skips raising the event when there
		/// are no subscribers.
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
				// A new args object is built on each call, unlike the shared instance used for
				// PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
