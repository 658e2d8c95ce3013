/*
 * Maps rows of dbo.wbMat to ReimbursementType objects, keyed by MatID, and raises change
 * notifications the same way Emp does. It also carries a one-to-many association to
 * DisbursementEntry in which an entry's ReimbursementTypeID matches MatID. The EntitySet behind
 * that association is built with attach and detach callbacks. When an entry is added or removed,
 * these callbacks set or clear the entry's ReimbursementType, so both sides of the link stay in
 * step.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMat")]
	public class ReimbursementType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MatID;
		
		private short _MatType;
		
		private System.Nullable<int> _IndexNo;
		
		private string _MatDescription;
		
		private bool _Active;
		
		private EntitySet<DisbursementEntry> _DisbursementEntries;
		
		public ReimbursementType()
		{
			// The set is created here, so DisbursementEntries is never null. Its two callbacks run
			// for each entry added to or removed from it.
			this._DisbursementEntries = new EntitySet<DisbursementEntry>(new Action<DisbursementEntry>(this.attach_DisbursementEntries), new Action<DisbursementEntry>(this.detach_DisbursementEntries));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				if ((this._MatID != value))
				{
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatType", DbType="SmallInt NOT NULL")]
		public short MatType
		{
			get
			{
				return this._MatType;
			}
			set
			{
				if ((this._MatType != value))
				{
					this.SendPropertyChanging();
					this._MatType = value;
					this.SendPropertyChanged("MatType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="Int")]
		public System.Nullable<int> IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
				// The nullable comparison treats null and 5 as different, so clearing IndexNo
				// still notifies, while null to null does not.
				if ((this._IndexNo != value))
				{
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="nvarchar(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ReimbursementType_DisbursementEntry", Storage="_DisbursementEntries", ThisKey="MatID", OtherKey="ReimbursementTypeID")]
		public EntitySet<DisbursementEntry> DisbursementEntries
		{
			get
			{
				return this._DisbursementEntries;
			}
			set
			{
				// Assign copies the given entries into the existing set rather than replacing it,
				// so the attach and detach callbacks stay wired.
				this._DisbursementEntries.Assign(value);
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
		
		private void attach_DisbursementEntries(DisbursementEntry entity)
		{
			// Adding an entry raises this type's changing notification first. Only then is the
			// entry's back-reference pointed at this instance.
			this.SendPropertyChanging();
			entity.ReimbursementType = this;
		}
		
		private void detach_DisbursementEntries(DisbursementEntry entity)
		{
			this.SendPropertyChanging();
			// Removing an entry clears its back-reference after the same changing notification,
			// leaving it linked to no reimbursement type.
			entity.ReimbursementType = null;
		}
	}
}
