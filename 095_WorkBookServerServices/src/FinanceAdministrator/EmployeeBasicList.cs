/*
 * Maps each row of the employee list table onto an object with three columns, for use with LINQ to
 * SQL. Each property setter does nothing when the new value equals the stored one. Otherwise it
 * runs these steps in order: the partial changing hook, the PropertyChanging event, the field
 * assignment, the PropertyChanged event with the property's name, and the partial changed hook.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[Table(Name="dbo.EmpListBasic")]
	public partial class EmployeeBasicList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners are not
		/// told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private string _EmpName;
		
		private int _SortOrder;
		
		#region Extensibility Method Declarations
		partial void OnEmpIdChanging(int value);
		partial void OnEmpIdChanged();
		partial void OnEmpNameChanging(string value);
		partial void OnEmpNameChanged();
		partial void OnSortOrderChanging(int value);
		partial void OnSortOrderChanged();
		#endregion

		public EmployeeBasicList()
		{
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads the generated
		/// value back into the object after an insert.
		/// </summary>
		[Column(Storage="_EmpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		[Column(Storage="_EmpName", DbType="NVarChar(257) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// String inequality compares content, so assigning an equal string raises no
				// events.
				if ((this._EmpName != value))
				{
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		[Column(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.OnSortOrderChanging(value);
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
					this.OnSortOrderChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before the field is assigned, so listeners still see the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new event argument on each call that carries the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
