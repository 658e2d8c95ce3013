/*
 * Maps one row of dbo.ImpTimereg for LINQ to SQL with change notification, in the same pattern as
 * ImpMat but with hour figures and added posting columns. A setter does nothing when the value is
 * unchanged. Otherwise it raises PropertyChanging with no property name, stores the value and
 * raises PropertyChanged with the property's name. LINQ to SQL writes the fields named in Storage
 * when it loads rows, so loading raises no events. The class reaches the database only through
 * RecId, an identity primary key assigned when the row is inserted.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System;
	using WorkBook.Server.CustomAttributes;

	/// <summary>
	/// The metadata type ImpTimeregMetadata gives the grid column order, header keys and read-only
	/// flags for these properties.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpTimereg")]
	[MetadataTypeAttribute(typeof(ImpTimeregMetadata))]
	[GridDefaultVisibility(true)]
	public class ImpTimereg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This is shared across all instances and reused on every changing event, because
		/// SendPropertyChanging has no name to pass.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This field stays 0 on a new object until the database assigns the identity at insert
		/// time.
		/// </summary>
		private int _RecId;
		
		private string _JobNum;
		
		private System.Nullable<int> _EmpNum;
		
		private System.Nullable<int> _AId;
		
		private System.Nullable<System.DateTime> _RegDate;
		
		private System.Nullable<decimal> _HrsQty;
		
		private System.Nullable<decimal> _HrsCost;
		
		private System.Nullable<decimal> _HrsSale;
		
		private string _SupplementalDescr;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _JournNo;
		
		private System.Nullable<int> _RefRecId;
		
		/// <summary>
		/// The Bit NOT NULL column is why this field is a plain bool, and it defaults to false.
		/// </summary>
		private bool _IsCreated;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
		public ImpTimereg()
		{
		}
		
		/// <summary>
		/// AutoSync.OnInsert makes LINQ to SQL copy the generated identity back into _RecId after
		/// the row is inserted. Any value set before the insert is not used, because IsDbGenerated
		/// marks the column as filled by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Both sides are plain ints, so this is a simple value comparison.
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNum", DbType="NVarChar(50)")]
		public string JobNum
		{
			get
			{
				return this._JobNum;
			}
			set
			{
				// String inequality compares contents, so a different but equal string instance
				// raises no events.
				if ((this._JobNum != value))
				{
					this.SendPropertyChanging();
					this._JobNum = value;
					this.SendPropertyChanged("JobNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNum", DbType="Int")]
		public System.Nullable<int> EmpNum
		{
			get
			{
				return this._EmpNum;
			}
			set
			{
				// For nullable ints, the comparison counts null against a number as a change and
				// null against null as no change.
				if ((this._EmpNum != value))
				{
					this.SendPropertyChanging();
					this._EmpNum = value;
					this.SendPropertyChanged("EmpNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				// Nullable DateTime comparison is by value, so a different value raises both
				// events, while setting null over null raises nothing.
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		/// <summary>
		/// The hour figures use SQL Server's money type, which keeps four decimal places, so a
		/// value such as 7.12345 is saved as 7.1235.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsQty", DbType="Money")]
		public System.Nullable<decimal> HrsQty
		{
			get
			{
				return this._HrsQty;
			}
			set
			{
				if ((this._HrsQty != value))
				{
					this.SendPropertyChanging();
					this._HrsQty = value;
					this.SendPropertyChanged("HrsQty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsCost", DbType="Money")]
		public System.Nullable<decimal> HrsCost
		{
			get
			{
				return this._HrsCost;
			}
			set
			{
				if ((this._HrsCost != value))
				{
					this.SendPropertyChanging();
					this._HrsCost = value;
					this.SendPropertyChanged("HrsCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsSale", DbType="Money")]
		public System.Nullable<decimal> HrsSale
		{
			get
			{
				return this._HrsSale;
			}
			set
			{
				if ((this._HrsSale != value))
				{
					this.SendPropertyChanging();
					this._HrsSale = value;
					this.SendPropertyChanged("HrsSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplementalDescr", DbType="NVarChar(255)")]
		public string SupplementalDescr
		{
			get
			{
				return this._SupplementalDescr;
			}
			set
			{
				if ((this._SupplementalDescr != value))
				{
					this.SendPropertyChanging();
					this._SupplementalDescr = value;
					this.SendPropertyChanged("SupplementalDescr");
				}
			}
		}
		
		/// <summary>
		/// PostDate and JournNo are nullable, like the other optional columns, and map to DateTime
		/// and Int columns that accept NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int")]
		public System.Nullable<int> JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefRecId", DbType="Int")]
		public System.Nullable<int> RefRecId
		{
			get
			{
				return this._RefRecId;
			}
			set
			{
				if ((this._RefRecId != value))
				{
					this.SendPropertyChanging();
					this._RefRecId = value;
					this.SendPropertyChanged("RefRecId");
				}
			}
		}
		
		/// <summary>
		/// Here too, setting the flag to its current value raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
		public bool IsCreated
		{
			get
			{
				return this._IsCreated;
			}
			set
			{
				if ((this._IsCreated != value))
				{
					this.SendPropertyChanging();
					this._IsCreated = value;
					this.SendPropertyChanged("IsCreated");
				}
			}
		}
		
		/// <summary>
		/// ErrorNo and ErrorMsg are nullable columns; ErrorMsg is limited to 255 characters by its
		/// NVarChar(255) type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
				}
			}
		}
		
		/// <summary>
		/// A DataContext that tracks this entity can subscribe here to learn that an edit is
		/// coming.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null test skips raising the event when there are no handlers. The method is virtual,
		/// so a subclass can change how the notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call so that handlers receive the exact
		/// property name, for example "HrsQty".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
