/*
 * Maps one row of the dbo.CreditorInvoiceRoles table to an object for LINQ to SQL. It uses the
 * same notification scheme as the approver entity: each setter compares the new value with the
 * backing field and, only when they differ, raises PropertyChanging, assigns, and raises
 * PropertyChanged. Besides keys and amounts, the row carries six independent boolean columns named
 * with the suffixes 0 to 5. All of them are NOT NULL, so they always hold true or false. RecordID
 * is the identity key and is produced by the database, not assigned by callers.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CreditorInvoiceRoles")]
	public class CreditorInvoiceRole : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Static and shared by all instances, so raising PropertyChanging never allocates. Because
		/// the arguments are the same for every property, a handler cannot learn from them which
		/// member is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecordID;

		private int _RoleId;

		private int _CompId;

		private System.Nullable<int> _Priority;

		private System.Nullable<decimal> _TriggerAmount;

		private System.Nullable<int> _ResourcId;

		private bool _AllowMove;

		private bool _IsActive;

		private System.Nullable<int> _TriggerLevelId;

		private string _DevComment;

		private bool _ValidForVouchType0;

		private bool _ValidForVouchType1;

		private bool _ValidForVouchType2;

		private bool _ValidForVouchType3;

		private bool _ValidForVouchType4;

		private bool _ValidForVouchType5;

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Leaves every field at its CLR default: ints 0, nullable columns null, flags false and
		/// DevComment null. A freshly constructed row therefore has all six boolean columns false
		/// until set.
		/// </summary>
		public CreditorInvoiceRole()
		{
		}
		
		/// <summary>
		/// The key is database-generated and synchronised back on insert. Code that needs the key
		/// of a newly added row must read it after the insert has been submitted, not before.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					// The changing notification precedes the assignment so listeners still see the
					// prior value; swapping the order would make the old value unrecoverable for
					// them.
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Int NOT NULL")]
		public int RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int")]
		public System.Nullable<int> Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				// Comparison uses lifted != on int?. For example, null to null raises no events,
				// null to 3 raises both, and 3 to 3 raises none.
				if ((this._Priority != value))
				{
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
				}
			}
		}
		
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
		
		/// <summary>
		/// Nullable int column. Unlike CompId and RoleId, it may be left null in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcId", DbType="Int")]
		public System.Nullable<int> ResourcId
		{
			get
			{
				return this._ResourcId;
			}
			set
			{
				if ((this._ResourcId != value))
				{
					this.SendPropertyChanging();
					this._ResourcId = value;
					this.SendPropertyChanged("ResourcId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TriggerLevelId", DbType="Int")]
		public System.Nullable<int> TriggerLevelId
		{
			get
			{
				return this._TriggerLevelId;
			}
			set
			{
				if ((this._TriggerLevelId != value))
				{
					this.SendPropertyChanging();
					this._TriggerLevelId = value;
					this.SendPropertyChanged("TriggerLevelId");
				}
			}
		}
		
		/// <summary>
		/// For strings, != compares contents, so assigning an equal but distinct string instance
		/// raises no events. The setter does not check the nvarchar(400) length; an over-long value
		/// is only rejected, if at all, when written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevComment", DbType="nvarchar(400)")]
		public string DevComment
		{
			get
			{
				return this._DevComment;
			}
			set
			{
				if ((this._DevComment != value))
				{
					this.SendPropertyChanging();
					this._DevComment = value;
					this.SendPropertyChanged("DevComment");
				}
			}
		}
		
		/// <summary>
		/// This and the five following flags are each a separate NOT NULL bit column with identical
		/// setter logic. Adding another one requires both a new field and a new mapped property
		/// with its own name string in SendPropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidForVouchType0", DbType="Bit NOT NULL")]
		public bool ValidForVouchType0
		{
			get
			{
				return this._ValidForVouchType0;
			}
			set
			{
				if ((this._ValidForVouchType0 != value))
				{
					this.SendPropertyChanging();
					this._ValidForVouchType0 = value;
					// The string passed must match the property name exactly, since
					// PropertyChanged handlers receive only this text to identify what changed.
					this.SendPropertyChanged("ValidForVouchType0");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidForVouchType1", DbType="Bit NOT NULL")]
		public bool ValidForVouchType1
		{
			get
			{
				return this._ValidForVouchType1;
			}
			set
			{
				if ((this._ValidForVouchType1 != value))
				{
					this.SendPropertyChanging();
					this._ValidForVouchType1 = value;
					this.SendPropertyChanged("ValidForVouchType1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidForVouchType2", DbType="Bit NOT NULL")]
		public bool ValidForVouchType2
		{
			get
			{
				return this._ValidForVouchType2;
			}
			set
			{
				if ((this._ValidForVouchType2 != value))
				{
					this.SendPropertyChanging();
					this._ValidForVouchType2 = value;
					this.SendPropertyChanged("ValidForVouchType2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidForVouchType3", DbType="Bit NOT NULL")]
		public bool ValidForVouchType3
		{
			get
			{
				return this._ValidForVouchType3;
			}
			set
			{
				if ((this._ValidForVouchType3 != value))
				{
					this.SendPropertyChanging();
					this._ValidForVouchType3 = value;
					this.SendPropertyChanged("ValidForVouchType3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidForVouchType4", DbType="Bit NOT NULL")]
		public bool ValidForVouchType4
		{
			get
			{
				return this._ValidForVouchType4;
			}
			set
			{
				if ((this._ValidForVouchType4 != value))
				{
					this.SendPropertyChanging();
					this._ValidForVouchType4 = value;
					this.SendPropertyChanged("ValidForVouchType4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidForVouchType5", DbType="Bit NOT NULL")]
		public bool ValidForVouchType5
		{
			get
			{
				return this._ValidForVouchType5;
			}
			set
			{
				if ((this._ValidForVouchType5 != value))
				{
					this.SendPropertyChanging();
					this._ValidForVouchType5 = value;
					this.SendPropertyChanged("ValidForVouchType5");
				}
			}
		}

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Advanced users may inherit from DataContext")]
    protected virtual void SendPropertyChanging()
    {
      // Skipped when nothing is subscribed; the setter still writes the field, so changes made
      // while no handler is subscribed raise no notification.
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Advanced users may inherit from DataContext")]
    protected virtual void SendPropertyChanged(String propertyName)
    {
      // Virtual so a derived entity can hook into every property change in one place instead of
      // overriding each setter.
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
	}
}
