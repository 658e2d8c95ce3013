/*
 * Maps each row of dbo.JobTalratorMonthlyAdjustmentList to an object for LINQ to SQL, with one
 * property per column and JobID as the identity key. Every setter follows the same pattern. It
 * does nothing when the new value equals the stored one. Otherwise it raises PropertyChanging,
 * stores the value, then raises PropertyChanged with the property name. That order lets a tracking
 * DataContext record original values before the first change and lets bound views refresh
 * afterwards. ToString gives a short label built from the job id, job name and customer name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Todo.Approval
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobTalratorMonthlyAdjustmentList")]
	public partial class JobTalratorMonthlyAdjustmentList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared PropertyChanging argument with an empty property name is reused by every
		/// setter, so nothing is allocated per change. As a result, PropertyChanging listeners
		/// learn only that this object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobName;
		
		private string _CustName;
		
		private string _CompInitial;
		
		private int _CompId;
		
		private int _JobStatusID;
		
		/// <summary>
		/// Non-nullable because the column is NOT NULL, so a freshly constructed instance holds
		/// DateTime.MinValue here rather than null.
		/// </summary>
		private System.DateTime _JobEndDate;
		
		private int _ProjectManagerResourceId;
		
		private string _ProjectManagerName;
		
		private string _ProjectManagerInitials;
		
		/// <summary>
		/// The nullable date and decimal fields map columns without NOT NULL. A database NULL
		/// arrives as null, not as zero or a default date.
		/// </summary>
		private System.Nullable<System.DateTime> _LastAdjustmentDate;
		
		private System.Nullable<System.DateTime> _NewAdjustmentDate;
		
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _TotalExpense;
		
		private System.Nullable<decimal> _TotalAdjustment;
		
		private System.Nullable<decimal> _TotalPartInvoice;
		
		private System.Nullable<decimal> _JobValue;
		
		private System.Nullable<System.DateTime> _ReleaseNotificatonDate;

    public JobTalratorMonthlyAdjustmentList()
    {
    }

    /// <summary>
    /// IsPrimaryKey makes JobID the identity, so a tracking DataContext hands back the same
    /// instance for rows with the same JobID. Storage names the backing field, which LINQ to SQL
    /// fills directly when loading a row, so loading skips this setter and its events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
    public int JobID
    {
      get
      {
        return this._JobID;
      }
      set
      {
        // Comparing first means that assigning the current value again raises no events and is not
        // recorded as a change.
        if ((this._JobID != value))
        {
          // Changing must be raised before the field is overwritten so a tracker can snapshot the
          // old value. Swapping these lines would make the new value look like the original.
          this.SendPropertyChanging();
          this._JobID = value;
          this.SendPropertyChanged("JobID");
        }
      }
    }

    /// <summary>
    /// CanBeNull=false mirrors the NOT NULL column, but the setter itself performs no null check.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
    public string JobName
    {
      get
      {
        return this._JobName;
      }
      set
      {
        // For strings, != compares contents, so assigning an equal string held in a different
        // instance raises no events.
        if ((this._JobName != value))
        {
          this.SendPropertyChanging();
          this._JobName = value;
          this.SendPropertyChanged("JobName");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
    public string CustName
    {
      get
      {
        return this._CustName;
      }
      set
      {
        if ((this._CustName != value))
        {
          this.SendPropertyChanging();
          this._CustName = value;
          this.SendPropertyChanged("CustName");
        }
      }
    }

    /// <summary>
    /// No NOT NULL here, so CompInitial may be null. NVarChar(6) limits the length only in the
    /// database, not in this setter.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
    public string CompInitial
    {
      get
      {
        return this._CompInitial;
      }
      set
      {
        if ((this._CompInitial != value))
        {
          this.SendPropertyChanging();
          this._CompInitial = value;
          this.SendPropertyChanged("CompInitial");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
    public int JobStatusID
    {
      get
      {
        return this._JobStatusID;
      }
      set
      {
        if ((this._JobStatusID != value))
        {
          this.SendPropertyChanging();
          this._JobStatusID = value;
          this.SendPropertyChanged("JobStatusID");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
    public System.DateTime JobEndDate
    {
      get
      {
        return this._JobEndDate;
      }
      set
      {
        if ((this._JobEndDate != value))
        {
          this.SendPropertyChanging();
          this._JobEndDate = value;
          this.SendPropertyChanged("JobEndDate");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerResourceId", DbType="Int NOT NULL")]
    public int ProjectManagerResourceId
    {
      get
      {
        return this._ProjectManagerResourceId;
      }
      set
      {
        if ((this._ProjectManagerResourceId != value))
        {
          this.SendPropertyChanging();
          this._ProjectManagerResourceId = value;
          this.SendPropertyChanged("ProjectManagerResourceId");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
    public string ProjectManagerName
    {
      get
      {
        return this._ProjectManagerName;
      }
      set
      {
        if ((this._ProjectManagerName != value))
        {
          this.SendPropertyChanging();
          this._ProjectManagerName = value;
          this.SendPropertyChanged("ProjectManagerName");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerInitials", DbType="NVarChar(50)")]
    public string ProjectManagerInitials
    {
      get
      {
        return this._ProjectManagerInitials;
      }
      set
      {
        if ((this._ProjectManagerInitials != value))
        {
          this.SendPropertyChanging();
          this._ProjectManagerInitials = value;
          this.SendPropertyChanged("ProjectManagerInitials");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAdjustmentDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> LastAdjustmentDate
    {
      get
      {
        return this._LastAdjustmentDate;
      }
      set
      {
        // This is a lifted nullable comparison. Null to null counts as equal and raises nothing,
        // while null to a date, or a date to null, counts as a change.
        if ((this._LastAdjustmentDate != value))
        {
          this.SendPropertyChanging();
          this._LastAdjustmentDate = value;
          this.SendPropertyChanged("LastAdjustmentDate");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewAdjustmentDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> NewAdjustmentDate
    {
      get
      {
        return this._NewAdjustmentDate;
      }
      set
      {
        if ((this._NewAdjustmentDate != value))
        {
          this.SendPropertyChanging();
          this._NewAdjustmentDate = value;
          this.SendPropertyChanged("NewAdjustmentDate");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
    public string CurrencyCode
    {
      get
      {
        return this._CurrencyCode;
      }
      set
      {
        if ((this._CurrencyCode != value))
        {
          this.SendPropertyChanging();
          this._CurrencyCode = value;
          this.SendPropertyChanged("CurrencyCode");
        }
      }
    }

    /// <summary>
    /// The decimal columns differ in scale: TotalExpense keeps 6 decimal places, TotalPartInvoice
    /// and JobValue keep 2, and TotalAdjustment is SQL Server money with 4. For example, 1.234567
    /// is kept whole in TotalExpense but loses digits when stored in the others.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalExpense", DbType="Decimal(38,6)")]
    public System.Nullable<decimal> TotalExpense
    {
      get
      {
        return this._TotalExpense;
      }
      set
      {
        if ((this._TotalExpense != value))
        {
          this.SendPropertyChanging();
          this._TotalExpense = value;
          this.SendPropertyChanged("TotalExpense");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAdjustment", DbType="Money")]
    public System.Nullable<decimal> TotalAdjustment
    {
      get
      {
        return this._TotalAdjustment;
      }
      set
      {
        if ((this._TotalAdjustment != value))
        {
          this.SendPropertyChanging();
          this._TotalAdjustment = value;
          this.SendPropertyChanged("TotalAdjustment");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPartInvoice", DbType="Decimal(38,2)")]
    public System.Nullable<decimal> TotalPartInvoice
    {
      get
      {
        return this._TotalPartInvoice;
      }
      set
      {
        if ((this._TotalPartInvoice != value))
        {
          this.SendPropertyChanging();
          this._TotalPartInvoice = value;
          this.SendPropertyChanged("TotalPartInvoice");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobValue", DbType="Decimal(38,2)")]
    public System.Nullable<decimal> JobValue
    {
      get
      {
        return this._JobValue;
      }
      set
      {
        if ((this._JobValue != value))
        {
          this.SendPropertyChanging();
          this._JobValue = value;
          this.SendPropertyChanged("JobValue");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReleaseNotificatonDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> ReleaseNotificatonDate
    {
      get
      {
        return this._ReleaseNotificatonDate;
      }
      set
      {
        if ((this._ReleaseNotificatonDate != value))
        {
          this.SendPropertyChanging();
          this._ReleaseNotificatonDate = value;
          this.SendPropertyChanged("ReleaseNotificatonDate");
        }
      }
    }

    /// <summary>
    /// Example: JobID 42, JobName "Setup" and CustName "North" give "42 - Setup. North". A null
    /// name is formatted as an empty string.
    /// </summary>
    public override string ToString()
    {
      return string.Format("{0} - {1}. {2}", JobID, JobName, CustName);
    }

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Called by every setter before the field changes, using the shared empty-name argument. The
    /// null check skips the call when there are no subscribers.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    /// <summary>
    /// A new argument carrying the property name is created on each call, so PropertyChanged
    /// listeners, unlike PropertyChanging ones, learn exactly which property changed.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
	}
}
