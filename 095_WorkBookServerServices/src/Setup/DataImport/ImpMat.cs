/*
 * Maps one row of dbo.ImpMat for LINQ to SQL and reports edits through INotifyPropertyChanging and
 * INotifyPropertyChanged. Every setter follows the same pattern. It compares the new value with
 * the stored one, and when they differ it calls SendPropertyChanging, writes the field, then calls
 * SendPropertyChanged with the property name. Assigning an equal value raises nothing. The Storage
 * names point LINQ to SQL at the private fields, so rows loaded from the database fill the fields
 * directly without running the setters or raising events.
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
	/// MetadataTypeAttribute links this class to ImpMatMetadata, which gives the column order,
	/// header keys and read-only flags.
	/// </summary>
	[GridDefaultVisibility(true)]
	[MetadataTypeAttribute(typeof(ImpMatMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpMat")]
	public class ImpMat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance is used for every changing event, because SendPropertyChanging
		/// takes no name; listeners of PropertyChanging are not told which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _JobNum;
		
		/// <summary>
		/// Nullable fields map to nullable columns, and null is stored as SQL NULL.
		/// </summary>
		private System.Nullable<int> _EmpNum;
		
		private System.Nullable<int> _AId;
		
		private System.Nullable<int> _MatRefNum;
		
		private System.Nullable<System.DateTime> _RegDate;
		
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private string _SupplementalDescr;
		
		private System.Nullable<int> _RefRecId;
		
		/// <summary>
		/// This is not nullable, to match Bit NOT NULL, so a new instance starts as false.
		/// </summary>
		private bool _IsCreated;
		
		/// <summary>
		/// This field holds 0 on a new instance until an insert fills in the identity value.
		/// </summary>
		private int _RecId;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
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
				// String != compares by value, so assigning an equal string, or null over null,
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
				// The lifted != on Nullable<int> treats null and 5 as different and null and null
				// as equal, so clearing an already-null value raises nothing.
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
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		/// <summary>
		/// SQL Server's money type keeps four decimal places, so a quantity of 1.23456 comes back
		/// as 1.2346 after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Money")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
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
		/// Because of IsDbGenerated with AutoSync.OnInsert, the database assigns the identity on
		/// insert and LINQ to SQL reads it back into _RecId. As the primary key, RecId is also how
		/// the row is identified for updates and deletes.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is called before the field is written, so a subscriber such as a DataContext change
		/// tracker can copy the original values first. The null check skips the call when nobody
		/// has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new arguments that carry the name of the
		/// property that changed.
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
