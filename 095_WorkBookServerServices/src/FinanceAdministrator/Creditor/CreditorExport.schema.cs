/*
 * Maps three database row shapes to LINQ to SQL entity classes: per-account balance rows, activity
 * log rows that link to Ress and EmpListBasic entities, and communication log rows that carry
 * account and initials columns alongside the activity fields. Every property setter follows one
 * pattern. When the new value equals the stored one it does nothing; otherwise it raises
 * PropertyChanging, writes the backing field, then raises PropertyChanged with the property's
 * name. That order lets a DataContext tracking these objects capture their state before the write
 * and learn which member changed after it. In ArpActivityLog, RespEmpId is the shared foreign key
 * behind both association properties, and the three setters keep it in step with the referenced
 * entities.
 */
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	/// <summary>
	/// One balance row per account, keyed by ArpAccId alone, so two rows with the same ArpAccId are
	/// treated as the same entity by a DataContext even if CompId differs.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpListBalance")]
	public class ArpBalanceAccount : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every PropertyChanging raise; its property name is empty,
		/// so subscribers learn only that some member of this object is about to change, not which
		/// one.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private string _ArpGrpTitle;
		
		private string _AccContact;
		
		private string _AccContactTel;
		
		private global::System.Nullable<decimal> _RemAmtTotal;
		
		private global::System.Nullable<decimal> _RemAmtDue;
		
		private int _CompId;
		
		private int _ArpAccType;
		
		private bool _IsBlocked;
		
		private string _Email;
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public ArpBalanceAccount()
		{
		}
		
		/// <summary>
		/// Primary key column: LINQ to SQL uses it for identity resolution and to locate the row
		/// when submitting updates, so changing it on a tracked entity changes which row it stands
		/// for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				// The guard makes assigning the current value a no-op with no events, so repeated
				// writes of the same id are not reported as changes.
				if ((this._ArpAccId != value))
				{
					// Raised before the field is written so a change tracker can snapshot the
					// unmodified entity; moving it after the assignment would let the tracker see
					// the new value as the original.
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks the column as required, so a null assigned here is accepted by the
		/// setter but conflicts with the NOT NULL column when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpTitle", DbType="nvarchar(255)")]
		public string ArpGrpTitle
		{
			get
			{
				return this._ArpGrpTitle;
			}
			set
			{
				if ((this._ArpGrpTitle != value))
				{
					this.SendPropertyChanging();
					this._ArpGrpTitle = value;
					this.SendPropertyChanged("ArpGrpTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContact", DbType="nvarchar(255)")]
		public string AccContact
		{
			get
			{
				return this._AccContact;
			}
			set
			{
				if ((this._AccContact != value))
				{
					this.SendPropertyChanging();
					this._AccContact = value;
					this.SendPropertyChanged("AccContact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContactTel", DbType="nvarchar(100)")]
		public string AccContactTel
		{
			get
			{
				return this._AccContactTel;
			}
			set
			{
				if ((this._AccContactTel != value))
				{
					this.SendPropertyChanging();
					this._AccContactTel = value;
					this.SendPropertyChanged("AccContactTel");
				}
			}
		}
		
		/// <summary>
		/// Nullable money value: null (no amount) and 0 are different states, so changing null to 0
		/// passes the inequality check and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtTotal", DbType="Money")]
		public global::System.Nullable<decimal> RemAmtTotal
		{
			get
			{
				return this._RemAmtTotal;
			}
			set
			{
				if ((this._RemAmtTotal != value))
				{
					this.SendPropertyChanging();
					this._RemAmtTotal = value;
					this.SendPropertyChanged("RemAmtTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtDue", DbType="Money")]
		public global::System.Nullable<decimal> RemAmtDue
		{
			get
			{
				return this._RemAmtDue;
			}
			set
			{
				if ((this._RemAmtDue != value))
				{
					this.SendPropertyChanging();
					this._RemAmtDue = value;
					this.SendPropertyChanged("RemAmtDue");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable here, whereas CommunicationLog maps a nullable CompId; values read from one
		/// class cannot be copied into the other without handling null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccType", DbType="Int NOT NULL")]
		public int ArpAccType
		{
			get
			{
				return this._ArpAccType;
			}
			set
			{
				if ((this._ArpAccType != value))
				{
					this.SendPropertyChanging();
					this._ArpAccType = value;
					this.SendPropertyChanged("ArpAccType");
				}
			}
		}
		
		/// <summary>
		/// A bool compared with != means only a real flip between true and false raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="nvarchar(250)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Virtual so a subclass can hook or suppress change notification; with no subscribers the
		/// null check skips the raise entirely.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared static args rather than allocating one per call, which is why
				// no property name reaches PropertyChanging listeners.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates new args each time so listeners receive the
		/// exact property name passed by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Activity entries for an account; RespEmpId links each entry both to a Ress and to an
	/// EmpListBasic through two foreign-key associations.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpActivityLog")]
	public class ArpActivityLog : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _ArpAccId;
		
		private global::System.Nullable<int> _RespEmpId;
		
		private global::System.Nullable<System.DateTime> _ActDate;
		
		private string _ActContact;
		
		private string _ActSubject;
		
		private string _ActDescr;
		
		private bool _Done;
		
		private global::System.Nullable<int> _UpdateResId;
		
		private global::System.Nullable<System.DateTime> _UpdateDate;
		
		private bool _IsAutoCreated;
		
		/// <summary>
		/// Holds the lazily loaded or explicitly assigned Ress; its HasLoadedOrAssignedValue flag
		/// controls whether RespEmpId may still be set directly.
		/// </summary>
		private global::System.Data.Linq.EntityRef<Ress> _Ress;
		
		private global::System.Data.Linq.EntityRef<EmpListBasic> _EmpListBasic;
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Starting both references at their default means neither association is loaded or
		/// assigned, so RespEmpId can be written freely until one of them is touched.
		/// </summary>
		public ArpActivityLog()
		{
			this._Ress = default(global::System.Data.Linq.EntityRef<Ress>);
			this._EmpListBasic = default(global::System.Data.Linq.EntityRef<EmpListBasic>);
		}
		
		/// <summary>
		/// Identity column filled by the database: LINQ to SQL leaves it out of the INSERT and
		/// reads it back after insert, so a new entry reads 0 until changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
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
		
		/// <summary>
		/// Nullable foreign key shared by the Ress and EmpListBasic associations; null means no
		/// responsible record is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public global::System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					// Once either association has been loaded or assigned, the key may only change
					// through the association property, so the stored key and the referenced
					// entity cannot drift apart; this throws only when the value actually differs.
					if ((this._Ress.HasLoadedOrAssignedValue || this._EmpListBasic.HasLoadedOrAssignedValue))
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActDate", DbType="DateTime")]
		public global::System.Nullable<System.DateTime> ActDate
		{
			get
			{
				return this._ActDate;
			}
			set
			{
				if ((this._ActDate != value))
				{
					this.SendPropertyChanging();
					this._ActDate = value;
					this.SendPropertyChanged("ActDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActContact", DbType="NVarChar(255)")]
		public string ActContact
		{
			get
			{
				return this._ActContact;
			}
			set
			{
				if ((this._ActContact != value))
				{
					this.SendPropertyChanging();
					this._ActContact = value;
					this.SendPropertyChanged("ActContact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActSubject", DbType="NVarChar(255)")]
		public string ActSubject
		{
			get
			{
				return this._ActSubject;
			}
			set
			{
				if ((this._ActSubject != value))
				{
					this.SendPropertyChanging();
					this._ActSubject = value;
					this.SendPropertyChanged("ActSubject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActDescr", DbType="NVarChar(1000)")]
		public string ActDescr
		{
			get
			{
				return this._ActDescr;
			}
			set
			{
				if ((this._ActDescr != value))
				{
					this.SendPropertyChanging();
					this._ActDescr = value;
					this.SendPropertyChanged("ActDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public global::System.Nullable<int> UpdateResId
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
		public global::System.Nullable<System.DateTime> UpdateDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutoCreated", DbType="Bit NOT NULL")]
		public bool IsAutoCreated
		{
			get
			{
				return this._IsAutoCreated;
			}
			set
			{
				if ((this._IsAutoCreated != value))
				{
					this.SendPropertyChanging();
					this._IsAutoCreated = value;
					this.SendPropertyChanged("IsAutoCreated");
				}
			}
		}
		
		/// <summary>
		/// Writes to this property also rewrite RespEmpId and keep the Ress side's ArpActivityLogs
		/// collection in sync.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_ArpActivityLog", Storage="_Ress", ThisKey="RespEmpId", OtherKey="RessID", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				// The second condition lets an assignment proceed even when the value matches, as
				// long as nothing was loaded yet; assigning null to a fresh entry still marks the
				// reference as assigned, which then blocks direct RespEmpId writes.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters if the removal re-enters
						// this setter with null: previousValue is then already null and the
						// reference counts as assigned, so the guard above stops a second pass.
						this._Ress.Entity = null;
						previousValue.ArpActivityLogs.Remove(this);
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						// Adds this entry to the new Ress's collection so both sides of the
						// relationship agree in memory before any submit.
						value.ArpActivityLogs.Add(this);
						// Writes the backing field directly, bypassing the RespEmpId setter that
						// would throw now that the reference is assigned. Example: assigning a
						// Ress whose RessID is 7 leaves RespEmpId equal to 7.
						this._RespEmpId = value.RessID;
					}
					else
					{
						// Detaching sets the key to null rather than leaving the old id behind.
						this._RespEmpId = default(Nullable<int>);
					}
					// Only the association name is reported; no PropertyChanged is raised for
					// RespEmpId even though its value changed.
					this.SendPropertyChanged("Ress");
				}
			}
		}
		
		/// <summary>
		/// Mirrors the Ress property over the same RespEmpId key. Because both associations write
		/// that one field, whichever was assigned last decides the stored key: assigning Ress with
		/// RessID 7, then EmpListBasic with EmpId 9, leaves RespEmpId at 9.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EmpListBasic_ArpActivityLog", Storage="_EmpListBasic", ThisKey="RespEmpId", OtherKey="EmpId", IsForeignKey=true)]
		public EmpListBasic EmpListBasic
		{
			get
			{
				return this._EmpListBasic.Entity;
			}
			set
			{
				EmpListBasic previousValue = this._EmpListBasic.Entity;
				if (((previousValue != value) 
							|| (this._EmpListBasic.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EmpListBasic.Entity = null;
						previousValue.ArpActivityLogs.Remove(this);
					}
					this._EmpListBasic.Entity = value;
					if ((value != null))
					{
						value.ArpActivityLogs.Add(this);
						this._RespEmpId = value.EmpId;
					}
					else
					{
						this._RespEmpId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EmpListBasic");
				}
			}
		}
		
		/// <summary>
		/// Same contract as the balance class: one shared empty-name args object, raised only when
		/// there are subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the name passed by the caller, so association setters report "Ress" or
		/// "EmpListBasic" rather than the key column.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Flattened activity rows joined with account number, name and initials; CompId is nullable
	/// here and ArpAccType is required.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class CommunicationLog : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private string _ResInitials;
		
		private global::System.Nullable<System.DateTime> _ActDate;
		
		private string _ActContact;
		
		private string _ActSubject;
		
		private string _ActDescr;
		
		private bool _Done;
		
		private global::System.Nullable<int> _CompId;
		
		private int _ArpAccType;
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		public CommunicationLog()
		{
		}
		
		/// <summary>
		/// Same database-generated primary key pattern as ArpActivityLog: 0 until the row is
		/// inserted and synced back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}
		
		/// <summary>
		/// Marked as database generated and synced on insert, so LINQ to SQL leaves any value set
		/// here out of an INSERT and overwrites it with the value read back; it is not part of the
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency comparison, so an
		/// update is not rejected when only the stored initials differ from what was read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActDate", DbType="DateTime")]
		public global::System.Nullable<System.DateTime> ActDate
		{
			get
			{
				return this._ActDate;
			}
			set
			{
				if ((this._ActDate != value))
				{
					this.SendPropertyChanging();
					this._ActDate = value;
					this.SendPropertyChanged("ActDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActContact", DbType="NVarChar(255)")]
		public string ActContact
		{
			get
			{
				return this._ActContact;
			}
			set
			{
				if ((this._ActContact != value))
				{
					this.SendPropertyChanging();
					this._ActContact = value;
					this.SendPropertyChanged("ActContact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActSubject", DbType="NVarChar(255)")]
		public string ActSubject
		{
			get
			{
				return this._ActSubject;
			}
			set
			{
				if ((this._ActSubject != value))
				{
					this.SendPropertyChanging();
					this._ActSubject = value;
					this.SendPropertyChanged("ActSubject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActDescr", DbType="NVarChar(1000)")]
		public string ActDescr
		{
			get
			{
				return this._ActDescr;
			}
			set
			{
				if ((this._ActDescr != value))
				{
					this.SendPropertyChanging();
					this._ActDescr = value;
					this.SendPropertyChanged("ActDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so rows without a company value load as null instead of failing
		/// materialization.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public global::System.Nullable<int> CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccType", DbType="Int NOT NULL")]
		public int ArpAccType
		{
			get
			{
				return this._ArpAccType;
			}
			set
			{
				if ((this._ArpAccType != value))
				{
					this.SendPropertyChanging();
					this._ArpAccType = value;
					this.SendPropertyChanged("ArpAccType");
				}
			}
		}
		
		/// <summary>
		/// Fires before each real change, giving a tracker the chance to keep the original values
		/// of this row.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Carries the property name so a tracker or bound view can act on the single changed
		/// member.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
