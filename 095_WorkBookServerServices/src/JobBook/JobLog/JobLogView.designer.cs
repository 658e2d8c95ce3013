#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobLog
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobLogView")]
	public partial class JobLogView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<System.DateTime> _LogDate;
		
		private string _ResInitials;
		
		private string _ResourceName;
		
		private string _UpdateDescr;
		
		private string _ObjectDescr;
		
		private string _Comment;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnJobIdChanging(System.Nullable<int> value);
		partial void OnJobIdChanged();
		partial void OnLogDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLogDateChanged();
		partial void OnResInitialsChanging(string value);
		partial void OnResInitialsChanged();
		partial void OnResourceNameChanging(string value);
		partial void OnResourceNameChanged();
		partial void OnUpdateDescrChanging(string value);
		partial void OnUpdateDescrChanged();
		partial void OnObjectDescrChanging(string value);
		partial void OnObjectDescrChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		#endregion
		
		public JobLogView()
		{
			OnCreated();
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LogDate
		{
			get
			{
				return this._LogDate;
			}
			set
			{
				if ((this._LogDate != value))
				{
					this.OnLogDateChanging(value);
					this.SendPropertyChanging();
					this._LogDate = value;
					this.SendPropertyChanged("LogDate");
					this.OnLogDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)")]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.OnResInitialsChanging(value);
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
					this.OnResInitialsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this.OnResourceNameChanging(value);
					this.SendPropertyChanging();
					this._ResourceName = value;
					this.SendPropertyChanged("ResourceName");
					this.OnResourceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDescr", DbType="NVarChar(1000)")]
		public string UpdateDescr
		{
			get
			{
				return this._UpdateDescr;
			}
			set
			{
				if ((this._UpdateDescr != value))
				{
					this.OnUpdateDescrChanging(value);
					this.SendPropertyChanging();
					this._UpdateDescr = value;
					this.SendPropertyChanged("UpdateDescr");
					this.OnUpdateDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectDescr", DbType="NVarChar(1000)")]
		public string ObjectDescr
		{
			get
			{
				return this._ObjectDescr;
			}
			set
			{
				if ((this._ObjectDescr != value))
				{
					this.OnObjectDescrChanging(value);
					this.SendPropertyChanging();
					this._ObjectDescr = value;
					this.SendPropertyChanged("ObjectDescr");
					this.OnObjectDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="nvarchar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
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
}
#pragma warning restore 1591
