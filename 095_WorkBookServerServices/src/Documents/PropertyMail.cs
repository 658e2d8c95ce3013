/*
 * Maps mail import rows and their receiver rows to LINQ to SQL entities that raise change events
 * and keep both ends of each association in step. Every mapped setter works the same way: it skips
 * equal values, runs a partial Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged and runs a partial Changed hook. Foreign-key setters throw once their reference
 * is loaded or assigned, so after that point a key can only change through its reference setter,
 * which writes the key field directly. The EntitySet attach and detach callbacks in MailImport
 * call the receiver's MailImport setter, and that setter calls back into the parent's collection.
 * The order of steps in both setters stops the pair from looping. A nested metadata class marks
 * which associations domain services send along with a MailImport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Documents
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailImport")]
	[MetadataType(typeof(MailImport.MailImportMetaData))]
	public partial class MailImport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging raise
		/// in this class, so no object is allocated per write; listeners learn that the entity is
		/// about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the database-generated key. A new instance holds 0 here until an
		/// insert, when AutoSync.OnInsert writes the generated value back.
		/// </summary>
		private int _MailImportId;
		
		private System.Nullable<int> _OwnerResourceId;
		
		private string _ServerMessageId;
		
		private System.Nullable<System.DateTime> _MailDate;
		
		private System.Nullable<System.DateTime> _MailDateReceived;
		
		private string _MailFromEmail;
		
		private string _MailSubject;
		
		private System.Nullable<int> _MailPriority;
		
		private string _MailToDisplay;
		
		private string _MailCcDisplay;
		
		private string _MailFromDisplayName;
		
		private string _MailSubFolder;
		
		private System.Nullable<bool> _MailIsFlagged;
		
		private string _MailFromDisplay;
		
		private System.Nullable<int> _Archived;
		
		private System.Nullable<int> _ArchivedByResourceId;
		
		private System.Nullable<System.DateTime> _ArchivedUpdateDate;
		
		private System.Nullable<int> _ArchivedRefType;
		
		/// <summary>
		/// Single key column behind three references: ArchiveResource, ArchiveJob and
		/// ArchivePipeline. Whichever reference setter runs last decides its value.
		/// </summary>
		private System.Nullable<int> _ArchivedRefId;
		
		private System.Nullable<int> _SuggestedResourceId;
		
		private System.Nullable<int> _SuggestedJobId;
		
		/// <summary>
		/// The three child collections are built in the constructor with attach/detach callbacks,
		/// so changes to their contents reach the children's back-references.
		/// </summary>
		private EntitySet<MailImportReceiver> _MailImportReceivers;
		
		private EntitySet<MailImportAttachment> _MailImportAttachments;
		
		private EntitySet<RichTextStorage> _RichTextStorages;
		
		/// <summary>
		/// For each reference holder, HasLoadedOrAssignedValue is what the matching key setter
		/// checks before it allows a direct key write.
		/// </summary>
		private EntityRef<Ress> _SuggestedResource;
		
		private EntityRef<Job> _SuggestedJob;
		
		private EntityRef<Ress> _ArchiveResource;
		
		private EntityRef<Job> _ArchiveJob;
		
		private EntityRef<Pipeline> _ArchivePipeline;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks with no body anywhere are removed by the compiler together with their calls.
    /// Changing hooks get the new value before the field is written; Changed hooks run after both
    /// events.
    /// </summary>
    partial void OnCreated();
    partial void OnMailImportIdChanging(int value);
    partial void OnMailImportIdChanged();
    partial void OnOwnerResourceIdChanging(System.Nullable<int> value);
    partial void OnOwnerResourceIdChanged();
    partial void OnServerMessageIdChanging(string value);
    partial void OnServerMessageIdChanged();
    partial void OnMailDateChanging(System.Nullable<System.DateTime> value);
    partial void OnMailDateChanged();
    partial void OnMailDateReceivedChanging(System.Nullable<System.DateTime> value);
    partial void OnMailDateReceivedChanged();
    partial void OnMailFromEmailChanging(string value);
    partial void OnMailFromEmailChanged();
    partial void OnMailSubjectChanging(string value);
    partial void OnMailSubjectChanged();
    partial void OnMailPriorityChanging(System.Nullable<int> value);
    partial void OnMailPriorityChanged();
    partial void OnMailToDisplayChanging(string value);
    partial void OnMailToDisplayChanged();
    partial void OnMailCcDisplayChanging(string value);
    partial void OnMailCcDisplayChanged();
    partial void OnMailFromDisplayNameChanging(string value);
    partial void OnMailFromDisplayNameChanged();
    partial void OnMailSubFolderChanging(string value);
    partial void OnMailSubFolderChanged();
    partial void OnMailIsFlaggedChanging(System.Nullable<bool> value);
    partial void OnMailIsFlaggedChanged();
    partial void OnMailFromDisplayChanging(string value);
    partial void OnMailFromDisplayChanged();
    partial void OnArchivedChanging(System.Nullable<int> value);
    partial void OnArchivedChanged();
    partial void OnArchivedByResourceIdChanging(System.Nullable<int> value);
    partial void OnArchivedByResourceIdChanged();
    partial void OnArchivedUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnArchivedUpdateDateChanged();
    partial void OnArchivedRefTypeChanging(System.Nullable<int> value);
    partial void OnArchivedRefTypeChanged();
    partial void OnArchivedRefIdChanging(System.Nullable<int> value);
    partial void OnArchivedRefIdChanged();
    partial void OnSuggestedResourceIdChanging(System.Nullable<int> value);
    partial void OnSuggestedResourceIdChanged();
    partial void OnSuggestedJobIdChanging(System.Nullable<int> value);
    partial void OnSuggestedJobIdChanged();
    #endregion
		/// <summary>
		/// The collections are created before OnCreated, so a hook implementation can already use
		/// them.
		/// </summary>
		public MailImport()
		{
			this._MailImportReceivers = new EntitySet<MailImportReceiver>(new Action<MailImportReceiver>(this.attach_MailImportReceivers), new Action<MailImportReceiver>(this.detach_MailImportReceivers));
			this._MailImportAttachments = new EntitySet<MailImportAttachment>(new Action<MailImportAttachment>(this.attach_MailImportAttachments), new Action<MailImportAttachment>(this.detach_MailImportAttachments));
			this._RichTextStorages = new EntitySet<RichTextStorage>(new Action<RichTextStorage>(this.attach_RichTextStorages), new Action<RichTextStorage>(this.detach_RichTextStorages));
			// A default EntityRef holds no entity and no loader: Entity reads as null and
			// HasLoadedOrAssignedValue is false until a context loads it or a setter assigns it.
			this._SuggestedResource = default(EntityRef<Ress>);
			this._SuggestedJob = default(EntityRef<Job>);
			this._ArchiveResource = default(EntityRef<Ress>);
			this._ArchiveJob = default(EntityRef<Job>);
			this._ArchivePipeline = default(EntityRef<Pipeline>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key that the database generates as an IDENTITY column. Code normally leaves it
		/// alone and lets the insert fill it in.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailImportId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MailImportId
		{
			get
			{
				return this._MailImportId;
			}
			set
			{
				// The equality test keeps repeated assignments silent: setting the current value
				// raises no events, calls no hooks and gives the change tracker nothing to record.
				if ((this._MailImportId != value))
				{
					this.OnMailImportIdChanging(value);
					// PropertyChanging is raised while the old value is still in the field, so a
					// listener such as a DataContext change tracker can capture the original
					// before the write.
					this.SendPropertyChanging();
					this._MailImportId = value;
					this.SendPropertyChanged("MailImportId");
					this.OnMailImportIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerResourceId", DbType="Int")]
		public System.Nullable<int> OwnerResourceId
		{
			get
			{
				return this._OwnerResourceId;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises
				// nothing, while null against 3 counts as a change.
				if ((this._OwnerResourceId != value))
				{
					this.OnOwnerResourceIdChanging(value);
					this.SendPropertyChanging();
					this._OwnerResourceId = value;
					this.SendPropertyChanged("OwnerResourceId");
					this.OnOwnerResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerMessageId", DbType="NVarChar(MAX)")]
		public string ServerMessageId
		{
			get
			{
				return this._ServerMessageId;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance counts as no change.
				if ((this._ServerMessageId != value))
				{
					this.OnServerMessageIdChanging(value);
					this.SendPropertyChanging();
					this._ServerMessageId = value;
					this.SendPropertyChanged("ServerMessageId");
					this.OnServerMessageIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MailDate
		{
			get
			{
				return this._MailDate;
			}
			set
			{
				if ((this._MailDate != value))
				{
					this.OnMailDateChanging(value);
					this.SendPropertyChanging();
					this._MailDate = value;
					this.SendPropertyChanged("MailDate");
					this.OnMailDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailDateReceived", DbType="DateTime")]
		public System.Nullable<System.DateTime> MailDateReceived
		{
			get
			{
				return this._MailDateReceived;
			}
			set
			{
				if ((this._MailDateReceived != value))
				{
					this.OnMailDateReceivedChanging(value);
					this.SendPropertyChanging();
					this._MailDateReceived = value;
					this.SendPropertyChanged("MailDateReceived");
					this.OnMailDateReceivedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailFromEmail", DbType="NVarChar(MAX)")]
		public string MailFromEmail
		{
			get
			{
				return this._MailFromEmail;
			}
			set
			{
				if ((this._MailFromEmail != value))
				{
					this.OnMailFromEmailChanging(value);
					this.SendPropertyChanging();
					this._MailFromEmail = value;
					this.SendPropertyChanged("MailFromEmail");
					this.OnMailFromEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailSubject", DbType="NVarChar(MAX)")]
		public string MailSubject
		{
			get
			{
				return this._MailSubject;
			}
			set
			{
				if ((this._MailSubject != value))
				{
					this.OnMailSubjectChanging(value);
					this.SendPropertyChanging();
					this._MailSubject = value;
					this.SendPropertyChanged("MailSubject");
					this.OnMailSubjectChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailPriority", DbType="Int")]
		public System.Nullable<int> MailPriority
		{
			get
			{
				return this._MailPriority;
			}
			set
			{
				if ((this._MailPriority != value))
				{
					this.OnMailPriorityChanging(value);
					this.SendPropertyChanging();
					this._MailPriority = value;
					this.SendPropertyChanged("MailPriority");
					this.OnMailPriorityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailToDisplay", DbType="NVarChar(MAX)")]
		public string MailToDisplay
		{
			get
			{
				return this._MailToDisplay;
			}
			set
			{
				if ((this._MailToDisplay != value))
				{
					this.OnMailToDisplayChanging(value);
					this.SendPropertyChanging();
					this._MailToDisplay = value;
					this.SendPropertyChanged("MailToDisplay");
					this.OnMailToDisplayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailCcDisplay", DbType="NVarChar(MAX)")]
		public string MailCcDisplay
		{
			get
			{
				return this._MailCcDisplay;
			}
			set
			{
				if ((this._MailCcDisplay != value))
				{
					this.OnMailCcDisplayChanging(value);
					this.SendPropertyChanging();
					this._MailCcDisplay = value;
					this.SendPropertyChanged("MailCcDisplay");
					this.OnMailCcDisplayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailFromDisplayName", DbType="NVarChar(MAX)")]
		public string MailFromDisplayName
		{
			get
			{
				return this._MailFromDisplayName;
			}
			set
			{
				if ((this._MailFromDisplayName != value))
				{
					this.OnMailFromDisplayNameChanging(value);
					this.SendPropertyChanging();
					this._MailFromDisplayName = value;
					this.SendPropertyChanged("MailFromDisplayName");
					this.OnMailFromDisplayNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailSubFolder", DbType="NVarChar(MAX)")]
		public string MailSubFolder
		{
			get
			{
				return this._MailSubFolder;
			}
			set
			{
				if ((this._MailSubFolder != value))
				{
					this.OnMailSubFolderChanging(value);
					this.SendPropertyChanging();
					this._MailSubFolder = value;
					this.SendPropertyChanged("MailSubFolder");
					this.OnMailSubFolderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailIsFlagged", DbType="Bit")]
		public System.Nullable<bool> MailIsFlagged
		{
			get
			{
				return this._MailIsFlagged;
			}
			set
			{
				if ((this._MailIsFlagged != value))
				{
					this.OnMailIsFlaggedChanging(value);
					this.SendPropertyChanging();
					this._MailIsFlagged = value;
					this.SendPropertyChanged("MailIsFlagged");
					this.OnMailIsFlaggedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailFromDisplay", DbType="NVarChar(MAX)")]
		public string MailFromDisplay
		{
			get
			{
				return this._MailFromDisplay;
			}
			set
			{
				if ((this._MailFromDisplay != value))
				{
					this.OnMailFromDisplayChanging(value);
					this.SendPropertyChanging();
					this._MailFromDisplay = value;
					this.SendPropertyChanged("MailFromDisplay");
					this.OnMailFromDisplayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archived")]
		public System.Nullable<int> Archived
		{
			get
			{
				return this._Archived;
			}
			set
			{
				if ((this._Archived != value))
				{
					this.OnArchivedChanging(value);
					this.SendPropertyChanging();
					this._Archived = value;
					this.SendPropertyChanged("Archived");
					this.OnArchivedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchivedByResourceId", DbType="Int")]
		public System.Nullable<int> ArchivedByResourceId
		{
			get
			{
				return this._ArchivedByResourceId;
			}
			set
			{
				if ((this._ArchivedByResourceId != value))
				{
					this.OnArchivedByResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ArchivedByResourceId = value;
					this.SendPropertyChanged("ArchivedByResourceId");
					this.OnArchivedByResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchivedUpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ArchivedUpdateDate
		{
			get
			{
				return this._ArchivedUpdateDate;
			}
			set
			{
				if ((this._ArchivedUpdateDate != value))
				{
					this.OnArchivedUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._ArchivedUpdateDate = value;
					this.SendPropertyChanged("ArchivedUpdateDate");
					this.OnArchivedUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchivedRefType", DbType="Int")]
		public System.Nullable<int> ArchivedRefType
		{
			get
			{
				return this._ArchivedRefType;
			}
			set
			{
				if ((this._ArchivedRefType != value))
				{
					this.OnArchivedRefTypeChanging(value);
					this.SendPropertyChanging();
					this._ArchivedRefType = value;
					this.SendPropertyChanged("ArchivedRefType");
					this.OnArchivedRefTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchivedRefId", DbType="Int")]
		public System.Nullable<int> ArchivedRefId
		{
			get
			{
				return this._ArchivedRefId;
			}
			set
			{
				if ((this._ArchivedRefId != value))
				{
					// All three archive references share this column, so the key is locked once
					// any one of them holds a value. For example, after ArchiveJob has been loaded
					// or assigned, ArchivedRefId = 7 throws, and the change must go through one of
					// the reference setters instead.
					if (this._ArchiveResource.HasLoadedOrAssignedValue || this._ArchiveJob.HasLoadedOrAssignedValue || this._ArchivePipeline.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnArchivedRefIdChanging(value);
					this.SendPropertyChanging();
					this._ArchivedRefId = value;
					this.SendPropertyChanged("ArchivedRefId");
					this.OnArchivedRefIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedResourceId", DbType="Int")]
		public System.Nullable<int> SuggestedResourceId
		{
			get
			{
				return this._SuggestedResourceId;
			}
			set
			{
				if ((this._SuggestedResourceId != value))
				{
					// Once SuggestedResource has been loaded or assigned, setting this key
					// directly throws, and only the SuggestedResource setter can change it.
					if (this._SuggestedResource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSuggestedResourceIdChanging(value);
					this.SendPropertyChanging();
					this._SuggestedResourceId = value;
					this.SendPropertyChanged("SuggestedResourceId");
					this.OnSuggestedResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedJobId", DbType="Int")]
		public System.Nullable<int> SuggestedJobId
		{
			get
			{
				return this._SuggestedJobId;
			}
			set
			{
				if ((this._SuggestedJobId != value))
				{
					// Same lock as SuggestedResourceId, tied to the SuggestedJob holder.
					if (this._SuggestedJob.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSuggestedJobIdChanging(value);
					this.SendPropertyChanging();
					this._SuggestedJobId = value;
					this.SendPropertyChanged("SuggestedJobId");
					this.OnSuggestedJobIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Receivers whose MailImportId equals this row's key. The getter always returns the same
		/// set built in the constructor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailImport_MailImportReceiver", Storage="_MailImportReceivers", ThisKey="MailImportId", OtherKey="MailImportId")]
		public EntitySet<MailImportReceiver> MailImportReceivers
		{
			get
			{
				return this._MailImportReceivers;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// set object, so the attach/detach callbacks stay wired.
				this._MailImportReceivers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailImport_MailImportAttachment", Storage="_MailImportAttachments", ThisKey="MailImportId", OtherKey="MailImportId")]
		public EntitySet<MailImportAttachment> MailImportAttachments
		{
			get
			{
				return this._MailImportAttachments;
			}
			set
			{
				this._MailImportAttachments.Assign(value);
			}
		}

		/// <summary>
		/// Matches RichTextStorage rows on their RefId column rather than on a MailImportId column;
		/// this side is not marked as the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "MailImport_RichTextStorage", Storage = "_RichTextStorages", ThisKey = "MailImportId", OtherKey = "RefId")]
		public EntitySet<RichTextStorage> RichTextStorages
		{
			get
			{
				return this._RichTextStorages;
			}
			set
			{
				this._RichTextStorages.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent Ress row whose RessID equals SuggestedResourceId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_MailImport", Storage="_SuggestedResource", ThisKey="SuggestedResourceId", OtherKey="RessID", IsForeignKey=true)]
		public Ress SuggestedResource
		{
			get
			{
				return this._SuggestedResource.Entity;
			}
			set
			{
				Ress previousValue = this._SuggestedResource.Entity;
				// The second test lets the first assignment through even when it equals the
				// current null. On an instance not attached to a context, with SuggestedResourceId
				// 5 and nothing loaded, SuggestedResource = null marks the reference assigned and
				// clears the key to null.
				if (((previousValue != value) 
							|| (this._SuggestedResource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The holder is cleared before Remove, so a call that comes back into this
						// setter finds previousValue null with the reference assigned, fails the
						// test and returns instead of looping.
						this._SuggestedResource.Entity = null;
						previousValue.MailImports.Remove(this);
					}
					// The new entity is stored before Add for the same reason: a call back into
					// this setter sees previousValue equal to value and does nothing.
					this._SuggestedResource.Entity = value;
					if ((value != null))
					{
						value.MailImports.Add(this);
						// Writes the field, not the SuggestedResourceId property, because the
						// property would throw now that the reference holds a value. As a result,
						// OnSuggestedResourceIdChanging/Changed do not run here.
						this._SuggestedResourceId = value.RessID;
					}
					else
					{
						this._SuggestedResourceId = default(Nullable<int>);
					}
					// Only the reference name is reported. Listeners watching SuggestedResourceId
					// get no PropertyChanged when it changes through this setter.
					this.SendPropertyChanged("SuggestedResource");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as SuggestedResource, linking SuggestedJobId to the job's JobID and adding
		/// this entity to that job's MailImports.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_MailImport", Storage="_SuggestedJob", ThisKey="SuggestedJobId", OtherKey="JobID", IsForeignKey=true)]
		public Job SuggestedJob
		{
			get
			{
				return this._SuggestedJob.Entity;
			}
			set
			{
				Job previousValue = this._SuggestedJob.Entity;
				if (((previousValue != value) 
							|| (this._SuggestedJob.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SuggestedJob.Entity = null;
						previousValue.MailImports.Remove(this);
					}
					this._SuggestedJob.Entity = value;
					if ((value != null))
					{
						value.MailImports.Add(this);
						this._SuggestedJobId = value.JobID;
					}
					else
					{
						this._SuggestedJobId = default(Nullable<int>);
					}
					this.SendPropertyChanged("SuggestedJob");
				}
			}
		}
		
		/// <summary>
		/// Links ArchivedRefId to a RessID. Because ArchiveJob and ArchivePipeline share the
		/// column, an earlier ArchiveJob with JobID 12 gives ArchivedRefId 12; setting this to a
		/// Ress with RessID 4 then makes it 4, while the ArchiveJob holder keeps its job.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_MailImport1", Storage="_ArchiveResource", ThisKey="ArchivedRefId", OtherKey="RessID", IsForeignKey=true)]
		public Ress ArchiveResource
		{
			get
			{
				return this._ArchiveResource.Entity;
			}
			set
			{
				Ress previousValue = this._ArchiveResource.Entity;
				if (((previousValue != value) 
							|| (this._ArchiveResource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArchiveResource.Entity = null;
						// Archive links use the other side's ArchivedMailImports collection, kept
						// apart from the MailImports collection used by the suggested links.
						previousValue.ArchivedMailImports.Remove(this);
					}
					this._ArchiveResource.Entity = value;
					if ((value != null))
					{
						value.ArchivedMailImports.Add(this);
						this._ArchivedRefId = value.RessID;
					}
					else
					{
						// Setting null clears the shared key even when another archive reference
						// still holds an entity.
						this._ArchivedRefId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ArchiveResource");
				}
			}
		}
		
		/// <summary>
		/// Links ArchivedRefId to a JobID through the same shared column as ArchiveResource and
		/// ArchivePipeline.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_MailImport1", Storage="_ArchiveJob", ThisKey="ArchivedRefId", OtherKey="JobID", IsForeignKey=true)]
		public Job ArchiveJob
		{
			get
			{
				return this._ArchiveJob.Entity;
			}
			set
			{
				Job previousValue = this._ArchiveJob.Entity;
				if (((previousValue != value) 
							|| (this._ArchiveJob.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArchiveJob.Entity = null;
						previousValue.ArchivedMailImports.Remove(this);
					}
					this._ArchiveJob.Entity = value;
					if ((value != null))
					{
						value.ArchivedMailImports.Add(this);
						this._ArchivedRefId = value.JobID;
					}
					else
					{
						this._ArchivedRefId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ArchiveJob");
				}
			}
		}
		
		/// <summary>
		/// Links ArchivedRefId to a PipelineId; same sharing rules as the other two archive
		/// references.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pipeline_MailImport", Storage="_ArchivePipeline", ThisKey="ArchivedRefId", OtherKey="PipelineId", IsForeignKey=true)]
		public Pipeline ArchivePipeline
		{
			get
			{
				return this._ArchivePipeline.Entity;
			}
			set
			{
				Pipeline previousValue = this._ArchivePipeline.Entity;
				if (((previousValue != value) 
							|| (this._ArchivePipeline.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArchivePipeline.Entity = null;
						previousValue.ArchivedMailImports.Remove(this);
					}
					this._ArchivePipeline.Entity = value;
					if ((value != null))
					{
						value.ArchivedMailImports.Add(this);
						// None of the three archive setters writes ArchivedRefType, so the key
						// column alone does not record which table the value points into.
						this._ArchivedRefId = value.PipelineId;
					}
					else
					{
						this._ArchivedRefId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ArchivePipeline");
				}
			}
		}
		
		/// <summary>
		/// Listeners subscribe here to hear about a write before it happens; the args never name
		/// the property.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before every write, including collection changes made through the attach/detach
		/// callbacks. It is virtual, so a subclass can change how the event is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args for each call so the property name reaches listeners. Nothing is raised
		/// when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet runs this when a receiver is added. Setting the receiver's MailImport runs
		/// its setter, which stores this parent and copies this row's MailImportId into the
		/// receiver.
		/// </summary>
		private void attach_MailImportReceivers(MailImportReceiver entity)
		{
			this.SendPropertyChanging();
			entity.MailImport = this;
		}
		
		/// <summary>
		/// Runs when a receiver leaves the set. Its setter then drops the parent and sets its
		/// MailImportId to 0.
		/// </summary>
		private void detach_MailImportReceivers(MailImportReceiver entity)
		{
			this.SendPropertyChanging();
			entity.MailImport = null;
		}
		
		/// <summary>
		/// Same pattern for attachments: adding one to the set points its MailImport back at this
		/// entity.
		/// </summary>
		private void attach_MailImportAttachments(MailImportAttachment entity)
		{
			this.SendPropertyChanging();
			entity.MailImport = this;
		}
		
		/// <summary>
		/// Removing an attachment from the set clears its back-reference.
		/// </summary>
		private void detach_MailImportAttachments(MailImportAttachment entity)
		{
			this.SendPropertyChanging();
			entity.MailImport = null;
		}
		
		/// <summary>
		/// Adding a RichTextStorage to the set points its MailImport back at this entity.
		/// </summary>
		private void attach_RichTextStorages(RichTextStorage entity)
		{
			this.SendPropertyChanging();
			entity.MailImport = this;
		}
		
		/// <summary>
		/// Removing a RichTextStorage from the set clears its back-reference.
		/// </summary>
		private void detach_RichTextStorages(RichTextStorage entity)
		{
			this.SendPropertyChanging();
			entity.MailImport = null;
		}



        /// <summary>
        /// Has no ColumnAttribute, so LINQ to SQL neither loads nor saves it. It holds only what
        /// code sets on the instance, and setting it raises no change events.
        /// </summary>
        public string MailFolderGroup { get; set; }

        /// <summary>
        /// Linked through the MetadataType attribute on MailImport. Attributes on its properties
        /// apply to the entity members of the same name, and their object types are ignored.
        /// [Include] has domain services send the listed associated entities along with a
        /// MailImport; ArchiveResource, ArchiveJob and ArchivePipeline have no entry here.
        /// </summary>
        internal sealed class MailImportMetaData
        {

            /// <summary>
            /// Private constructor: the class only carries attributes and is never created.
            /// </summary>
            private MailImportMetaData()
            {
            }

            [Include]
            public object MailImportReceivers { get; set; }

            [Include]
            public object MailImportAttachments { get; set; }

            [Include]
            public object RichTextStorages { get; set; }

            [Include]
            public object SuggestedJob { get; set; }

            [Include]
            public object SuggestedResource { get; set; }
        }
    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailImportReceiver")]
	public partial class MailImportReceiver : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args, as in MailImport; receivers raise PropertyChanging without
		/// naming the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key generated by the database as an IDENTITY column; 0 for a receiver that has not been
		/// inserted.
		/// </summary>
		private int _RecordId;
		
		/// <summary>
		/// Non-null key of the owning MailImport. It holds 0 while no parent is linked.
		/// </summary>
		private int _MailImportId;
		
		/// <summary>
		/// Stored exactly as given; nothing in this class checks its range.
		/// </summary>
		private int _ReceiverType;
		
		private string _Email;

        private string _DisplayName;
		
		private EntityRef<MailImport> _MailImport;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecordIdChanging(int value);
    partial void OnRecordIdChanged();
    partial void OnMailImportIdChanging(int value);
    partial void OnMailImportIdChanged();
    partial void OnReceiverTypeChanging(int value);
    partial void OnReceiverTypeChanged();
    partial void OnEmailChanging(string value);
    partial void OnEmailChanged();
    partial void OnDisplayNameChanging(string value);
    partial void OnDisplayNameChanged();
    #endregion
		public MailImportReceiver()
		{
			// Starts with no parent loaded or assigned, so MailImportId can be set directly until
			// the MailImport reference is touched.
			this._MailImport = default(EntityRef<MailImport>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailImportId", DbType="Int NOT NULL")]
		public int MailImportId
		{
			get
			{
				return this._MailImportId;
			}
			set
			{
				if ((this._MailImportId != value))
				{
					// Once the parent reference is loaded or assigned, the key can only change
					// through it. For example, after receiver.MailImport = import,
					// receiver.MailImportId = 9 throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._MailImport.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMailImportIdChanging(value);
					this.SendPropertyChanging();
					this._MailImportId = value;
					this.SendPropertyChanged("MailImportId");
					this.OnMailImportIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiverType", DbType="Int NOT NULL")]
		public int ReceiverType
		{
			get
			{
				return this._ReceiverType;
			}
			set
			{
				if ((this._ReceiverType != value))
				{
					this.OnReceiverTypeChanging(value);
					this.SendPropertyChanging();
					this._ReceiverType = value;
					this.SendPropertyChanged("ReceiverType");
					this.OnReceiverTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(MAX)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="NVarChar(MAX)")]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					this.OnDisplayNameChanging(value);
					this.SendPropertyChanging();
					this._DisplayName = value;
					this.SendPropertyChanged("DisplayName");
					this.OnDisplayNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Child end of the same association that MailImport.MailImportReceivers exposes from the
		/// parent side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailImport_MailImportReceiver", Storage="_MailImport", ThisKey="MailImportId", OtherKey="MailImportId", IsForeignKey=true)]
		public MailImport MailImport
		{
			get
			{
				return this._MailImport.Entity;
			}
			set
			{
				MailImport previousValue = this._MailImport.Entity;
				// The unassigned-reference test lets a first assignment of null through, so it
				// records the unlink and sets the key to 0.
				if (((previousValue != value) 
							|| (this._MailImport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The holder must be cleared before Remove. Remove runs the old parent's
						// detach callback, which sets this.MailImport = null; by then Entity is
						// null and the reference counts as assigned, so that nested call fails the
						// test and returns.
						this._MailImport.Entity = null;
						previousValue.MailImportReceivers.Remove(this);
					}
					// The value is stored before Add, so the new parent's attach callback, which
					// sets this.MailImport = value, finds previousValue equal to value and returns
					// at once instead of recursing.
					this._MailImport.Entity = value;
					if ((value != null))
					{
						value.MailImportReceivers.Add(this);
						// Copies the parent's key as it stands now. For a parent that has not been
						// inserted yet this is 0.
						this._MailImportId = value.MailImportId;
					}
					else
					{
						// Unlinking writes 0 rather than null because the column is a non-null
						// int.
						this._MailImportId = default(int);
					}
					this.SendPropertyChanged("MailImport");
				}
			}
		}

        /// <summary>
        /// Listeners hear about every write to a receiver before it happens, with no property name
        /// in the args.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before each write so a change tracker can capture original values; a subclass can
        /// override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Sends the changed member's name with fresh args; nothing is raised when there are no
        /// subscribers.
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
