/*
 * Maps rows of dbo.ReportDefaultWatermarkSetup to objects for LINQ to SQL. It has the same shape
 * as the layout setup, but holds a watermark id and name in place of the layout ones. A row is
 * identified by ReportId, ReferenceTypeId and ReferenceId together, and the watermark id may be
 * null. Each setter skips equal values; otherwise it raises PropertyChanging, assigns the field,
 * then raises PropertyChanged with the property name. LINQ to SQL writes loaded values straight
 * into the Storage fields, so reading rows raises no events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReportDefaultWatermarkSetup")]
	public class ReportDefaultWatermarkSetup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ReportId;
		
		private string _ReportName;
		
		private int _ReferenceTypeId;
		
		private string _ReferenceType;
		
		private int _ReferenceId;
		
		private string _ReferenceName;
		
		private System.Nullable<int> _WatermarkId;
		
		private string _WatermarkName;
		
		private bool _IsActive;
		
		public ReportDefaultWatermarkSetup()
		{
		}
		
		/// <summary>
		/// This is the first of three key columns. Rows are matched on all three, and none is
		/// database-generated, so each must be set before an insert.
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
		
		/// <summary>
		/// Together with ReportId and ReferenceTypeId this forms the key. For example, report 7
		/// with type 2 and reference 3 and report 7 with type 2 and reference 4 are separate rows.
		/// </summary>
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
		/// Nullable, so a row can exist without a watermark id. The setter's lifted != counts a
		/// change from null to a value, or from a value to null, as a change and raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkId", DbType="Int")]
		public System.Nullable<int> WatermarkId
		{
			get
			{
				return this._WatermarkId;
			}
			set
			{
				if ((this._WatermarkId != value))
				{
					this.SendPropertyChanging();
					this._WatermarkId = value;
					this.SendPropertyChanged("WatermarkId");
				}
			}
		}
		
		/// <summary>
		/// This allows up to 128 characters, fewer than the 255 allowed for the other names, and
		/// this class does not shorten longer text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WatermarkName", DbType="NVarChar(128)")]
		public string WatermarkName
		{
			get
			{
				return this._WatermarkName;
			}
			set
			{
				if ((this._WatermarkName != value))
				{
					this.SendPropertyChanging();
					this._WatermarkName = value;
					this.SendPropertyChanged("WatermarkName");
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
				// Returning early on an equal value keeps a repeated assignment from raising
				// either event.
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
		/// Protected and virtual, so a subclass can override it; when no handler is attached,
		/// nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments with the property name on every call, after the field already
		/// holds the new value.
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
#pragma warning restore 1591
