#pragma warning disable 1591

namespace WorkBook.Utility.NotificationMailers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TicketStatus")]
	public partial class TicketStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TicketStatusId;

		private string _TicketStatusName;

		private System.Nullable<int> _SortIndex;

		private string _ColorRGB;

		private EntitySet<Task> _Tasks;

		partial void OnCreated();
		partial void OnTicketStatusIdChanging(int value);
		partial void OnTicketStatusIdChanged();
		partial void OnTicketStatusNameChanging(string value);
		partial void OnTicketStatusNameChanged();
		partial void OnSortIndexChanging(System.Nullable<int> value);
		partial void OnSortIndexChanged();
		partial void OnColorRGBChanging(string value);
		partial void OnColorRGBChanged();

		public TicketStatus()
		{
			this._Tasks = new EntitySet<Task>(new Action<Task>(this.attach_Tasks), new Action<Task>(this.detach_Tasks));
				OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStatusId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TicketStatusId
		{
			get
			{
				return this._TicketStatusId;
			}
			set
			{
				if ((this._TicketStatusId != value))
				{
                    this.OnTicketStatusIdChanging(value);
					this.SendPropertyChanging();
					this._TicketStatusId = value;
					this.SendPropertyChanged("TicketStatusId");
                    this.OnTicketStatusIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStatusName", DbType="NVarChar(128)")]
		public string TicketStatusName
		{
			get
			{
				return this._TicketStatusName;
			}
			set
			{
				if ((this._TicketStatusName != value))
				{
                    this.OnTicketStatusNameChanging(value);
					this.SendPropertyChanging();
					this._TicketStatusName = value;
					this.SendPropertyChanged("TicketStatusName");
                    this.OnTicketStatusNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
                    this.OnSortIndexChanging(value);
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
                    this.OnSortIndexChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorRGB", DbType="NVarChar(12)")]
		public string ColorRGB
		{
			get
			{
				return this._ColorRGB;
			}
			set
			{
				if ((this._ColorRGB != value))
				{
                    this.OnColorRGBChanging(value);
					this.SendPropertyChanging();
					this._ColorRGB = value;
					this.SendPropertyChanged("ColorRGB");
                    this.OnColorRGBChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TicketStatus_Task", Storage = "_Tasks", ThisKey = "TicketStatusId", OtherKey = "TicketStatusId")]
		public EntitySet<Task> Tasks
		{
			get
			{
				return this._Tasks;
			}
			set
			{
				this._Tasks.Assign(value);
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
		
		private void attach_Tasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.TicketStatus = this;
		}
		
		private void detach_Tasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.TicketStatus = null;
		}
	}
}
#pragma warning restore 1591
