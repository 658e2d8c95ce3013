/*
 * Maps the same dbo.TaskPhs table as TaskPh, but only the plan number, phase number and phase
 * name, and it raises change notices so LINQ to SQL can track edits. Each setter raises
 * PropertyChanging, writes the field and raises PropertyChanged, and it does so only when the
 * value differs.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TaskPhase (dbo.TaskPhs) of the RecordAbsenceDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskPhs")]
	public partial class TaskPhase : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _PhsName;

		private int _PhsNo;

		private int _PlanId;

		public TaskPhase()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsName", DbType="NVarChar(255)")]
		public string PhsName
		{
			get
			{
				return this._PhsName;
			}
			set
			{
				if ((this._PhsName != value))
				{
					this.SendPropertyChanging();
					this._PhsName = value;
					this.SendPropertyChanged("PhsName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
				}
			}
		}

		/// <summary>
		/// Forms the composite key together with PhsNo, so a tracked TaskPhase is identified by
		/// both values. LINQ to SQL rejects a change to either value on an object it already tracks
		/// when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Guards against the case of no subscribers. Because the argument is the shared one with
		/// an empty name, listeners learn only that some property is about to change.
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
