/*
 * Maps the task-resource key and the remaining-hours estimate of dbo.TaskRes for LINQ to SQL. A
 * setter that receives a value equal to the stored one raises no events, so the entity is not
 * marked as changed.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Task resource row (dbo.TaskRes) of the ConversationFollowupDataClassesDataContext; only the members UpdateTaskListEtcRequest uses (TaskResId key and HrsEstRem, as SchedulingBook's TaskRe maps them).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskRes")]
	public partial class TaskRe2 : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _TaskResId;

		private System.Nullable<decimal> _HrsEstRem;

		public TaskRe2()
		{
		}

		/// <summary>
		/// Generated by the database and read back after insert through the storage field, so a
		/// value set before inserting is not sent.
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

		/// <summary>
		/// The Money column keeps four decimal places. Decimal comparison ignores trailing zeros,
		/// so setting 2.50 over 2.5, or null over null, raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsEstRem", DbType="Money")]
		public System.Nullable<decimal> HrsEstRem
		{
			get
			{
				return this._HrsEstRem;
			}
			set
			{
				if ((this._HrsEstRem != value))
				{
					this.SendPropertyChanging();
					this._HrsEstRem = value;
					this.SendPropertyChanged("HrsEstRem");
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
