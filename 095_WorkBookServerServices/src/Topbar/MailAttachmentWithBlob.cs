/*
 * Maps one row of the dbo.MailAttachments table for LINQ to SQL, holding an identity key and a
 * nullable binary blob, both serialized through DataContract. Each setter raises PropertyChanging
 * before a real change and PropertyChanged after it, so a change tracker can record the values.
 * The key and the MailAttachment reference share AttachmentId. Once the reference is loaded or
 * assigned, the key can change only through that reference, and its setter also writes the
 * back-link on the other entity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Topbar
{
    [Table(Name="dbo.MailAttachments")]
    [DataContract()]
    public class MailAttachmentWithBlob : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every changing notification, so a
        /// listener cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AttachmentId;

        private Binary _Blob;

        private EntityRef<MailAttachment> _MailAttachment;

        public MailAttachmentWithBlob()
        {
            this.Initialize();
        }

        [DataMember(Order = 1)]
        [Column(Storage="_AttachmentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AttachmentId
        {
            get
            {
                return this._AttachmentId;
            }
            set
            {
                // An equal value is ignored and no events fire. Once the reference is linked, a
                // different key throws. For example, on a fresh object setting 5 works; after
                // MailAttachment is set to an entity with key 5, setting 7 throws and setting 5
                // again does nothing.
                if ((this._AttachmentId != value))
                {
                    if (this._MailAttachment.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AttachmentId = value;
                    this.SendPropertyChanged("AttachmentId");
                }
            }
        }

        [DataMember(Order = 2)]
        [Column(Storage="_Blob", DbType="VarBinary(MAX)", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
        public Binary Blob
        {
            get
            {
                return this._Blob;
            }
            set
            {
                if ((this._Blob != value))
                {
                    this.SendPropertyChanging();
                    this._Blob = value;
                    this.SendPropertyChanged("Blob");
                }
            }
        }
        
        [Association(Name="MailAttachment_MailAttachmentWithBlob", Storage="_MailAttachment", ThisKey="AttachmentId", OtherKey="AttachmentId", IsForeignKey=true)]
        public MailAttachment MailAttachment
        {
            get
            {
                return this._MailAttachment.Entity;
            }
            set
            {
                MailAttachment previousValue = this._MailAttachment.Entity;
                // This branch also runs when the reference was never loaded or assigned, so
                // assigning null to an untouched reference still marks it assigned and raises both
                // events.
                if (((previousValue != value) 
                            || (this._MailAttachment.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old entity is unlinked on both sides before the new one is attached,
                    // with this side cleared first.
                    if ((previousValue != null))
                    {
                        this._MailAttachment.Entity = null;
                        previousValue.MailAttachmentWithBlobs = null;
                    }
                    this._MailAttachment.Entity = value;
                    if ((value != null))
                    {
                        value.MailAttachmentWithBlobs = this;
                        // This writes the field rather than the AttachmentId property, because
                        // that setter would throw now that the reference holds a value.
                        this._AttachmentId = value.AttachmentId;
                    }
                    else
                    {
                        // With no linked entity the key falls back to 0.
                        this._AttachmentId = default(int);
                    }
                    this.SendPropertyChanged("MailAttachment");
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
        
        private void Initialize()
        {
            // Puts the reference into an empty, unloaded state. It also runs before
            // deserialization, because the serializer does not call the constructor.
            this._MailAttachment = default(EntityRef<MailAttachment>);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
    }
}
