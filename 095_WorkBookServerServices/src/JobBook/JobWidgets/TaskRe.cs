/*
 * Maps dbo.TaskRes rows, each linking a TaskId to an optional ResId. The setters raise
 * PropertyChanging before the field is written and PropertyChanged with the property name after,
 * and raise nothing when the value is unchanged.
 */
namespace WorkBook.Server.Services.JobBook.JobWidgets
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TaskRe (dbo.TaskRes) of the JobTaskWidgetDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskRes")]
	public partial class TaskRe : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _ResId;

		private int _TaskId;

		private int _TaskResId;

		public TaskRe()
		{
		}

		/// <summary>
		/// ResId is nullable, so a row may name a task without a resource; TaskId is NOT NULL and
		/// is 0 on a new object until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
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

		/// <summary>
		/// The database assigns TaskResId on insert, and AutoSync.OnInsert makes LINQ to SQL read
		/// the new value back into the object after SubmitChanges, so until then it is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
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
