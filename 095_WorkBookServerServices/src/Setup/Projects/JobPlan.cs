/*
 * Maps one row of dbo.JobPlan for LINQ to SQL as a plan key and the job it belongs to. Each
 * property setter raises PropertyChanging before storing a new value and PropertyChanged after, so
 * a tracking DataContext learns of the change, while assigning an equal value raises nothing.
 */
namespace WorkBook.Server.Services.Setup.Projects
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// JobPlan (dbo.JobPlan) of the JobTemplateDataClassesDataContext: the plan's key and its job, which the template list reads (as the part's other dbo.JobPlan entities map them).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPlan")]
	public partial class JobPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every change notice, so PropertyChanging listeners get an empty property name
		/// and cannot tell which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PlanId;

		private int _JobId;

		public JobPlan()
		{
		}

		/// <summary>
		/// The database assigns this identity on insert and AutoSync.OnInsert reads it back, so a
		/// new plan holds 0 until SubmitChanges has inserted it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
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
