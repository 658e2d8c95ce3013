/*
 * Declares LINQ to SQL entity classes for the weekly finance code: RepParmData, JobInvoiceReport
 * and Emp map named dbo tables, and SendDebtorReminderMailResult carries a per-debtor row with a
 * result text and an error flag. Each class keeps one private field per mapped column and exposes
 * it through a property whose setter does nothing when the value is unchanged. Otherwise the
 * setter raises PropertyChanging before the assignment and PropertyChanged after it. A DataContext
 * tracking these objects relies on that order to record original values before they are
 * overwritten, and then writes only the changed columns on SubmitChanges.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Maps one RepParmData row; the ColumnAttribute Storage names point LINQ to SQL at the private
	/// fields, so materialized values bypass the setters and raise no events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepParmData")]
	public class RepParmData : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, immutable event argument with an empty property name serves every
		/// PropertyChanging notification, so no allocation is made before each change; subscribers
		/// learn that the object is about to change, not which member.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _RepParmDataId;
		
		private int _UID;
		
		private int _RepId;
		
		/// <summary>
		/// The Nullable fields mirror columns declared plain Int without NOT NULL, so a database
		/// NULL arrives as null rather than as 0.
		/// </summary>
		private System.Nullable<int> _LayoutId;
		
		private System.Nullable<int> _FormCtlValueId1;
		
		private System.Nullable<int> _FormCtlValueId2;
		
		private System.Nullable<int> _WatermarkID;
		
    public RepParmData()
    {
    }


		/// <summary>
		/// The key is an identity column: IsDbGenerated leaves it out of the INSERT, and
		/// AutoSync.OnInsert reads the generated number back into this field after SubmitChanges
		/// inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepParmDataId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RepParmDataId
		{
			get
			{
				return this._RepParmDataId;
			}
			set
			{
				// The guard stops repeated assignments of the same value from raising events or
				// marking the object dirty; for example, setting 7 over 7 does nothing.
				if ((this._RepParmDataId != value))
				{
					// Changing must come before the field is overwritten so a tracking DataContext
					// can still copy the old value.
					this.SendPropertyChanging();
					this._RepParmDataId = value;
					this.SendPropertyChanged("RepParmDataId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", DbType="Int NOT NULL")]
		public int UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int")]
		public System.Nullable<int> LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				// For Nullable<int> the lifted != treats null and null as equal and null and 5 as
				// different, so clearing an already-null value raises nothing.
				if ((this._LayoutId != value))
				{
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueId1", DbType="Int")]
		public System.Nullable<int> FormCtlValueId1
		{
			get
			{
				return this._FormCtlValueId1;
			}
			set
			{
				if ((this._FormCtlValueId1 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueId1 = value;
					this.SendPropertyChanged("FormCtlValueId1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormCtlValueId2", DbType="Int")]
		public System.Nullable<int> FormCtlValueId2
		{
			get
			{
				return this._FormCtlValueId2;
			}
			set
			{
				if ((this._FormCtlValueId2 != value))
				{
					this.SendPropertyChanging();
					this._FormCtlValueId2 = value;
					this.SendPropertyChanged("FormCtlValueId2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkID", DbType="Int")]
		public System.Nullable<int> WatermarkID
		{
			get
			{
				return this._WatermarkID;
			}
			set
			{
				if ((this._WatermarkID != value))
				{
					this.SendPropertyChanging();
					this._WatermarkID = value;
					this.SendPropertyChanged("WatermarkID");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invokes the handlers only when at least one is subscribed, always passing the shared
		/// empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new PropertyChangedEventArgs on each call, carrying the exact property name the
		/// setter passes in.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Maps dbo.JobInvoice under a different class name; only the invoice key, job, layout and
	/// watermark columns are mapped, so other columns of that table are neither read nor written
	/// through this type.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoice")]
	public class JobInvoiceReport : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _InvoiceId;
		
		private System.Nullable<int> _ReportLayoutId;
		
		private int _JobID;
		
		private System.Nullable<int> _ReportWatermarkId;
		
    public JobInvoiceReport()
    {
    }

		/// <summary>
		/// InvoiceId is database-generated like RepParmDataId, so a value assigned before insert is
		/// not sent and is replaced by the generated one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				if ((this._InvoiceId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}
		
		/// <summary>
		/// ReportLayoutId and ReportWatermarkId are nullable, while JobID is declared NOT NULL and
		/// holds 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLayoutId", DbType="Int")]
		public System.Nullable<int> ReportLayoutId
		{
			get
			{
				return this._ReportLayoutId;
			}
			set
			{
				if ((this._ReportLayoutId != value))
				{
					this.SendPropertyChanging();
					this._ReportLayoutId = value;
					this.SendPropertyChanged("ReportLayoutId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportWatermarkId", DbType="Int")]
		public System.Nullable<int> ReportWatermarkId
		{
			get
			{
				return this._ReportWatermarkId;
			}
			set
			{
				if ((this._ReportWatermarkId != value))
				{
					this.SendPropertyChanging();
					this._ReportWatermarkId = value;
					this.SendPropertyChanged("ReportWatermarkId");
				}
			}
		}
		
		/// <summary>
		/// Same notification pair as the other entities, wired through SendPropertyChanging and
		/// SendPropertyChanged below.
		/// </summary>
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The empty table name ties this type to no named table; it serves as a row shape for query
	/// results, with one row per debtor giving the address used, a result text and an error flag.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class SendDebtorReminderMailResult : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _DebtorId;
		
		private string _DebtorName;
		
		private string _MailSendTo;
		
		private string _Result;
		
		private bool _HasError;
		
    public SendDebtorReminderMailResult()
    {
    }
		
		/// <summary>
		/// DebtorId is marked as the key, which gives each result row its identity by debtor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorId", IsPrimaryKey=true)]
		public int DebtorId
		{
			get
			{
				return this._DebtorId;
			}
			set
			{
				if ((this._DebtorId != value))
				{
					this.SendPropertyChanging();
					this._DebtorId = value;
					this.SendPropertyChanged("DebtorId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares a non-null column in the mapping; the setter itself still
		/// accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorName", CanBeNull=false)]
		public string DebtorName
		{
			get
			{
				return this._DebtorName;
			}
			set
			{
				// String comparison here is by value, so assigning an equal but separate string
				// instance raises no events.
				if ((this._DebtorName != value))
				{
					this.SendPropertyChanging();
					this._DebtorName = value;
					this.SendPropertyChanged("DebtorName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailSendTo", CanBeNull=false)]
		public string MailSendTo
		{
			get
			{
				return this._MailSendTo;
			}
			set
			{
				if ((this._MailSendTo != value))
				{
					this.SendPropertyChanging();
					this._MailSendTo = value;
					this.SendPropertyChanged("MailSendTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", CanBeNull=false)]
		public string Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				if ((this._Result != value))
				{
					this.SendPropertyChanging();
					this._Result = value;
					this.SendPropertyChanged("Result");
				}
			}
		}
		
		/// <summary>
		/// HasError is a plain bool with no nullable mapping, so it defaults to false until a value
		/// is materialized or set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasError")]
		public bool HasError
		{
			get
			{
				return this._HasError;
			}
			set
			{
				if ((this._HasError != value))
				{
					this.SendPropertyChanging();
					this._HasError = value;
					this.SendPropertyChanged("HasError");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Maps only EmpId and AutoSign from dbo.Emp; EmpId is a key the database does not generate, so
	/// the caller must supply it before an insert.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Emp : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private string _AutoSign;
		
    public Emp()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic-concurrency comparison
		/// LINQ to SQL adds to UPDATE and DELETE statements, so a concurrent change to it alone
		/// does not raise a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoSign", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string AutoSign
		{
			get
			{
				return this._AutoSign;
			}
			set
			{
				if ((this._AutoSign != value))
				{
					this.SendPropertyChanging();
					this._AutoSign = value;
					this.SendPropertyChanged("AutoSign");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by each setter just before the field changes; a derived class may override it to
		/// add work at that point.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is assigned, so handlers read the new value through the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
