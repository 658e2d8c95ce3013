/*
 * Represents one attachment row of dbo.ConversationsCommentsAttachment for LINQ to SQL, with a
 * file name, upload time, conversation id and an optional link to the ConversationsComment it
 * belongs to. Column setters skip unchanged values and otherwise run the Changing hook,
 * PropertyChanging, the store, PropertyChanged and the Changed hook. The ConversationsComment
 * property and the nullable ConvComId key are kept in step with the comment's attachment set.
 * Assigning the property moves this row between sets and rewrites the key. The comment's attach
 * and detach callbacks assign this same property, so the setter is written to return at once when
 * re-entered.
 */
namespace WorkBook.Agent.Logic
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsCommentsAttachment")]
    public partial class ConversationsCommentsAttachment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _AttachmentId;
        
        /// <summary>
        /// Nullable foreign key, so an attachment can exist with no comment; unlinking sets it to
        /// null rather than 0.
        /// </summary>
        private System.Nullable<int> _ConvComId;
        
        private string _FileName;

        private System.Nullable<System.DateTime> _UploadDate;

        private int _ConversationId;

        /// <summary>
        /// Starts empty and counts as neither loaded nor assigned, which is what allows ConvComId
        /// to be set directly on a new row.
        /// </summary>
        private EntityRef<ConversationsComment> _ConversationsComment;

        public ConversationsCommentsAttachment()
        {
            this._ConversationsComment =  default(EntityRef<ConversationsComment>);
            OnCreated();
        }

        /// <summary>
        /// Identity primary key generated by the database and read back into _AttachmentId after
        /// insert by AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachmentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AttachmentId
        {
            get
            {
                return this._AttachmentId;
            }
            set
            {
                if ((this._AttachmentId != value))
                {
                    this.OnAttachmentIdChanging(value);
                    this.SendPropertyChanging();
                    this._AttachmentId = value;
                    this.SendPropertyChanged("AttachmentId");
                    this.OnAttachmentIdChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvComId", DbType="Int")]
        public System.Nullable<int> ConvComId
        {
            get
            {
                return this._ConvComId;
            }
            set
            {
                if ((this._ConvComId != value))
                {
                    // Once a comment is loaded or assigned, a new raw key would disagree with it,
                    // so the setter throws; relink by assigning ConversationsComment. An unchanged
                    // value never reaches this check.
                    if (this._ConversationsComment.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnConvComIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConvComId = value;
                    this.SendPropertyChanged("ConvComId");
                    this.OnConvComIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(255)")]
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
                    this.OnFileNameChanging(value);
                    this.SendPropertyChanging();
                    this._FileName = value;
                    this.SendPropertyChanged("FileName");
                    this.OnFileNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UploadDate
        {
            get
            {
                return this._UploadDate;
            }
            set
            {
                if ((this._UploadDate != value))
                {
                    this.OnUploadDateChanging(value);
                    this.SendPropertyChanging();
                    this._UploadDate = value;
                    this.SendPropertyChanged("UploadDate");
                    this.OnUploadDateChanged();
                }
            }
        }

        /// <summary>
        /// NOT NULL and independent of the comment: neither linking nor unlinking a comment touches
        /// it, so it must be set separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversationId", DbType="Int NOT NULL")]
        public int ConversationId
        {
            get
            {
                return this._ConversationId;
            }
            set
            {
                if ((this._ConversationId != value))
                {
                    this.OnConversationIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConversationId = value;
                    this.SendPropertyChanged("ConversationId");
                    this.OnConversationIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsComment_ConversationsCommentsAttachment", Storage="_ConversationsComment", ThisKey="ConvComId", OtherKey="ConvComId", IsForeignKey=true)]
        public ConversationsComment ConversationsComment
        {
            get
            {
                return this._ConversationsComment.Entity;
            }
            set
            {
                ConversationsComment previousValue = this._ConversationsComment.Entity;
                // Runs for a different comment, or for any assignment while the reference is
                // unset, so assigning null on a new row still marks the reference assigned and
                // sets the key to null.
                if (((previousValue != value) 
                            || (this._ConversationsComment.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared first because Remove invokes the old comment's detach callback,
                        // which assigns null to this property; that nested call sees no previous
                        // comment and an assigned reference, so its condition is false and it
                        // returns without touching the old set again.
                        this._ConversationsComment.Entity = null;
                        previousValue.ConversationsCommentsAttachments.Remove(this);
                    }
                    this._ConversationsComment.Entity = value;
                    if ((value != null))
                    {
                        // Add invokes the new comment's attach callback, which assigns this same
                        // comment back to this property; the reference already holds it and counts
                        // as assigned, so that nested call returns at once.
                        value.ConversationsCommentsAttachments.Add(this);
                        // Written to the field so the ConvComId guard and events are skipped; a
                        // comment with ConvComId 12 gives this row 12, and a comment not yet
                        // inserted gives 0.
                        this._ConvComId = value.ConvComId;
                    }
                    else
                    {
                        // default(Nullable<int>) is null, so after unlinking the key holds no
                        // comment id.
                        this._ConvComId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ConversationsComment");
                }
            }
        }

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
        #region Partial Methods

        partial void OnCreated();

        partial void OnAttachmentIdChanging(int value);

        partial void OnAttachmentIdChanged();

        partial void OnConvComIdChanging(System.Nullable<int> value);

        partial void OnConvComIdChanged();

        partial void OnFileNameChanging(string value);

        partial void OnFileNameChanged();

        partial void OnUploadDateChanging(System.Nullable<System.DateTime> value);

        partial void OnUploadDateChanged();

        partial void OnConversationIdChanging(int value);

        partial void OnConversationIdChanged();

        #endregion
    }
}
#pragma warning restore 1591
