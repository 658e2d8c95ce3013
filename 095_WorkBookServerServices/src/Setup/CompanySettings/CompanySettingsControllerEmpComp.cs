/*
 * Maps rows of employee-company and consolidation tables to LINQ to SQL entity classes that report
 * their own edits. Every property setter follows the same order: it returns early when the value
 * is unchanged, raises PropertyChanging, stores the value, and then raises PropertyChanged with
 * the property name. A DataContext that tracks these objects can rely on the first event to learn
 * that a change is coming before any field moves. Each class has its own static, reused
 * changing-args object and shares no other state. Database-generated identity columns are read
 * back into the objects through AutoSync.
 */
#region Using directives

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

#endregion


namespace WorkBook.Server.Services.Setup.CompanySettings
{
	// ************************************************************************
	[Table(Name="dbo.EmpComp")]
	public class EmpComp : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance with an empty property name is reused for every PropertyChanging raise in
		/// this class. This saves an allocation on each set, but a listener cannot tell from it
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// CompId and EmpId together form the primary key, so one row exists per employee per
		/// company.
		/// </summary>
		private int _CompId;
		
		private int _EmpId;
		
		/// <summary>
		/// A null here is stored as a NULL Money column, which is distinct from a limit of 0.
		/// </summary>
		private System.Nullable<decimal> _VendApprJob;
		
		private System.Nullable<decimal> _VendApprNonJob;
		
		private System.Nullable<decimal> _ApprReservation;
		
		private System.Nullable<decimal> _ApprWriteOff;
		
		private System.Nullable<decimal> _VendVouchMove;
		
		/// <summary>
		/// UpdateResId, UpdateDate and UpdateType are plain mapped columns that nothing in this
		/// class fills in automatically; callers set them like any other value.
		/// </summary>
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		/// <summary>
		/// RecId is an identity column but not part of the key, so row identity in the context
		/// still comes from CompId and EmpId.
		/// </summary>
		private int _RecId;
		
		public EmpComp()
		{
		}
		
		/// <summary>
		/// A key member. LINQ to SQL does not let the identity members of an object it already
		/// tracks change, so set this before the object is attached or inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey = true)]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// This guard means that assigning the current value raises no events. For example,
				// setting CompId to 7 when it is already 7 leaves the object unmarked as modified.
				if ((this._CompId != value))
				{
					// Raised before the assignment so that a tracker can still capture the old
					// value.
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey = true)]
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
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendApprJob", DbType="Money")]
		public System.Nullable<decimal> VendApprJob
		{
			get
			{
				return this._VendApprJob;
			}
			set
			{
				// These are lifted nullable comparisons. Null to 100 compares unequal and fires
				// both events, while null to null compares equal and does nothing.
				if ((this._VendApprJob != value))
				{
					this.SendPropertyChanging();
					this._VendApprJob = value;
					this.SendPropertyChanged("VendApprJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendApprNonJob", DbType="Money")]
		public System.Nullable<decimal> VendApprNonJob
		{
			get
			{
				return this._VendApprNonJob;
			}
			set
			{
				if ((this._VendApprNonJob != value))
				{
					this.SendPropertyChanging();
					this._VendApprNonJob = value;
					this.SendPropertyChanged("VendApprNonJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprReservation", DbType="Money")]
		public System.Nullable<decimal> ApprReservation
		{
			get
			{
				return this._ApprReservation;
			}
			set
			{
				if ((this._ApprReservation != value))
				{
					this.SendPropertyChanging();
					this._ApprReservation = value;
					this.SendPropertyChanged("ApprReservation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprWriteOff", DbType="Money")]
		public System.Nullable<decimal> ApprWriteOff
		{
			get
			{
				return this._ApprWriteOff;
			}
			set
			{
				if ((this._ApprWriteOff != value))
				{
					this.SendPropertyChanging();
					this._ApprWriteOff = value;
					this.SendPropertyChanged("ApprWriteOff");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendVouchMove", DbType="Money")]
		public System.Nullable<decimal> VendVouchMove
		{
			get
			{
				return this._VendVouchMove;
			}
			set
			{
				if ((this._VendVouchMove != value))
				{
					this.SendPropertyChanging();
					this._VendVouchMove = value;
					this.SendPropertyChanged("VendVouchMove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always re-reads RecId from the database after both insert and update. A value
		/// set here before submit is not what gets stored, because the database generates it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		/// <summary>
		/// These two fields sit after the properties above but are mapped in the same way, and both
		/// are nullable ints.
		/// </summary>
		private System.Nullable<int> _ReimbursementArpAccId;
		
		private System.Nullable<int> _DriveRegArpAccID;
		
		/// <summary>
		/// The employee's creditor accounts for reimbursements and for mileage in this company (the columns of
		/// dbo.EmpComp as the Authentication mapping holds them), read and set by the employee creditor account setup.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbursementArpAccId", DbType="Int")]
		public System.Nullable<int> ReimbursementArpAccId
		{
			get
			{
				return this._ReimbursementArpAccId;
			}
			// This setter has the same equality guard as above, so clearing an account that is
			// already null raises nothing.
			set
			{
				if ((this._ReimbursementArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ReimbursementArpAccId = value;
					this.SendPropertyChanged("ReimbursementArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegArpAccID", DbType="Int")]
		public System.Nullable<int> DriveRegArpAccID
		{
			get
			{
				return this._DriveRegArpAccID;
			}
			set
			{
				if ((this._DriveRegArpAccID != value))
				{
					this.SendPropertyChanging();
					this._DriveRegArpAccID = value;
					this.SendPropertyChanged("DriveRegArpAccID");
				}
			}
		}
		
		/// <summary>
		/// Subscribers, including a DataContext that tracks the object, hear about changes to every
		/// mapped property through these two events.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This does nothing when no handler is attached, so an object created outside a
		/// DataContext can be changed freely. It is virtual so that a derived entity can change how
		/// notification happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing args, a new args object carrying the property name is built on each
		/// call. Listeners therefore know exactly which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

    // ************************************************************************
	[Table(Name="dbo.ConsolidationOperatingComp")]
	public class ConsolidationOperatingComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This changing-args instance is separate from the one in EmpComp because static fields
		/// belong to their own class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This class has a single generated key, unlike the composite key of EmpComp.
		/// </summary>
		private int _RecordId;
		
		/// <summary>
		/// CompId and OperatingCompId are both required ints. A new object left at its defaults
		/// carries 0 in each.
		/// </summary>
		private int _CompId;
		
		private int _OperatingCompId;

		public ConsolidationOperatingComp()
		{
		}
		
		/// <summary>
		/// AutoSync.OnInsert fills RecordId from the database only after an insert. It is not
		/// refreshed on later updates.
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
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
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
				// This uses the same guard-then-notify order as every setter in this file.
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingCompId", DbType="Int NOT NULL")]
		public int OperatingCompId
		{
			get
			{
				return this._OperatingCompId;
			}
			set
			{
				if ((this._OperatingCompId != value))
				{
					this.SendPropertyChanging();
					this._OperatingCompId = value;
					this.SendPropertyChanged("OperatingCompId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	// ************************************************************************
	[Table(Name="")]
	public class ConsolidationCompany : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// ConsolidationCompany has the same key and company columns as ConsolidationOperatingComp,
		/// plus a company name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _CompId;
		
		private int _OperatingCompId;
		
		/// <summary>
		/// This reference field starts as null until it is set or loaded.
		/// </summary>
		private string _CompanyName;

		public ConsolidationCompany()
		{
		}
		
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
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingCompId", DbType="Int NOT NULL")]
		public int OperatingCompId
		{
			get
			{
				return this._OperatingCompId;
			}
			set
			{
				if ((this._OperatingCompId != value))
				{
					this.SendPropertyChanging();
					this._OperatingCompId = value;
					this.SendPropertyChanged("OperatingCompId");
				}
			}
		}
		
		/// <summary>
		/// With no DbType given, LINQ to SQL infers the column type from the string property.
		/// CanBeNull is left at its default, so a null name is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName")]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				// For strings, != compares contents. Assigning an equal name held in a different
				// string instance therefore raises no events.
				if ((this._CompanyName != value))
				{
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This has the same early exit when no handler is attached as the other classes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	// ************************************************************************
	[Table(Name="dbo.ConsolidationAccount")]
	public class ConsolidationAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This is the per-class shared changing-args instance for ConsolidationAccount.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _CompId;
		
		private int _OperatingCompId;
		
		/// <summary>
		/// OperatingAccId is required, while AccId below may be null. A row can therefore name an
		/// operating account without having a value for AccId.
		/// </summary>
		private int _OperatingAccId;
		
		private System.Nullable<int> _AccId;

		public ConsolidationAccount()
		{
		}
		
		/// <summary>
		/// Again the generated key is read back only on insert.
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
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingCompId", DbType="Int NOT NULL")]
		public int OperatingCompId
		{
			get
			{
				return this._OperatingCompId;
			}
			set
			{
				if ((this._OperatingCompId != value))
				{
					this.SendPropertyChanging();
					this._OperatingCompId = value;
					this.SendPropertyChanged("OperatingCompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccId", DbType="Int NOT NULL")]
		public int OperatingAccId
		{
			get
			{
				return this._OperatingAccId;
			}
			set
			{
				if ((this._OperatingAccId != value))
				{
					this.SendPropertyChanging();
					this._OperatingAccId = value;
					this.SendPropertyChanged("OperatingAccId");
				}
			}
		}
		
		/// <summary>
		/// Because AccId is nullable, assigning null is a real change when a value was set before,
		/// and both events fire.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				// Going from 12 to null compares unequal, so the field is cleared and
				// PropertyChanged("AccId") is raised.
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	// ************************************************************************
	[Table(Name="")]
	public class ConsolidationAccountCompany : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This is the shared changing-args instance for ConsolidationAccountCompany.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _CompId;
		
		private int _OperatingCompId;
		
		private int _OperatingAccId;
		
		private System.Nullable<int> _AccId;
		
		/// <summary>
		/// OperatingAccount, CompanyName and ConsolidationCompanyAccountId are extra columns that
		/// ConsolidationAccount does not have.
		/// </summary>
		private string _OperatingAccount;
		
		private string _CompanyName;
		
		/// <summary>
		/// This is null when no value is present, and 0 is never treated as absent.
		/// </summary>
		private System.Nullable<int> _ConsolidationCompanyAccountId;

		public ConsolidationAccountCompany()
		{
		}
		
		/// <summary>
		/// The key is generated by the database and synced back on insert, the same as in the other
		/// consolidation classes.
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
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingCompId", DbType="Int NOT NULL")]
		public int OperatingCompId
		{
			get
			{
				return this._OperatingCompId;
			}
			set
			{
				if ((this._OperatingCompId != value))
				{
					this.SendPropertyChanging();
					this._OperatingCompId = value;
					this.SendPropertyChanged("OperatingCompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccId", DbType="Int NOT NULL")]
		public int OperatingAccId
		{
			get
			{
				return this._OperatingAccId;
			}
			set
			{
				if ((this._OperatingAccId != value))
				{
					this.SendPropertyChanging();
					this._OperatingAccId = value;
					this.SendPropertyChanged("OperatingAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccount")]
		public string OperatingAccount
		{
			get
			{
				return this._OperatingAccount;
			}
			set
			{
				if ((this._OperatingAccount != value))
				{
					this.SendPropertyChanging();
					this._OperatingAccount = value;
					this.SendPropertyChanged("OperatingAccount");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks CompanyName as a non-nullable column. The setter itself still
		/// accepts null, because nothing here checks for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", CanBeNull=false)]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				// Going from null to "A" compares unequal and notifies; going from "A" to "A" does
				// nothing.
				if ((this._CompanyName != value))
				{
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the type is inferred from the nullable int, which makes the
		/// column nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationCompanyAccountId")]
		public System.Nullable<int> ConsolidationCompanyAccountId
		{
			get
			{
				return this._ConsolidationCompanyAccountId;
			}
			set
			{
				// A change from 3 to 3 is skipped, while a change from 3 to null raises both
				// events.
				if ((this._ConsolidationCompanyAccountId != value))
				{
					this.SendPropertyChanging();
					this._ConsolidationCompanyAccountId = value;
					this.SendPropertyChanged("ConsolidationCompanyAccountId");
				}
			}
		}

		/// <summary>
		/// These events work like those in the other entity classes: changing first, then changed
		/// with the property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check means raising the event costs nothing while the object is untracked.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A fresh args object is built per call so each notification carries its own property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
