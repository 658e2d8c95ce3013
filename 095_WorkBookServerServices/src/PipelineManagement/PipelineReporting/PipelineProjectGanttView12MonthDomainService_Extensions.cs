/*
 * Defines two LINQ to SQL entity classes and a WCF RIA domain service that serves one of them to
 * authenticated employees. PipelineGanttData and SummaryForecast map table columns to backing
 * fields, and each setter raises PropertyChanging before and PropertyChanged after a real change,
 * which the change tracker depends on. GetPipelineGanttData first runs a fill call on the data
 * context for the current user and GUID code, then returns a deferred query over the filled rows.
 * UpdatePipelineGanttData checks that the row belongs to the caller before attaching it against
 * its original for saving.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using WorkBook.Utility;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
	/// <summary>
	/// LINQ to SQL reads and writes the Storage fields named in each Column attribute directly, so
	/// loading a row from the database does not run these setters or raise events.
	/// </summary>
	[Table(Name = "dbo.PipelineGanttData")]
	public class PipelineGanttData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty name is reused for every PropertyChanging raise; the
		/// tracker only needs to know the entity is about to change so it can keep its original
		/// values.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// LINQ to SQL and the domain service create entities through this public parameterless
		/// constructor.
		/// </summary>
		public PipelineGanttData()
		{

		}

		private int _RecordId;

		/// <summary>
		/// IsDbGenerated means the database assigns RecordId on insert, and AutoSync.OnInsert
		/// copies the new identity back into _RecordId after the insert.
		/// </summary>
		[Column(Storage = "_RecordId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				// The inequality check means assigning the current value raises no events and
				// leaves the entity unchanged; Changing fires before the write so the original can
				// be captured. Every property below follows this order.
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		private int _UserId;

		/// <summary>
		/// UserId is the owner column that both service methods compare with the signed-in user.
		/// </summary>
		[Column(Storage = "_UserId", DbType = "Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}

		private string _GUID;

		/// <summary>
		/// GetPipelineGanttData selects rows by this value together with UserId; the column rejects
		/// null.
		/// </summary>
		[Column(Storage = "_GUID", DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
		public string GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
				}
			}
		}

		private System.Nullable<System.DateTime> _RowCreated;

		[Column(Storage = "_RowCreated", DbType = "DateTime")]
		public System.Nullable<System.DateTime> RowCreated
		{
			get
			{
				return this._RowCreated;
			}
			set
			{
				// On nullable values != is lifted: null against a date counts as a change, while
				// null against null does not.
				if ((this._RowCreated != value))
				{
					this.SendPropertyChanging();
					this._RowCreated = value;
					this.SendPropertyChanged("RowCreated");
				}
			}
		}

		private System.Nullable<int> _PipelineId;

		[Column(Storage = "_PipelineId", DbType = "Int")]
		public System.Nullable<int> PipelineId
		{
			get
			{
				return this._PipelineId;
			}
			set
			{
				if ((this._PipelineId != value))
				{
					this.SendPropertyChanging();
					this._PipelineId = value;
					this.SendPropertyChanged("PipelineId");
				}
			}
		}

		private int _ID;

		[Column(Storage = "_ID", DbType = "Int NOT NULL")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		private string _TaskName;

		[Column(Storage = "_TaskName", DbType = "NVarChar(MAX)")]
		public string TaskName
		{
			get
			{
				return this._TaskName;
			}
			set
			{
				if ((this._TaskName != value))
				{
					this.SendPropertyChanging();
					this._TaskName = value;
					this.SendPropertyChanged("TaskName");
				}
			}
		}

		private string _Description;

		[Column(Storage = "_Description", DbType = "NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		private System.Nullable<System.DateTime> _StartDate;

		[Column(Storage = "_StartDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}

		private System.Nullable<System.DateTime> _EndDate;

		[Column(Storage = "_EndDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}

		private System.Nullable<int> _IndentLevel;

		[Column(Storage = "_IndentLevel", DbType = "Int")]
		public System.Nullable<int> IndentLevel
		{
			get
			{
				return this._IndentLevel;
			}
			set
			{
				if ((this._IndentLevel != value))
				{
					this.SendPropertyChanging();
					this._IndentLevel = value;
					this.SendPropertyChanged("IndentLevel");
				}
			}
		}

		private System.Nullable<double> _ProgressPercent;

		[Column(Storage = "_ProgressPercent", DbType = "Float")]
		public System.Nullable<double> ProgressPercent
		{
			get
			{
				return this._ProgressPercent;
			}
			set
			{
				if ((this._ProgressPercent != value))
				{
					this.SendPropertyChanging();
					this._ProgressPercent = value;
					this.SendPropertyChanged("ProgressPercent");
				}
			}
		}

		private string _PredecessorIndices;

		/// <summary>
		/// NChar(10) is fixed length, so SQL Server pads stored values with trailing spaces to ten
		/// characters; for example "1,2" comes back as "1,2" followed by seven spaces.
		/// </summary>
		[Column(Storage = "_PredecessorIndices", DbType = "NChar(10)")]
		public string PredecessorIndices
		{
			get
			{
				return this._PredecessorIndices;
			}
			set
			{
				if ((this._PredecessorIndices != value))
				{
					this.SendPropertyChanging();
					this._PredecessorIndices = value;
					this.SendPropertyChanged("PredecessorIndices");
				}
			}
		}

		private string _AssignedResources;

		[Column(Storage = "_AssignedResources", DbType = "NVarChar(MAX)")]
		public string AssignedResources
		{
			get
			{
				return this._AssignedResources;
			}
			set
			{
				if ((this._AssignedResources != value))
				{
					this.SendPropertyChanging();
					this._AssignedResources = value;
					this.SendPropertyChanged("AssignedResources");
				}
			}
		}

		private System.Nullable<int> _SortOrder;

		[Column(Storage = "_SortOrder", DbType = "Int")]
		public System.Nullable<int> SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
				}
			}
		}

		private System.DateTime _PreferredStartTime;

		/// <summary>
		/// This column is not nullable, and an unset value is DateTime.MinValue, which lies below
		/// the SQL Server datetime range starting in 1753, so it must be given a real date before
		/// insert.
		/// </summary>
		[Column(Storage = "_PreferredStartTime", DbType = "DateTime NOT NULL")]
		public System.DateTime PreferredStartTime
		{
			get
			{
				return this._PreferredStartTime;
			}
			set
			{
				if ((this._PreferredStartTime != value))
				{
					this.SendPropertyChanging();
					this._PreferredStartTime = value;
					this.SendPropertyChanged("PreferredStartTime");
				}
			}
		}

		private System.Nullable<int> _BarColourAlpha;

		/// <summary>
		/// The bar colour is held as four separate nullable int channels; each may be null on its
		/// own, and the Int column type does not limit them to any range.
		/// </summary>
		[Column(Storage = "_BarColourAlpha", DbType = "Int")]
		public System.Nullable<int> BarColourAlpha
		{
			get
			{
				return this._BarColourAlpha;
			}
			set
			{
				if ((this._BarColourAlpha != value))
				{
					this.SendPropertyChanging();
					this._BarColourAlpha = value;
					this.SendPropertyChanged("BarColourAlpha");
				}
			}
		}

		private System.Nullable<int> _BarColourRed;

		[Column(Storage = "_BarColourRed", DbType = "Int")]
		public System.Nullable<int> BarColourRed
		{
			get
			{
				return this._BarColourRed;
			}
			set
			{
				if ((this._BarColourRed != value))
				{
					this.SendPropertyChanging();
					this._BarColourRed = value;
					this.SendPropertyChanged("BarColourRed");
				}
			}
		}

		private System.Nullable<int> _BarColourGreen;

		[Column(Storage = "_BarColourGreen", DbType = "Int")]
		public System.Nullable<int> BarColourGreen
		{
			get
			{
				return this._BarColourGreen;
			}
			set
			{
				if ((this._BarColourGreen != value))
				{
					this.SendPropertyChanging();
					this._BarColourGreen = value;
					this.SendPropertyChanged("BarColourGreen");
				}
			}
		}

		private System.Nullable<int> _BarColourBlue;

		[Column(Storage = "_BarColourBlue", DbType = "Int")]
		public System.Nullable<int> BarColourBlue
		{
			get
			{
				return this._BarColourBlue;
			}
			set
			{
				if ((this._BarColourBlue != value))
				{
					this.SendPropertyChanging();
					this._BarColourBlue = value;
					this.SendPropertyChanged("BarColourBlue");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raising only when a handler is attached makes this a no-op for entities that are not
		/// being tracked.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, each raise allocates new args carrying the property name, so
		/// bound clients can refresh just that property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Exposes the service to RIA clients, and only to authenticated callers in the Employee role.
	/// </summary>
	[EnableClientAccess()]
	[RequiresAuthentication()]
	[RequiresRole("Employee")]
	public class PipelineProjectGanttView12MonthDomainService : WorkBookDomainService<PipelineProjectGanttView12MonthDataClassesDataContext>
	{
		/// <summary>
		/// Rebuilds the caller's Gantt rows for GUIDcode and returns them as a query;
		/// IncludeColdCase is passed straight through to the fill call.
		/// </summary>
		public IQueryable<PipelineGanttData> GetPipelineGanttData(string GUIDcode, bool IncludeColdCase)
		{

			// The fill call takes the current user id, the GUID code, the cold-case flag and three
			// nulls, and returns a status; 0 lets the query proceed, while any other value, such
			// as 3, goes to ThrowExceptionFromErrorID and no query is returned.
			int status = DataContext.PipelineGanttView1FillData(CurrentUser.UserID, GUIDcode, IncludeColdCase, null, null, null);
			if (status != 0) 
			{ 
				ThrowExceptionFromErrorID(status); 
			}
		
			// The query is deferred, so it runs when the caller enumerates it, after the fill
			// above. It filters on GUID and on the signed-in user.
			var userId = CurrentUser.UserID;
			return this.DataContext.PipelineGanttDatas.Where(x => x.GUID == GUIDcode && x.UserId == userId);	

		}

		/// <summary>
		/// Rejects the update unless the incoming row names the caller as owner and the stored row
		/// with the same RecordId also belongs to the caller. For example, record 42 stored for
		/// user 7 and sent by user 8 throws, even if the client set UserId to 8.
		/// </summary>
		public void UpdatePipelineGanttData(PipelineGanttData data)
		{
			var userId = CurrentUser.UserID;
			int recordId = data.RecordId;
			// Both tests are needed: the first checks the client-sent UserId, the second queries
			// the database, so a client cannot take over another user's row by changing UserId.
			if (data.UserId != userId || !DataContext.PipelineGanttDatas.Any(x => x.RecordId == recordId && x.UserId == userId))
			{
				throw new UnauthorizedAccessException();
			}
			// Attaching with the original from the change set lets LINQ to SQL compare old and new
			// values and write only the changed columns when the change set is submitted.
			DataContext.PipelineGanttDatas.Attach(data, this.ChangeSet.GetOriginal(data));
		}
	}

	/// <summary>
	/// Maps dbo.Pipeline12MonthEstimateData under different property names: RecordId is exposed as
	/// TypeId, DataTypeTitle as Caption, and Total as Value. LINQ queries use the property names,
	/// and Column Name ties each one to its column.
	/// </summary>
	[Table(Name = "dbo.Pipeline12MonthEstimateData")]
	public class SummaryForecast : INotifyPropertyChanging, INotifyPropertyChanged
	{

		#region INotifyPropertyChanged and INotifyPropertyChanging Implementation & related properties

		/// <summary>
		/// Same notification pattern as PipelineGanttData, shared empty args for Changing and a
		/// fresh named args for Changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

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

		#endregion

		public SummaryForecast()
		{
		}

		private int _RecordId;
		/// <summary>
		/// TypeId is the identity primary key stored in the RecordId column; the database assigns
		/// it on insert and AutoSync copies it back.
		/// </summary>
		[Column(Name = "RecordId", Storage = "_RecordId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int TypeId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					// Notifications carry the property name, not the column name, because bindings
					// listen by property name.
					this.SendPropertyChanged("TypeId");
				}
			}
		}

		private string _DataTypeTitle;
		[Column(Name = "DataTypeTitle", Storage = "_DataTypeTitle", DbType = "NVarChar(250)")]
		public string Caption
		{
			get
			{
				return this._DataTypeTitle;
			}
			set
			{
				if ((this._DataTypeTitle != value))
				{
					this.SendPropertyChanging();
					this._DataTypeTitle = value;
					this.SendPropertyChanged("Caption");
				}
			}
		}

		private System.Nullable<decimal> _Total;
		/// <summary>
		/// Decimal(18,1) keeps one decimal place, so SQL Server rounds a value such as 12.34 to
		/// 12.3 when it is stored.
		/// </summary>
		[Column(Name = "Total", Storage = "_Total", DbType = "Decimal(18,1)")]
		public System.Nullable<decimal> Value
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
	}
}
