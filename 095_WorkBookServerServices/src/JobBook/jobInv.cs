/*
 * Maps one row of the dbo.JobInvoice table to an object through LINQ to SQL attributes, with one
 * property per column. Each property setter compares the new value with the stored one and, only
 * when they differ, raises PropertyChanging, stores the value and then raises PropertyChanged. A
 * DataContext or UI listener that subscribes to these events can follow edits before they are
 * submitted. The two protected Send methods are the only places where the events are fired.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace  WorkBook.Server.Services.JobBook
{
	/// <summary>
	/// The Table attribute ties this class to dbo.JobInvoice, so a DataContext can query, insert
	/// and update it as that table's rows.
	/// </summary>
	[Table(Name="dbo.JobInvoice")]
	public class JobInv : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every property, so PropertyChanging never says which property
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// These fields are named as Storage in the Column attributes, so LINQ to SQL reads and
		/// writes them directly and bypasses the setters and their events when it loads rows.
		/// </summary>
		private int _InvoiceId;
		private int _CompanyId;
		private int? _InvoiceNumber;
		private int _JobID;
		private int? _DebtorId;
		private int _LCID;
		private string _DisplayText;
		private string _StatusDes;
		private short _InvoiceTypeId;
		private int _DbPayModeId;
		private int? _PayTermId;
		
		public JobInv()
		{
		}
		
		/// <summary>
		/// The identity key is generated by the database, and AutoSync.OnInsert copies the new
		/// value back into this object after an insert.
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
				// Assigning the value already held raises no events, so nothing is recorded as
				// changed.
				if ((this._InvoiceId != value))
				{
					// PropertyChanging fires before the assignment and PropertyChanged after it,
					// so listeners of the first event still see the old value.
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int NOT NULL")]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		/// <summary>
		/// The nullable int matches the nullable Int column, and the lifted != treats null and a
		/// number as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="Int")]
		public int? InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorId", DbType="Int")]
		public int? DebtorId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as not nullable, but the setter itself still accepts
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayText", CanBeNull=false)]
		public string DisplayText
		{
			get
			{
				return this._DisplayText;
			}
			set
			{
				// String != compares contents, so an equal but separate string raises no events.
				if ((this._DisplayText != value))
				{
					this.SendPropertyChanging();
					this._DisplayText = value;
					this.SendPropertyChanged("DisplayText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDes", CanBeNull=false)]
		public string StatusDes
		{
			get
			{
				return this._StatusDes;
			}
			set
			{
				if ((this._StatusDes != value))
				{
					this.SendPropertyChanging();
					this._StatusDes = value;
					this.SendPropertyChanged("StatusDes");
				}
			}
		}
		
		/// <summary>
		/// With no DbType given, the column type is taken from the short property type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeId")]
		public short InvoiceTypeId
		{
			get
			{
				return this._InvoiceTypeId;
			}
			set
			{
				if ((this._InvoiceTypeId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceTypeId = value;
					this.SendPropertyChanged("InvoiceTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId")]
		public int DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				if ((this._DbPayModeId != value))
				{
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId")]
		public int? PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// With no subscribers nothing happens, so an unattached object pays only a null check.
        /// </summary>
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
                // A new args object is built on each call because it carries the name of the
                // property that changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
