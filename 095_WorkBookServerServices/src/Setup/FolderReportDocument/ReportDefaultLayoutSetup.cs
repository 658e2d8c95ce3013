/*
 * Maps rows of dbo.ReportDefaultLayoutSetup to objects for LINQ to SQL. A row is identified by
 * three key columns together, ReportId, ReferenceTypeId and ReferenceId. It also carries an
 * optional layout id, names for the report, reference type, reference and layout, and an active
 * flag. Each setter returns early on an equal value; otherwise it raises PropertyChanging, stores
 * the field and raises PropertyChanged with the property name. Rows read by LINQ to SQL go
 * straight into the fields named by Storage, so loading raises no events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReportDefaultLayoutSetup")]
	public class ReportDefaultLayoutSetup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ReportId;
		
		private string _ReportName;
		
		private int _ReferenceTypeId;
		
		private string _ReferenceType;
		
		private int _ReferenceId;
		
		private string _ReferenceName;
		
		private System.Nullable<int> _LayoutId;
		
		private string _LayoutName;
		
		private bool _IsActive;
		
		public ReportDefaultLayoutSetup()
		{
		}
		
		/// <summary>
		/// This is one of three IsPrimaryKey columns, and LINQ to SQL matches a row on all three.
		/// For example, report 7 with reference type 2 and reference 3 is a different row from
		/// report 7 with reference type 2 and reference 4.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ReportId
		{
			get
			{
				return this._ReportId;
			}
			set
			{
				if ((this._ReportId != value))
				{
					this.SendPropertyChanging();
					this._ReportId = value;
					this.SendPropertyChanged("ReportId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ReportName
		{
			get
			{
				return this._ReportName;
			}
			set
			{
				if ((this._ReportName != value))
				{
					this.SendPropertyChanging();
					this._ReportName = value;
					this.SendPropertyChanged("ReportName");
				}
			}
		}
		
		/// <summary>
		/// None of the three key columns is database-generated, so all of them must be set before
		/// an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ReferenceTypeId
		{
			get
			{
				return this._ReferenceTypeId;
			}
			set
			{
				if ((this._ReferenceTypeId != value))
				{
					this.SendPropertyChanging();
					this._ReferenceTypeId = value;
					this.SendPropertyChanged("ReferenceTypeId");
				}
			}
		}
		
		/// <summary>
		/// Unlike ReportName, this column allows NULL and holds up to 1000 characters, so null is a
		/// storable value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceType", DbType="NVarChar(1000)")]
		public string ReferenceType
		{
			get
			{
				return this._ReferenceType;
			}
			set
			{
				if ((this._ReferenceType != value))
				{
					this.SendPropertyChanging();
					this._ReferenceType = value;
					this.SendPropertyChanged("ReferenceType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ReferenceId
		{
			get
			{
				return this._ReferenceId;
			}
			set
			{
				if ((this._ReferenceId != value))
				{
					this.SendPropertyChanging();
					this._ReferenceId = value;
					this.SendPropertyChanged("ReferenceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceName", DbType="NVarChar(255)")]
		public string ReferenceName
		{
			get
			{
				return this._ReferenceName;
			}
			set
			{
				if ((this._ReferenceName != value))
				{
					this.SendPropertyChanging();
					this._ReferenceName = value;
					this.SendPropertyChanged("ReferenceName");
				}
			}
		}
		
		/// <summary>
		/// A nullable int mapped to a nullable Int column, so null is stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int")]
		public System.Nullable<int> LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				// The lifted comparison treats null as a value: going from null to 5 differs and
				// raises both events, while null to null and 5 to 5 are equal and return early.
				if ((this._LayoutId != value))
				{
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
				}
			}
		}
		
		/// <summary>
		/// This is stored separately from LayoutId, and nothing in this class keeps the name in
		/// step with the id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutName", DbType="NVarChar(255)")]
		public string LayoutName
		{
			get
			{
				return this._LayoutName;
			}
			set
			{
				if ((this._LayoutName != value))
				{
					this.SendPropertyChanging();
					this._LayoutName = value;
					this.SendPropertyChanged("LayoutName");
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires before the field is assigned, so a listener that reads the property at this point
		/// still sees the old value.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
