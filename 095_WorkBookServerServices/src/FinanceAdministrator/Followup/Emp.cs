/*
 * Maps each row of the dbo.Emp table to an Emp object holding an id, a name and a company id, and
 * reports each effective change of these values through the two change-notification events. Every
 * setter compares first, then raises PropertyChanging, stores the value and raises PropertyChanged
 * with the property's name, so a listener can see the old value before it is replaced.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Built once and shared by all Emp instances, so raising PropertyChanging allocates
		/// nothing; it carries no specific property name, so a handler only learns that some value
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _EmpId;
		
		private string _EmpName;
		
		private int _CompId;

    /// <summary>
    /// Leaves every field at its default: EmpId and CompId are 0 and EmpName is null until set.
    /// </summary>
    public Emp()
    {
    }

    /// <summary>
    /// IsPrimaryKey makes EmpId the key LINQ to SQL uses to match objects to rows; Storage points
    /// at the field, so values loaded from the database skip this setter and raise no events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
    public int EmpId
    {
      get
      {
        return this._EmpId;
      }
      set
      {
        // Assigning the current value, such as 7 over 7, raises neither event.
        if ((this._EmpId != value))
        {
          this.SendPropertyChanging();
          this._EmpId = value;
          this.SendPropertyChanged("EmpId");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
    public string EmpName
    {
      get
      {
        return this._EmpName;
      }
      set
      {
        // String != compares content, so assigning an equal string from another instance raises
        // nothing.
        if ((this._EmpName != value))
        {
          this.SendPropertyChanging();
          this._EmpName = value;
          this.SendPropertyChanged("EmpName");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
    public int CompId
    {
      get
      {
        return this._CompId;
      }
      set
      {
        if ((this._CompId != value))
        {
          this.SendPropertyChanging();
          this._CompId = value;
          this.SendPropertyChanged("CompId");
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
#pragma warning restore 1591
