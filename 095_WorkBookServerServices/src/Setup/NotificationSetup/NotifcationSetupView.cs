/*
 * Maps one row of the view dbo.NotifcationSetupView as a LINQ to SQL entity keyed by
 * ReferenceType, so each ReferenceType loads as a single object within one DataContext. Most
 * columns are nullable ints, nullable bools or strings, and only ReferenceName is mapped as not
 * accepting null. Every setter follows one pattern: compare, raise PropertyChanging, write the
 * field, then raise PropertyChanged with the name. The context that exposes the view offers reads
 * of it, plus two stored procedures that carry changes by ReferenceType.
 */
namespace WorkBook.Server.Services.Setup.NotificationSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A notification / agent setup row (the view dbo.NotifcationSetupView, spelled as 008's AgentSetupSchedule reads it) (NotificationSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NotifcationSetupView")]
	public partial class NotifcationSetupView : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ActionDescription;

		/// <summary>
		/// AgentId, AgentSetupId, ApprovalTypeId, DevStatus, GroupType and SysVarId are nullable
		/// ints, so a NULL in the view loads as null.
		/// </summary>
		private System.Nullable<int> _AgentId;

		private System.Nullable<int> _AgentSetupId;

		private string _AgentType;

		private System.Nullable<int> _ApprovalTypeId;

		private System.Nullable<int> _DevStatus;

		private System.Nullable<int> _GroupType;

		private string _IconFile;

		/// <summary>
		/// IsActive and IsRequired are nullable bools with three states: true, false and null.
		/// </summary>
		private System.Nullable<bool> _IsActive;

		private System.Nullable<bool> _IsRequired;

		private string _NotificationImportanceText;

		private string _NotificationTypeText;

		private string _ReferenceName;

		/// <summary>
		/// The one non-nullable int and the key. The setup procedures take this value to name a
		/// notification.
		/// </summary>
		private int _ReferenceType;

		private System.Nullable<int> _SysVarId;

		private string _TriggerMethod;

		private string _Vaerdi;

		public NotifcationSetupView()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionDescription")]
		public string ActionDescription
		{
			get
			{
				return this._ActionDescription;
			}
			set
			{
				if ((this._ActionDescription != value))
				{
					this.SendPropertyChanging();
					this._ActionDescription = value;
					this.SendPropertyChanged("ActionDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId")]
		public System.Nullable<int> AgentId
		{
			get
			{
				return this._AgentId;
			}
			set
			{
				// The lifted != counts null and a number as different. AgentId going from null to
				// 12 raises both events; null to null raises none.
				if ((this._AgentId != value))
				{
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentSetupId")]
		public System.Nullable<int> AgentSetupId
		{
			get
			{
				return this._AgentSetupId;
			}
			set
			{
				if ((this._AgentSetupId != value))
				{
					this.SendPropertyChanging();
					this._AgentSetupId = value;
					this.SendPropertyChanged("AgentSetupId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentType")]
		public string AgentType
		{
			get
			{
				return this._AgentType;
			}
			set
			{
				if ((this._AgentType != value))
				{
					this.SendPropertyChanging();
					this._AgentType = value;
					this.SendPropertyChanged("AgentType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalTypeId")]
		public System.Nullable<int> ApprovalTypeId
		{
			get
			{
				return this._ApprovalTypeId;
			}
			set
			{
				if ((this._ApprovalTypeId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalTypeId = value;
					this.SendPropertyChanged("ApprovalTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevStatus")]
		public System.Nullable<int> DevStatus
		{
			get
			{
				return this._DevStatus;
			}
			set
			{
				if ((this._DevStatus != value))
				{
					this.SendPropertyChanging();
					this._DevStatus = value;
					this.SendPropertyChanged("DevStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupType")]
		public System.Nullable<int> GroupType
		{
			get
			{
				return this._GroupType;
			}
			set
			{
				if ((this._GroupType != value))
				{
					this.SendPropertyChanging();
					this._GroupType = value;
					this.SendPropertyChanged("GroupType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconFile")]
		public string IconFile
		{
			get
			{
				return this._IconFile;
			}
			set
			{
				// Strings compare by text, so the same file name assigned again raises no events.
				if ((this._IconFile != value))
				{
					this.SendPropertyChanging();
					this._IconFile = value;
					this.SendPropertyChanged("IconFile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				// For nullable bools, null and false differ. Setting false over null is a change
				// and raises both events.
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequired")]
		public System.Nullable<bool> IsRequired
		{
			get
			{
				return this._IsRequired;
			}
			set
			{
				if ((this._IsRequired != value))
				{
					this.SendPropertyChanging();
					this._IsRequired = value;
					this.SendPropertyChanged("IsRequired");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationImportanceText")]
		public string NotificationImportanceText
		{
			get
			{
				return this._NotificationImportanceText;
			}
			set
			{
				if ((this._NotificationImportanceText != value))
				{
					this.SendPropertyChanging();
					this._NotificationImportanceText = value;
					this.SendPropertyChanged("NotificationImportanceText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationTypeText")]
		public string NotificationTypeText
		{
			get
			{
				return this._NotificationTypeText;
			}
			set
			{
				if ((this._NotificationTypeText != value))
				{
					this.SendPropertyChanging();
					this._NotificationTypeText = value;
					this.SendPropertyChanged("NotificationTypeText");
				}
			}
		}

		/// <summary>
		/// The one column mapped with CanBeNull=false; the other strings allow null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceName", CanBeNull=false)]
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
		/// As the key, this decides identity. A second query that returns ReferenceType 3 in the
		/// same context gives back the object already loaded, and its values are not replaced by
		/// the new read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceType", IsPrimaryKey=true)]
		public int ReferenceType
		{
			get
			{
				return this._ReferenceType;
			}
			set
			{
				if ((this._ReferenceType != value))
				{
					// Raised before the write, so a tracking context can copy the old value first.
					this.SendPropertyChanging();
					this._ReferenceType = value;
					this.SendPropertyChanged("ReferenceType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysVarId")]
		public System.Nullable<int> SysVarId
		{
			get
			{
				return this._SysVarId;
			}
			set
			{
				if ((this._SysVarId != value))
				{
					this.SendPropertyChanging();
					this._SysVarId = value;
					this.SendPropertyChanged("SysVarId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TriggerMethod")]
		public string TriggerMethod
		{
			get
			{
				return this._TriggerMethod;
			}
			set
			{
				if ((this._TriggerMethod != value))
				{
					this.SendPropertyChanging();
					this._TriggerMethod = value;
					this.SendPropertyChanged("TriggerMethod");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vaerdi")]
		public string Vaerdi
		{
			get
			{
				return this._Vaerdi;
			}
			set
			{
				if ((this._Vaerdi != value))
				{
					this.SendPropertyChanging();
					this._Vaerdi = value;
					this.SendPropertyChanged("Vaerdi");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual. With no subscriber, nothing is raised.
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
				// Each call builds new args naming the property just written.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
