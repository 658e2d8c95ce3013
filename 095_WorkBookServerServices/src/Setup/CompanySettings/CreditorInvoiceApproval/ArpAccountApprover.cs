/*
 * Maps one row of the dbo.ArpAccountApprover table to an object for LINQ to SQL, with one property
 * per column. Every setter follows the same pattern: it returns early when the value is unchanged,
 * and otherwise raises PropertyChanging, writes the backing field, then raises PropertyChanged
 * with the property's name. A DataContext subscribing to these events can detect which entities
 * became dirty before SubmitChanges. The key is filled in by the database on insert rather than by
 * callers.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccountApprover")]
	public class ArpAccountApprover : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance is handed to every PropertyChanging handler, so a setter allocates
		/// nothing for that event. Handlers receive the same arguments whatever property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecordId;

		private int _ArpAccId;

		private int _ResourceId;

		private System.Nullable<int> _Priority;

		private System.Nullable<decimal> _TriggerAmount;

		private bool _AllowMove;

		private bool _IsActive;

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;
		
		public ArpAccountApprover()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the identity value comes from the database.
		/// After an insert is submitted, it is read back into _RecordId, so on a new, unsaved
		/// instance the value is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					// Raised before the field is written so a listener such as a change tracker
					// can still observe the old value; moving the assignment above this call would
					// hand it the new value instead.
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int")]
		public System.Nullable<int> Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal and null versus any number as
				// different. Setting null over null raises nothing, while setting 5 over null
				// raises both events.
				if ((this._Priority != value))
				{
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
				}
			}
		}
		
		/// <summary>
		/// Nullable column with scale 2. The setter does no rounding, so a value like 1.005 stays
		/// as is in memory until it is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TriggerAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TriggerAmount
		{
			get
			{
				return this._TriggerAmount;
			}
			set
			{
				if ((this._TriggerAmount != value))
				{
					this.SendPropertyChanging();
					this._TriggerAmount = value;
					this.SendPropertyChanged("TriggerAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMove", DbType="Bit NOT NULL")]
		public bool AllowMove
		{
			get
			{
				return this._AllowMove;
			}
			set
			{
				if ((this._AllowMove != value))
				{
					this.SendPropertyChanging();
					this._AllowMove = value;
					this.SendPropertyChanged("AllowMove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Advanced users may inherit from DataContext")]
    protected virtual void SendPropertyChanging()
    {
      // With no subscribers the setter still updates the field; only the notification is skipped.
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Advanced users may inherit from DataContext")]
    protected virtual void SendPropertyChanged(String propertyName)
    {
      // A new PropertyChangedEventArgs is created per change because, unlike the changing event,
      // it carries the specific property name.
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
	}
}
