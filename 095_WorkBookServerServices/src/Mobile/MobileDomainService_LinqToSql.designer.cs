#pragma warning disable 1591

namespace WorkBook.Server.Services.Mobile
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegLockText")]
	public class TimeRegLockText : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _SeqNo;
		
		private int _LockNum;
		
		private System.Nullable<bool> _IsLocked;
		
		private string _LockDescr;

		public TimeRegLockText()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL")]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockNum", DbType="Int NOT NULL")]
		public int LockNum
		{
			get
			{
				return this._LockNum;
			}
			set
			{
				if ((this._LockNum != value))
				{
					this.SendPropertyChanging();
					this._LockNum = value;
					this.SendPropertyChanged("LockNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Bit")]
		public System.Nullable<bool> IsLocked
		{
			get
			{
				return this._IsLocked;
			}
			set
			{
				if ((this._IsLocked != value))
				{
					this.SendPropertyChanging();
					this._IsLocked = value;
					this.SendPropertyChanged("IsLocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDescr", DbType="NVarChar(1000)")]
		public string LockDescr
		{
			get
			{
				return this._LockDescr;
			}
			set
			{
				if ((this._LockDescr != value))
				{
					this.SendPropertyChanging();
					this._LockDescr = value;
					this.SendPropertyChanged("LockDescr");
				}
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegDayType")]
	public class TimeRegDayType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _SeqNo;
		
		private System.Nullable<int> _DayTypeId;
		
		private System.Nullable<byte> _R;
		
		private System.Nullable<byte> _G;
		
		private System.Nullable<byte> _B;

		public TimeRegDayType()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL")]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int")]
		public System.Nullable<int> DayTypeId
		{
			get
			{
				return this._DayTypeId;
			}
			set
			{
				if ((this._DayTypeId != value))
				{
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R", DbType="TinyInt")]
		public System.Nullable<byte> R
		{
			get
			{
				return this._R;
			}
			set
			{
				if ((this._R != value))
				{
					this.SendPropertyChanging();
					this._R = value;
					this.SendPropertyChanged("R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G", DbType="TinyInt")]
		public System.Nullable<byte> G
		{
			get
			{
				return this._G;
			}
			set
			{
				if ((this._G != value))
				{
					this.SendPropertyChanging();
					this._G = value;
					this.SendPropertyChanged("G");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B", DbType="TinyInt")]
		public System.Nullable<byte> B
		{
			get
			{
				return this._B;
			}
			set
			{
				if ((this._B != value))
				{
					this.SendPropertyChanging();
					this._B = value;
					this.SendPropertyChanged("B");
				}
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
	}
	
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetJobListForTimeEntryMobileResult.GetJobListForTimeEntryMobileResultMetaData))]
	public class GetJobListForTimeEntryMobileResult
	{
		
		private int _JobId;
		
		private string _JobCust;
		
		private string _JobText;
		
		public GetJobListForTimeEntryMobileResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this._JobId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCust", DbType="NVarChar(250)")]
		public string JobCust
		{
			get
			{
				return this._JobCust;
			}
			set
			{
				if ((this._JobCust != value))
				{
					this._JobCust = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(500)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this._JobText = value;
				}
			}
		}
		
		internal sealed class GetJobListForTimeEntryMobileResultMetaData
		{
			private GetJobListForTimeEntryMobileResultMetaData()
			{
			}
			
			[global::System.ComponentModel.DataAnnotations.KeyAttribute]
			public object JobId { get; set; }
		}
	}
	
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetJobTaskListForTimeEntryMobileResult.GetJobTaskListForTimeEntryMobileResultMetaData))]
	public class GetJobTaskListForTimeEntryMobileResult
	{
		
		private string _PhaseName;
		
		private int _TaskId;
		
		private string _TaskText;
		
		private int _RowId;
		
		public GetJobTaskListForTimeEntryMobileResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseName", DbType="NVarChar(128)")]
		public string PhaseName
		{
			get
			{
				return this._PhaseName;
			}
			set
			{
				if ((this._PhaseName != value))
				{
					this._PhaseName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this._TaskId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(128)")]
		public string TaskText
		{
			get
			{
				return this._TaskText;
			}
			set
			{
				if ((this._TaskText != value))
				{
					this._TaskText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this._RowId = value;
				}
			}
		}
		
		internal sealed class GetJobTaskListForTimeEntryMobileResultMetaData
		{
			private GetJobTaskListForTimeEntryMobileResultMetaData()
			{
			}
			
			[global::System.ComponentModel.DataAnnotations.KeyAttribute]
			public object RowId { get; set; }
		}
	}
}
#pragma warning restore 1591
