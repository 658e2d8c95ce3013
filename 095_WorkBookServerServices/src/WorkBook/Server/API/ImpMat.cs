/*
 * Maps rows of the dbo.ImpMat table for LINQ to SQL and for a data service keyed on RecId. A row
 * holds a job number, optional int references, an optional registration date, quantity, cost and
 * sale as money values, a description, an IsCreated flag and an error number and message. Values
 * live in private fields reached by the mapping through Storage, while each property setter
 * ignores unchanged values and otherwise raises PropertyChanging, stores the value and raises
 * PropertyChanged. The protected Send methods are the single point where those events fire.
 */
namespace WorkBook.Server.API {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Data.Services.Common;

	/// <summary>
	/// The order of these two attributes has no effect; the table name and the data service key
	/// apply either way.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpMat")]
	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	public class ImpMat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private string _JobNum;
		
		private System.Nullable<int> _EmpNum;
		
		private System.Nullable<int> _AId;
		
		private System.Nullable<int> _MatRefNum;
		
		/// <summary>
		/// Nullable, so a row can be inserted with no date at all and null is stored as NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _RegDate;
		
		/// <summary>
		/// Qty is a money column like Cost and Sale, so quantities keep four decimal places: 2.5
		/// stays 2.5, while 0.33333 is stored as 0.3333.
		/// </summary>
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private string _SupplementalDescr;
		
		private System.Nullable<int> _RefRecId;
		
		/// <summary>
		/// Bit NOT NULL backed by a plain bool, so a new object holds false and an insert writes
		/// false unless the flag is set.
		/// </summary>
		private bool _IsCreated;
		
		/// <summary>
		/// Declared last among the fields, but field order does not affect the mapping; the Column
		/// attribute on RecId alone makes it the key.
		/// </summary>
		private int _RecId;

		private System.Nullable<int> _ErrorNo;

		private string _ErrorMsg;

        /// <summary>
        /// Sets nothing, so strings, nullable numbers and RegDate start null, IsCreated starts
        /// false and RecId starts at 0.
        /// </summary>
        public ImpMat()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatRefNum", DbType="Int")]
		public System.Nullable<int> MatRefNum
		{
			get
			{
				return this._MatRefNum;
			}
			set
			{
				if ((this._MatRefNum != value))
				{
                    this.SendPropertyChanging();
					this._MatRefNum = value;
                    this.SendPropertyChanged("MatRefNum");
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
				// Null and a real date count as different and two nulls as equal, so clearing an
				// already empty date raises no events.
				if ((this._RegDate != value))
				{
                    this.SendPropertyChanging();
					this._RegDate = value;
                    this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Money")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// Compares the stored decimal values, so 2.0 and 2.00 count as equal and raise no
				// events.
				if ((this._Qty != value))
				{
                    this.SendPropertyChanging();
					this._Qty = value;
                    this.SendPropertyChanged("Qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
                    this.SendPropertyChanging();
					this._Cost = value;
                    this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
                    this.SendPropertyChanging();
					this._Sale = value;
                    this.SendPropertyChanged("Sale");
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
		/// The server assigns this identity on insert, and AutoSync.OnInsert copies it back into
		/// _RecId without going through the setter.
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
				if ((this._RecId != value))
				{
                    this.SendPropertyChanging();
					this._RecId = value;
                    this.SendPropertyChanged("RecId");
				}
			}
		}
		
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
        
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Virtual, so a subclass can change how PropertyChanging is raised for every column
		/// without touching the setters.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The empty-name args mean a listener can only learn that this object is about to
				// change, not which property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

        /// <summary>
        /// Created once for the whole type and shared, since the args carry nothing that differs
        /// between calls.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Creates new args on every call so each notification names the exact property the setter
		/// passed in.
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
