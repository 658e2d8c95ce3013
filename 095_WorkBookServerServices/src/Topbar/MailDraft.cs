/*
 * Maps a dbo.MailDraft row for LINQ to SQL and DataContract serialization: an identity key, the
 * owning user id, subject, body, four address fields, two nullable reference ints and an archive
 * flag. Two one-to-many associations hang off DraftId: MailAttachments joins on the children's
 * DraftId and RichTextStorages joins on their RefId. Initialize builds each EntitySet with attach
 * and detach callbacks that set or clear the child's MailDraft back-reference. A serializing flag
 * is set and cleared by the serialization callbacks, and while it is set, unloaded collections
 * read as null so they are left out of the output.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Topbar
{
    /// <summary>
    /// Points domain-service metadata at the nested MailDraftMetadata class, whose Include
    /// attribute covers MailAttachments only.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(MailDraft.MailDraftMetadata))]
    [Table(Name="dbo.MailDraft")]
    [DataContract()]
    public class MailDraft : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is used for every changing notification,
        /// so listeners learn that something is changing but not what.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _DraftId;

        private int _UserId;

        private string _Subject;

        private string _Body;

        private string _EmailTo;

        private string _EmailFrom;

        private string _EmailCC;

        private string _EmailBCC;

        private System.Nullable<int> _RefType;

        private System.Nullable<int> _RefId;

        private bool _ArchiveMail;

        private EntitySet<MailAttachment> _MailAttachments;

        private EntitySet<RichTextStorage> _RichTextStorages;

        /// <summary>
        /// True only between OnSerializing and OnSerialized; it is read only by the two collection
        /// getters.
        /// </summary>
        private bool serializing;

        public MailDraft()
        {
            this.Initialize();
        }

        [DataMember(Order = 1)]
        [Column(Storage="_DraftId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int DraftId
        {
            get
            {
                return this._DraftId;
            }
            set
            {
                // Every scalar setter in this class follows the same pattern. An equal value
                // returns with no events; otherwise PropertyChanging fires before the write and
                // PropertyChanged fires with the property name after it.
                if ((this._DraftId != value))
                {
                    this.SendPropertyChanging();
                    this._DraftId = value;
                    this.SendPropertyChanged("DraftId");
                }
            }
        }

        [DataMember(Order = 2)]
        [Column(Storage="_UserId", DbType="Int NOT NULL")]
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

        [DataMember(Order = 3)]
        [Column(Storage="_Subject", DbType="NVarChar(255)")]
        public string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                if ((this._Subject != value))
                {
                    this.SendPropertyChanging();
                    this._Subject = value;
                    this.SendPropertyChanged("Subject");
                }
            }
        }

        [DataMember(Order = 4)]
        [Column(Storage="_Body", DbType="NVarChar(MAX)")]
        public string Body
        {
            get
            {
                return this._Body;
            }
            set
            {
                if ((this._Body != value))
                {
                    this.SendPropertyChanging();
                    this._Body = value;
                    this.SendPropertyChanged("Body");
                }
            }
        }

        [DataMember(Order = 5)]
        [Column(Storage="_EmailTo", DbType="NVarChar(255)")]
        public string EmailTo
        {
            get
            {
                return this._EmailTo;
            }
            set
            {
                if ((this._EmailTo != value))
                {
                    this.SendPropertyChanging();
                    this._EmailTo = value;
                    this.SendPropertyChanged("EmailTo");
                }
            }
        }

        [DataMember(Order = 6)]
        [Column(Storage="_EmailFrom", DbType="NVarChar(255)")]
        public string EmailFrom
        {
            get
            {
                return this._EmailFrom;
            }
            set
            {
                if ((this._EmailFrom != value))
                {
                    this.SendPropertyChanging();
                    this._EmailFrom = value;
                    this.SendPropertyChanged("EmailFrom");
                }
            }
        }

        [DataMember(Order = 7)]
        [Column(Storage="_EmailCC", DbType="NVarChar(255)")]
        public string EmailCC
        {
            get
            {
                return this._EmailCC;
            }
            set
            {
                if ((this._EmailCC != value))
                {
                    this.SendPropertyChanging();
                    this._EmailCC = value;
                    this.SendPropertyChanged("EmailCC");
                }
            }
        }

        [DataMember(Order = 8)]
        [Column(Storage="_EmailBCC", DbType="NVarChar(255)")]
        public string EmailBCC
        {
            get
            {
                return this._EmailBCC;
            }
            set
            {
                if ((this._EmailBCC != value))
                {
                    this.SendPropertyChanging();
                    this._EmailBCC = value;
                    this.SendPropertyChanged("EmailBCC");
                }
            }
        }

        [DataMember(Order = 9)]
        [Column(Storage="_RefType", DbType="Int")]
        public System.Nullable<int> RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                // Nullable comparison: null to null counts as equal and raises nothing, while null
                // to 3, or 3 to null, counts as a change.
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [DataMember(Order = 10)]
        [Column(Storage="_RefId", DbType="Int")]
        public System.Nullable<int> RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }

        [DataMember(Order = 11)]
        [Column(Storage="_ArchiveMail", DbType="Bit NOT NULL")]
        public bool ArchiveMail
        {
            get
            {
                return this._ArchiveMail;
            }
            set
            {
                if ((this._ArchiveMail != value))
                {
                    this.SendPropertyChanging();
                    this._ArchiveMail = value;
                    this.SendPropertyChanged("ArchiveMail");
                }
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false works with the getter's null during serialization, so an unloaded
        /// collection is omitted from the payload.
        /// </summary>
        [DataMember(Order = 12, EmitDefaultValue=false)]
        [Association(Name="MailDraft_MailAttachment", Storage="_MailAttachments", ThisKey="DraftId", OtherKey="DraftId")]
        public EntitySet<MailAttachment> MailAttachments
        {
            get
            {
                // During serialization an unloaded set reads as null, so the serializer neither
                // starts a load nor writes an empty list. At any other time the set itself is
                // returned.
                if ((this.serializing && (this._MailAttachments.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
                return this._MailAttachments;
            }
            set
            {
                // Assign copies the given entities into the existing set instead of replacing the
                // field, so the set keeps the attach and detach callbacks it was built with.
                this._MailAttachments.Assign(value);
            }
        }
        
        [DataMember(Order = 13, EmitDefaultValue=false)]
        [Association(Name="MailDraft_RichTextStorage", Storage="_RichTextStorages", ThisKey="DraftId", OtherKey="RefId")]
        public EntitySet<RichTextStorage> RichTextStorages
        {
            get
            {
                if ((this.serializing && (this._RichTextStorages.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
                return this._RichTextStorages;
            }
            set
            {
                this._RichTextStorages.Assign(value);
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
        
        private void attach_MailAttachments(MailAttachment entity)
        {
            // This is raised before the child is linked, so the draft is reported as changing;
            // then the child's MailDraft points back here.
            this.SendPropertyChanging();
            entity.MailDraft = this;
        }
        
        private void detach_MailAttachments(MailAttachment entity)
        {
            this.SendPropertyChanging();
            // Clearing the child's reference is what separates it from this draft when it leaves
            // the set.
            entity.MailDraft = null;
        }
        
        private void attach_RichTextStorages(RichTextStorage entity)
        {
            this.SendPropertyChanging();
            entity.MailDraft = this;
        }
        
        private void detach_RichTextStorages(RichTextStorage entity)
        {
            this.SendPropertyChanging();
            entity.MailDraft = null;
        }

        private void Initialize()
        {
            // Each set gets the add and remove callbacks above. This method also runs before
            // deserialization, which skips the constructor; without it both sets would be null and
            // the collection setters would throw on Assign.
            this._MailAttachments = new EntitySet<MailAttachment>(new Action<MailAttachment>(this.attach_MailAttachments), new Action<MailAttachment>(this.detach_MailAttachments));
            this._RichTextStorages = new EntitySet<RichTextStorage>(new Action<RichTextStorage>(this.attach_RichTextStorages), new Action<RichTextStorage>(this.detach_RichTextStorages));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing()]
        public void OnSerializing(StreamingContext context)
        {
            // Enables the null-for-unloaded behaviour of both collection getters while the draft
            // is being written.
            this.serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized()]
        public void OnSerialized(StreamingContext context)
        {
            // Cleared afterwards so ordinary reads return the sets again.
            this.serializing = false;
        }

        internal sealed class MailDraftMetadata
        {
            /// <summary>
            /// Include marks the attachment collection to travel with the draft in domain service
            /// results.
            /// </summary>
            [Include()]
            public EntitySet<MailAttachment> MailAttachments { get; set; }
        }
    }
}
