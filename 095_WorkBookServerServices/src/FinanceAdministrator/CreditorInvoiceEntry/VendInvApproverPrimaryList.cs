/*
 * Maps rows of dbo.VendInvApproverPrimaryList for a LINQ to SQL DataContext. Each row ties a
 * resource to a company and voucher number, with a priority, an approver name, a role id and role
 * text, an approval flag and an approval date. The key is CompId, VouchNo and ResourceID together,
 * so one voucher can have several rows, one per resource. Setters raise PropertyChanging and
 * PropertyChanged only when the value really differs, and the context reads these events to track
 * edits.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInvApproverPrimaryList")]
	public class VendInvApproverPrimaryList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private string _VouchNo;
		
		private System.Nullable<int> _Priority;
		
		private int _ResourceID;
		
		private string _ApproverName;
		
		private System.Nullable<int> _PrimaryRoleId;
		
		private string _PrimaryApproverRole;
		
		private int _IsApproved;
		
		private System.Nullable<System.DateTime> _ApproveDate;
		
    public VendInvApproverPrimaryList()
		{
		}
		
		/// <summary>
		/// CompId is part of the identity; once the context tracks a row, changing any key member
		/// makes submit throw, so moving a row means deleting it and inserting a new one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// A null passes the setter but fails the NOT NULL column when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		/// <summary>
		/// These columns do not set UpdateCheck.Never, so LINQ to SQL by default puts each of them
		/// in the WHERE clause of updates and deletes. If another writer changed any of them since
		/// the row was read, submit fails with a ChangeConflictException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int")]
		public System.Nullable<int> Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against 5 counts as a change.
				if ((this._Priority != value))
				{
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
				}
			}
		}
		
		/// <summary>
		/// ResourceID forms the key together with CompId and VouchNo, so the context treats two
		/// rows as one entity only when all three match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResourceID
		{
			get
			{
				return this._ResourceID;
			}
			set
			{
				if ((this._ResourceID != value))
				{
					this.SendPropertyChanging();
					this._ResourceID = value;
					this.SendPropertyChanged("ResourceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverName", DbType="NVarChar(255)")]
		public string ApproverName
		{
			get
			{
				return this._ApproverName;
			}
			set
			{
				if ((this._ApproverName != value))
				{
					this.SendPropertyChanging();
					this._ApproverName = value;
					this.SendPropertyChanged("ApproverName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryRoleId", DbType="Int")]
		public System.Nullable<int> PrimaryRoleId
		{
			get
			{
				return this._PrimaryRoleId;
			}
			set
			{
				if ((this._PrimaryRoleId != value))
				{
					this.SendPropertyChanging();
					this._PrimaryRoleId = value;
					this.SendPropertyChanged("PrimaryRoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryApproverRole", DbType="NVarChar(1000)")]
		public string PrimaryApproverRole
		{
			get
			{
				return this._PrimaryApproverRole;
			}
			set
			{
				if ((this._PrimaryApproverRole != value))
				{
					this.SendPropertyChanging();
					this._PrimaryApproverRole = value;
					this.SendPropertyChanged("PrimaryApproverRole");
				}
			}
		}
		
		/// <summary>
		/// Stored as a non-null int, so a new object starts at 0 unless set; the setter does no
		/// range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Int NOT NULL")]
		public int IsApproved
		{
			get
			{
				return this._IsApproved;
			}
			set
			{
				if ((this._IsApproved != value))
				{
					this.SendPropertyChanging();
					this._IsApproved = value;
					this.SendPropertyChanged("IsApproved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApproveDate
		{
			get
			{
				return this._ApproveDate;
			}
			set
			{
				if ((this._ApproveDate != value))
				{
					this.SendPropertyChanging();
					this._ApproveDate = value;
					this.SendPropertyChanged("ApproveDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Fired before the field is written, so the context can take its original-value
				// snapshot first; the name is left empty.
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
