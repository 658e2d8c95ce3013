/*
 * Maps one row of the dbo.Job table to an object for LINQ to SQL. JobId is the primary key, and
 * CompanyId is read from and written to the SelId column. Each setter acts only on a real change,
 * raising the changing event before it stores the value and the changed event after.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _JobId;
		
		private System.Nullable<int> _CompanyId;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnCompanyIdChanging(System.Nullable<int> value);
    partial void OnCompanyIdChanged();
    #endregion
		
		public Job()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				// An equal value returns early with no hook or event, so assigning the current
				// JobId again leaves the entity unmodified.
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					// Raised before the field is overwritten, so a listener such as a change
					// tracker can still read the old value.
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		/// <summary>
		/// In SQL the column is SelId, not CompanyId. The lifted != below treats two nulls as
		/// equal, so null to null raises nothing, while null to 7 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SelId", Storage="_CompanyId", DbType="Int")]
		public System.Nullable<int> CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					this.OnCompanyIdChanging(value);
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
					this.OnCompanyIdChanged();
				}
			}
		}

	#region INotifyPropertyChanging Members

	public event PropertyChangingEventHandler PropertyChanging;
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	#endregion

	#region INotifyPropertyChanged Members

	public event PropertyChangedEventHandler PropertyChanged;

	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	#endregion
}
}
#pragma warning restore 1591
