/*
 * Maps three database tables as LINQ to SQL entities: report file settings, language-layer text
 * rows and reports. It also defines a report-file-name shape with no table behind it and a domain
 * service that uses these types to read and edit each report's file-name mask. GetFileNames sets
 * the context's load options so that each setting arrives with its report and only the lookup rows
 * for the caller's interface language, then builds one ReportFileName per setting whose report is
 * active. UpdateReportFileName finds the setting by the report id and copies the new mask onto the
 * tracked entity. The entity setters raise change events and keep both sides of each association
 * in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility;

namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
	#region Data classes.
	/// <summary>
	/// Entity class <c>RepFileSetting.cs</c> generated for the table(s) <c>dbo.RepFileSettings</c> for the WorkBook LINQ-to-SQL data context. 
	/// Changes to this file may cause incorrect behavior and will be lost if
	/// the code is regenerated.
	/// </summary>
	[Table(Name="dbo.RepFileSettings")]
	public class RepFileSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so the event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key, and also the key on this side of both associations: lookups match it
		/// through ObjectId, and the report matches it through its own RepId.
		/// </summary>
		private int _RepId;
		
		/// <summary>
		/// Nullable, up to 500 characters; GetFileNames returns it as FileName and
		/// UpdateReportFileName is the only code here that writes it.
		/// </summary>
		private string _FileNameMask;
		
		private EntitySet<LanguageLayerLookup> _LanguageLayerLookups;
		
		private EntityRef<Rep> _Rep;
		
		public RepFileSetting()
		{
			// The two callbacks run when a lookup is added to or removed from the set, and set or
			// clear that lookup's RepFileSetting back-reference.
			this._LanguageLayerLookups = new EntitySet<LanguageLayerLookup>(new Action<LanguageLayerLookup>(this.attach_LanguageLayerLookups), new Action<LanguageLayerLookup>(this.detach_LanguageLayerLookups));
			this._Rep = default(EntityRef<Rep>);
		}
		
		/// <summary>
		/// Unlike Rep.RepId and LanguageLayerLookup.ObjectId, this setter has no guard against
		/// changing the key after a related entity is loaded.
		/// </summary>
		[Column(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				// Events are raised only when the value really changes; every scalar setter in
				// this document follows the same pattern.
				if ((this._RepId != value))
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		
		[Column(Storage="_FileNameMask", DbType="NVarChar(500)")]
		public string FileNameMask
		{
			get
			{
				return this._FileNameMask;
			}
			set
			{
				if ((this._FileNameMask != value))
				{
					this.SendPropertyChanging();
					this._FileNameMask = value;
					this.SendPropertyChanged("FileNameMask");
				}
			}
		}
		
		[Association(Name="RepFileSetting_LanguageLayerLookup", Storage="_LanguageLayerLookups", ThisKey="RepId", OtherKey="ObjectId")]
		public EntitySet<LanguageLayerLookup> LanguageLayerLookups
		{
			get
			{
				return this._LanguageLayerLookups;
			}
			set
			{
				// Assign replaces the set's contents, which runs the attach and detach callbacks
				// for the items added and removed.
				this._LanguageLayerLookups.Assign(value);
			}
		}
		
		[Association(Name="RepFileSetting_Rep", Storage="_Rep", ThisKey="RepId", OtherKey="RepId", IsUnique=true, IsForeignKey = false)]
		public Rep Rep
		{
			get
			{
				return this._Rep.Entity;
			}
			set
			{
				// The old report is unlinked first by clearing this side, then its back-reference.
				// When the old report's setter calls back into this setter, it finds this side
				// already cleared and assigned, so the calls stop there.
				Rep previousValue = this._Rep.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment through even when
				// the value equals the current unloaded null.
				if (((previousValue != value) 
							|| (this._Rep.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Rep.Entity = null;
						previousValue.RepFileSetting = null;
					}
					this._Rep.Entity = value;
					if ((value != null))
					{
						// Rep's setter then copies this setting's RepId into the report's own
						// RepId.
						value.RepFileSetting = this;
					}
					this.SendPropertyChanged("Rep");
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
		
		#region Private members
		
		/// <summary>
		/// Setting the lookup's RepFileSetting also copies this setting's RepId into the lookup's
		/// ObjectId.
		/// </summary>
		private void attach_LanguageLayerLookups(LanguageLayerLookup entity)
		{
			this.SendPropertyChanging();
			entity.RepFileSetting = this;
		}
		
		private void detach_LanguageLayerLookups(LanguageLayerLookup entity)
		{
			this.SendPropertyChanging();
			entity.RepFileSetting = null;
		}
		#endregion
	}
	
	#region Entities.
	/// <summary>
	/// Entity class <c>LanguageLayerLookup.cs</c> generated for the table(s) <c>dbo.LanguageLayerLookup</c> for the WorkBook LINQ-to-SQL data context. 
	/// Changes to this file may cause incorrect behavior and will be lost if
	/// the code is regenerated.
	/// </summary>
	[Table(Name="dbo.LanguageLayerLookup")]
	public class LanguageLayerLookup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Generated by the database as an identity; AutoSync.OnInsert reads the new value back
		/// into the entity after an insert.
		/// </summary>
		private int _RecId;
		
		private int _ObjectType;
		
		/// <summary>
		/// Foreign key to RepFileSetting.RepId.
		/// </summary>
		private int _ObjectId;
		
		private int _TextType;
		
		private int _LangLayerId;
		
		/// <summary>
		/// GetFileNames keeps only rows whose LCID equals the current user's interface LCID.
		/// </summary>
		private int _LCID;
		
		/// <summary>
		/// Used as the report name when exactly one filtered row exists for a setting.
		/// </summary>
		private string _LangText;
		
		private System.Nullable<System.DateTime> _LastUpdateDate;
		
		private EntityRef<RepFileSetting> _RepFileSetting;
		
		public LanguageLayerLookup()
		{
			this._RepFileSetting = default(EntityRef<RepFileSetting>);
		}
		
		[Column(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[Column(Storage="_ObjectType", DbType="Int NOT NULL")]
		public int ObjectType
		{
			get
			{
				return this._ObjectType;
			}
			set
			{
				if ((this._ObjectType != value))
				{
					this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
				}
			}
		}
		
		[Column(Storage="_ObjectId", DbType="Int NOT NULL")]
		public int ObjectId
		{
			get
			{
				return this._ObjectId;
			}
			set
			{
				if ((this._ObjectId != value))
				{
					// Once the reference is loaded or assigned, changing the raw key throws; the
					// key should be changed through the RepFileSetting property.
					if (this._RepFileSetting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ObjectId = value;
					this.SendPropertyChanged("ObjectId");
				}
			}
		}
		
		[Column(Storage="_TextType", DbType="Int NOT NULL")]
		public int TextType
		{
			get
			{
				return this._TextType;
			}
			set
			{
				if ((this._TextType != value))
				{
					this.SendPropertyChanging();
					this._TextType = value;
					this.SendPropertyChanged("TextType");
				}
			}
		}
		
		[Column(Storage="_LangLayerId", DbType="Int NOT NULL")]
		public int LangLayerId
		{
			get
			{
				return this._LangLayerId;
			}
			set
			{
				if ((this._LangLayerId != value))
				{
					this.SendPropertyChanging();
					this._LangLayerId = value;
					this.SendPropertyChanged("LangLayerId");
				}
			}
		}
		
		[Column(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[Column(Storage="_LangText", DbType="NVarChar(MAX)")]
		public string LangText
		{
			get
			{
				return this._LangText;
			}
			set
			{
				if ((this._LangText != value))
				{
					this.SendPropertyChanging();
					this._LangText = value;
					this.SendPropertyChanged("LangText");
				}
			}
		}
		
		[Column(Storage="_LastUpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUpdateDate
		{
			get
			{
				return this._LastUpdateDate;
			}
			set
			{
				if ((this._LastUpdateDate != value))
				{
					this.SendPropertyChanging();
					this._LastUpdateDate = value;
					this.SendPropertyChanged("LastUpdateDate");
				}
			}
		}
		
		[Association(Name="RepFileSetting_LanguageLayerLookup", Storage="_RepFileSetting", ThisKey="ObjectId", OtherKey="RepId", IsForeignKey=true)]
		public RepFileSetting RepFileSetting
		{
			get
			{
				return this._RepFileSetting.Entity;
			}
			set
			{
				RepFileSetting previousValue = this._RepFileSetting.Entity;
				if (((previousValue != value) 
							|| (this._RepFileSetting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RepFileSetting.Entity = null;
						// The collection and the reference are kept in step. The key field is
						// written directly at 361 and 365, which avoids the guarded ObjectId
						// setter that would throw here.
						previousValue.LanguageLayerLookups.Remove(this);
					}
					this._RepFileSetting.Entity = value;
					if ((value != null))
					{
						value.LanguageLayerLookups.Add(this);
						this._ObjectId = value.RepId;
					}
					else
					{
						// Clearing the reference resets ObjectId to 0.
						this._ObjectId = default(int);
					}
					this.SendPropertyChanged("RepFileSetting");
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
	
	/// <summary>
	/// Entity class <c>Rep.cs</c> generated for the table(s) <c>dbo.Rep</c> for the WorkBook LINQ-to-SQL data context. 
	/// Changes to this file may cause incorrect behavior and will be lost if
	/// the code is regenerated.
	/// </summary>
	[Table(Name="dbo.Rep")]
	public class Rep : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RepId;
		
		private string _RepCaption;
		
		private bool _IsActive;
		
		private EntityRef<RepFileSetting> _RepFileSetting;
		
		public Rep()
		{
			this._RepFileSetting = default(EntityRef<RepFileSetting>);
		}
		
		/// <summary>
		/// Shared with RepFileSetting.RepId; the setter throws once the setting reference is loaded
		/// or assigned.
		/// </summary>
		[Column(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					if (this._RepFileSetting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		
		[Column(Storage="_RepCaption", DbType="nvarchar(255)")]
		public string RepCaption
		{
			get
			{
				return this._RepCaption;
			}
			set
			{
				if ((this._RepCaption != value))
				{
					this.SendPropertyChanging();
					this._RepCaption = value;
					this.SendPropertyChanged("RepCaption");
				}
			}
		}
		
		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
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
		
		/// <summary>
		/// This side is marked as the foreign key, so setting the reference writes this report's
		/// RepId from the setting.
		/// </summary>
		[Association(Name="RepFileSetting_Rep", Storage="_RepFileSetting", ThisKey="RepId", OtherKey="RepId", IsForeignKey=true)]
		public RepFileSetting RepFileSetting
		{
			get
			{
				return this._RepFileSetting.Entity;
			}
			set
			{
				// Same unlink-first order as RepFileSetting.Rep. Clearing the reference resets
				// RepId to 0.
				RepFileSetting previousValue = this._RepFileSetting.Entity;
				if (((previousValue != value) 
							|| (this._RepFileSetting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RepFileSetting.Entity = null;
						previousValue.Rep = null;
					}
					this._RepFileSetting.Entity = value;
					if ((value != null))
					{
						value.Rep = this;
						this._RepId = value.RepId;
					}
					else
					{
						this._RepId = default(int);
					}
					this.SendPropertyChanged("RepFileSetting");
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
	/// <summary>
	/// Entity class <c>ReportFileName.cs</c> This is a non-database backed class
	/// of the WorkBook LINQ-to-SQL data context.
	/// </summary>
	[System.Data.Linq.Mapping.TableAttribute(Name = "")]
	public class ReportFileName : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ReportId;
		
		private string _ReportName;
		
		private string _FileName;
		
		public ReportFileName()
		{
		}
		/// <summary>
		/// Carries the RepId of a setting; UpdateReportFileName uses it to find the row to edit.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportId", IsPrimaryKey = true)]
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
		
		[System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportName", CanBeNull = false)]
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
		/// Carries the file-name mask. It is the only field UpdateReportFileName writes back.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileName")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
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
	#endregion
	#endregion
	
	/// <summary>
	/// Exposed to clients only for authenticated callers in the Employee role.
	/// </summary>
	[EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class ReportFileNameSetupDomainService : WorkBookDomainService<ReportFileNameSetupDataClassesDataContext>
    {
        /// <summary>
        /// Builds the list eagerly from the database and returns it as an in-memory queryable. Any
        /// further query a client composes on the result runs over this list, not as SQL.
        /// </summary>
        public IQueryable<ReportFileName> GetFileNames()
        {
			List<ReportFileName> tmpList = new List<ReportFileName>();
			// LINQ to SQL accepts LoadOptions only before the context runs its first query, so
			// this setup has to come before any query in the request.
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<RepFileSetting>(x => x.LanguageLayerLookups);
			// Limits each setting's LanguageLayerLookups to rows with ObjectType 2 and the user's
			// interface LCID. The name chosen in the loop therefore comes from these rows only.
			dlo.AssociateWith<RepFileSetting>(x => x.LanguageLayerLookups.Where(y => y.ObjectType == 2 && y.LCID == CurrentUser.InterfaceLCID));
			// The report is loaded with each setting, so the IsActive filter and the RepCaption
			// fallback below do not load it row by row.
			dlo.LoadWith<RepFileSetting>(x => x.Rep);
			// In the loop, a setting with exactly one filtered row takes that row's LangText as
			// its name. With zero rows, or with two rows for the same language, it falls back to
			// Rep.RepCaption.
			base.DataContext.LoadOptions = dlo;
			
			// У некоторых отчетов могут не указываться названия в языковом слое, поэтому предпочтение списку отдается языковому слою.
			foreach (RepFileSetting item in DataContext.RepFileSettings.Where(x => x.Rep.IsActive))
				tmpList.Add(new ReportFileName() { ReportId = item.RepId, ReportName = item.LanguageLayerLookups.Count == 1 ? item.LanguageLayerLookups.Single().LangText : item.Rep.RepCaption, FileName = item.FileNameMask });
			// Only settings whose report is active appear in the list; each contributes one entry.
			return tmpList.AsQueryable();
        }

		/// <summary>
		/// Only FileName is applied; any edited ReportName is ignored. The method changes the
		/// tracked entity and does not call SubmitChanges itself.
		/// </summary>
		public void UpdateReportFileName(ReportFileName entity)
        {
        	// Single throws if no setting, or more than one, has this RepId.
        	var entityToEdit = base.DataContext.RepFileSettings.Single(x => x.RepId == entity.ReportId);
				// The setter raises PropertyChanging only when the mask differs, so the context
				// marks the entity as changed only on a real edit.
				entityToEdit.FileNameMask = entity.FileName;
		}
    }
}
