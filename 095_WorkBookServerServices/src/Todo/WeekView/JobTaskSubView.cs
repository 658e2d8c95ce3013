/*
 * Holds one row of dbo.JobTaskSubView for LINQ to SQL, which fills the private fields directly
 * through each column's Storage name, so loading a row raises no events. After that, each public
 * setter compares the new value with its field and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. This
 * lets a DataContext track edits and lets bound views refresh. RecId alone is the key, and a row
 * whose TaskId is null never equals a given task id in a filter.
 */
namespace WorkBook.Server.Services.Todo.WeekView
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of the view dbo.JobTaskSubView of the week view's data context (WeekViewRessource.cs); columns and key as the client proxy in 083 (Server/Services/Todo/WeekView/JobTaskSubView.cs) shows them (lengths not shown there).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobTaskSubView")]
	public partial class JobTaskSubView : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance is shared by all rows and setters, so no allocation happens per change; it
		/// names no property, so a PropertyChanging listener cannot tell which member is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecId;

		private System.DateTime _RegDate;

		private string _RegDescr;

		private System.Nullable<decimal> _RegHrs;

		private string _ResInitials;

		private System.Nullable<int> _TaskId;

		public JobTaskSubView()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// The inequality guard keeps a set to the same value, such as RecId 7 set to 7
				// again, from raising either event or marking the row as changed.
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this.SendPropertyChanging();
					this._RegDescr = value;
					this.SendPropertyChanged("RegDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This must run before the field is written: a DataContext that sees
		/// INotifyPropertyChanging copies a row's original values when this event fires, and works
		/// out the row's changes from that copy at submit.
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
}
