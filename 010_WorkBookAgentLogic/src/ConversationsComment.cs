/*
 * Represents one comment row of dbo.ConversationsComments for LINQ to SQL. It holds several id
 * columns, plain and HTML text, draft, private and hidden flags, optional time registration values
 * and an optional reply id, plus the attachments that belong to it. Each column setter skips
 * unchanged values and otherwise runs the Changing hook, PropertyChanging, the store,
 * PropertyChanged and the Changed hook. The attachments live in an EntitySet created in the
 * constructor with two callbacks. Whenever an attachment enters or leaves that set, a callback
 * assigns the attachment's own ConversationsComment reference, whose setter copies or clears the
 * attachment's ConvComId. No plain id column here has an object reference, so their setters never
 * throw.
 */
namespace WorkBook.Agent.Logic
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsComments")]
    public partial class ConversationsComment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every PropertyChanging notification this class sends; it names no property, so
        /// listeners learn only that this comment is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ConvComId;
        
        private int _ConversationId;
        
        private System.Nullable<int> _ResourceId;
        
        private System.DateTime _CreateDate;
        
        private int _TextFormatType;
        
        private System.Nullable<int> _RichTextStorageId;
        
        private string _CommentPlainText;
        
        private System.Nullable<int> _TimeRegRecId;
        
        private System.Nullable<decimal> _TimeRegHours;
        
        private bool _IsAutoInserted;
        
        private bool _IsDraft;
        
        private string _Code;
        
        private System.Nullable<int> _SynonymTeamId;
        
        private bool _IsPrivate;
        
        private System.Nullable<int> _ConversationsCommentsReplyId;
        
        private string _CommentHTML;

        /// <summary>
        /// HiddenByResourceId and HiddenDate are separate nullable columns; neither setter touches
        /// the other, so they can be set one at a time.
        /// </summary>
        private System.Nullable<int> _HiddenByResourceId;

        private System.Nullable<System.DateTime> _HiddenDate;

        /// <summary>
        /// Child collection keyed by ConvComId, created once in the constructor and owned by this
        /// object; the property setter copies into it rather than replacing it.
        /// </summary>
        private EntitySet<ConversationsCommentsAttachment> _ConversationsCommentsAttachments;

        public ConversationsComment()
        {
            // The two callbacks keep each attachment's back reference correct: adding to the set
            // ends in attach_ConversationsCommentsAttachments and removing ends in
            // detach_ConversationsCommentsAttachments.
            this._ConversationsCommentsAttachments = new EntitySet<ConversationsCommentsAttachment>(new Action<ConversationsCommentsAttachment>(this.attach_ConversationsCommentsAttachments), new Action<ConversationsCommentsAttachment>(this.detach_ConversationsCommentsAttachments));
            // Runs after the attachment set exists, so an implementing hook can use it; with no
            // implementation the call has no effect.
            OnCreated();
        }

        /// <summary>
        /// Identity primary key produced by the database; until insert it is 0, and
        /// AutoSync.OnInsert writes the generated value back afterwards. Attachments linked before
        /// then copy 0 as their ConvComId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvComId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ConvComId
        {
            get
            {
                return this._ConvComId;
            }
            set
            {
                // Re-assigning an identical id returns here, so no hooks or events run and no
                // change is tracked.
                if ((this._ConvComId != value))
                {
                    this.OnConvComIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConvComId = value;
                    this.SendPropertyChanged("ConvComId");
                    this.OnConvComIdChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Plain NOT NULL column with no association here, so it can be set at any time;
        /// attachments keep their own ConversationId and nothing copies this one into them.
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
        
        /// <summary>
        /// Nullable ids such as this one use lifted comparison: null to null is no change, while
        /// null to 5 is a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
        public System.Nullable<int> ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.OnResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime2: an unset CreateDate is DateTime.MinValue, which DateTime2 can
        /// hold, so a missing date is saved rather than rejected.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime2 NOT NULL")]
        public System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                if ((this._CreateDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL with no range check; the setter stores any int, including 0 on a new
        /// object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextFormatType", DbType="Int NOT NULL")]
        public int TextFormatType
        {
            get
            {
                return this._TextFormatType;
            }
            set
            {
                if ((this._TextFormatType != value))
                {
                    this.OnTextFormatTypeChanging(value);
                    this.SendPropertyChanging();
                    this._TextFormatType = value;
                    this.SendPropertyChanged("TextFormatType");
                    this.OnTextFormatTypeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RichTextStorageId", DbType="Int")]
        public System.Nullable<int> RichTextStorageId
        {
            get
            {
                return this._RichTextStorageId;
            }
            set
            {
                if ((this._RichTextStorageId != value))
                {
                    this.OnRichTextStorageIdChanging(value);
                    this.SendPropertyChanging();
                    this._RichTextStorageId = value;
                    this.SendPropertyChanged("RichTextStorageId");
                    this.OnRichTextStorageIdChanged();
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) and nullable; comparison is by string value, so text differing only in
        /// case, such as "ok" and "OK", counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentPlainText", DbType="NVarChar(MAX)")]
        public string CommentPlainText
        {
            get
            {
                return this._CommentPlainText;
            }
            set
            {
                if ((this._CommentPlainText != value))
                {
                    this.OnCommentPlainTextChanging(value);
                    this.SendPropertyChanging();
                    this._CommentPlainText = value;
                    this.SendPropertyChanged("CommentPlainText");
                    this.OnCommentPlainTextChanged();
                }
            }
        }
        
        /// <summary>
        /// TimeRegRecId and TimeRegHours are independent nullable columns; setting one does not
        /// fill or clear the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegRecId", DbType="Int")]
        public System.Nullable<int> TimeRegRecId
        {
            get
            {
                return this._TimeRegRecId;
            }
            set
            {
                if ((this._TimeRegRecId != value))
                {
                    this.OnTimeRegRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._TimeRegRecId = value;
                    this.SendPropertyChanged("TimeRegRecId");
                    this.OnTimeRegRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal hours stored in a SQL money column, which keeps four decimal places; 1.5 is
        /// saved as 1.5000 and null stays null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegHours", DbType="Money")]
        public System.Nullable<decimal> TimeRegHours
        {
            get
            {
                return this._TimeRegHours;
            }
            set
            {
                if ((this._TimeRegHours != value))
                {
                    this.OnTimeRegHoursChanging(value);
                    this.SendPropertyChanging();
                    this._TimeRegHours = value;
                    this.SendPropertyChanged("TimeRegHours");
                    this.OnTimeRegHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// The Bit NOT NULL flags IsAutoInserted, IsDraft and IsPrivate are plain bools, so a new
        /// comment starts with all three false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutoInserted", DbType="Bit NOT NULL")]
        public bool IsAutoInserted
        {
            get
            {
                return this._IsAutoInserted;
            }
            set
            {
                if ((this._IsAutoInserted != value))
                {
                    this.OnIsAutoInsertedChanging(value);
                    this.SendPropertyChanging();
                    this._IsAutoInserted = value;
                    this.SendPropertyChanged("IsAutoInserted");
                    this.OnIsAutoInsertedChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDraft", DbType="Bit NOT NULL")]
        public bool IsDraft
        {
            get
            {
                return this._IsDraft;
            }
            set
            {
                if ((this._IsDraft != value))
                {
                    this.OnIsDraftChanging(value);
                    this.SendPropertyChanging();
                    this._IsDraft = value;
                    this.SendPropertyChanged("IsDraft");
                    this.OnIsDraftChanged();
                }
            }
        }
        
        /// <summary>
        /// Declared NVarChar(128); the setter accepts any length, leaving the limit to the column
        /// type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(128)")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.OnCodeChanging(value);
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                    this.OnCodeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SynonymTeamId", DbType="Int")]
        public System.Nullable<int> SynonymTeamId
        {
            get
            {
                return this._SynonymTeamId;
            }
            set
            {
                if ((this._SynonymTeamId != value))
                {
                    this.OnSynonymTeamIdChanging(value);
                    this.SendPropertyChanging();
                    this._SynonymTeamId = value;
                    this.SendPropertyChanged("SynonymTeamId");
                    this.OnSynonymTeamIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrivate", DbType="Bit NOT NULL")]
        public bool IsPrivate
        {
            get
            {
                return this._IsPrivate;
            }
            set
            {
                if ((this._IsPrivate != value))
                {
                    this.OnIsPrivateChanging(value);
                    this.SendPropertyChanging();
                    this._IsPrivate = value;
                    this.SendPropertyChanged("IsPrivate");
                    this.OnIsPrivateChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain nullable column with no association in this class, so setting it loads nothing and
        /// checks nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversationsCommentsReplyId", DbType="Int")]
        public System.Nullable<int> ConversationsCommentsReplyId
        {
            get
            {
                return this._ConversationsCommentsReplyId;
            }
            set
            {
                if ((this._ConversationsCommentsReplyId != value))
                {
                    this.OnConversationsCommentsReplyIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConversationsCommentsReplyId = value;
                    this.SendPropertyChanged("ConversationsCommentsReplyId");
                    this.OnConversationsCommentsReplyIdChanged();
                }
            }
        }

        /// <summary>
        /// Kept alongside CommentPlainText; the two setters are independent, so changing one leaves
        /// the other as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentHTML", DbType="NVarChar(MAX)")]
        public string CommentHTML
        {
            get
            {
                return this._CommentHTML;
            }
            set
            {
                if ((this._CommentHTML != value))
                {
                    this.OnCommentHTMLChanging(value);
                    this.SendPropertyChanging();
                    this._CommentHTML = value;
                    this.SendPropertyChanged("CommentHTML");
                    this.OnCommentHTMLChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HiddenByResourceId", DbType="Int")]
        public System.Nullable<int> HiddenByResourceId
        {
            get
            {
                return this._HiddenByResourceId;
            }
            set
            {
                if ((this._HiddenByResourceId != value))
                {
                    this.OnHiddenByResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._HiddenByResourceId = value;
                    this.SendPropertyChanged("HiddenByResourceId");
                    this.OnHiddenByResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// Mapped to DateTime rather than DateTime2, so it has a narrower range and coarser
        /// precision than CreateDate; values outside the datetime range cannot be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HiddenDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> HiddenDate
        {
            get
            {
                return this._HiddenDate;
            }
            set
            {
                if ((this._HiddenDate != value))
                {
                    this.OnHiddenDateChanging(value);
                    this.SendPropertyChanging();
                    this._HiddenDate = value;
                    this.SendPropertyChanged("HiddenDate");
                    this.OnHiddenDateChanged();
                }
            }
        }

        /// <summary>
        /// One-to-many link matching this comment's ConvComId to each attachment's ConvComId; the
        /// getter always returns the set created in the constructor.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsComment_ConversationsCommentsAttachment", Storage="_ConversationsCommentsAttachments", ThisKey="ConvComId", OtherKey="ConvComId")]
        public EntitySet<ConversationsCommentsAttachment> ConversationsCommentsAttachments
        {
            get
            {
                return this._ConversationsCommentsAttachments;
            }
            set
            {
                // Assign replaces the set's contents, not the set itself, so the callbacks passed
                // in the constructor stay attached to it.
                this._ConversationsCommentsAttachments.Assign(value);
            }
        }

        /// <summary>
        /// Every setter and both attachment callbacks call this; with no subscriber it does
        /// nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new event args per call carrying the changed property's name; nothing is
        /// raised when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_ConversationsCommentsAttachments(ConversationsCommentsAttachment entity)
        {
            // Announces that this comment is changing before the child is touched, so a change
            // tracker can record this comment's state first.
            this.SendPropertyChanging();
            // Goes through the attachment's ConversationsComment setter, which leaves any previous
            // comment's set, records this comment and copies this comment's ConvComId into the
            // attachment; before this comment is inserted that ConvComId is 0.
            entity.ConversationsComment = this;
        }

        /// <summary>
        /// Runs when an attachment is removed from the set and, like attach, raises this comment's
        /// PropertyChanging first.
        /// </summary>
        private void detach_ConversationsCommentsAttachments(ConversationsCommentsAttachment entity)
        {
            this.SendPropertyChanging();
            // Clearing the back reference through the attachment's setter sets that attachment's
            // nullable ConvComId to null.
            entity.ConversationsComment = null;
        }

        #region Partial Methods

        /// <summary>
        /// Hooks other parts of this partial class may implement; the Changing hooks receive the
        /// new value before it is stored, and calls to unimplemented hooks have no effect.
        /// </summary>
        partial void OnCreated();

        partial void OnConvComIdChanging(int value);

        partial void OnConvComIdChanged();

        partial void OnConversationIdChanging(int value);

        partial void OnConversationIdChanged();

        partial void OnResourceIdChanging(System.Nullable<int> value);

        partial void OnResourceIdChanged();

        partial void OnCreateDateChanging(System.DateTime value);

        partial void OnCreateDateChanged();

        partial void OnTextFormatTypeChanging(int value);

        partial void OnTextFormatTypeChanged();

        partial void OnRichTextStorageIdChanging(System.Nullable<int> value);

        partial void OnRichTextStorageIdChanged();

        partial void OnCommentPlainTextChanging(string value);

        partial void OnCommentPlainTextChanged();

        partial void OnTimeRegRecIdChanging(System.Nullable<int> value);

        partial void OnTimeRegRecIdChanged();

        partial void OnTimeRegHoursChanging(System.Nullable<decimal> value);

        partial void OnTimeRegHoursChanged();

        partial void OnIsAutoInsertedChanging(bool value);

        partial void OnIsAutoInsertedChanged();

        partial void OnIsDraftChanging(bool value);

        partial void OnIsDraftChanged();

        partial void OnCodeChanging(string value);

        partial void OnCodeChanged();

        partial void OnSynonymTeamIdChanging(System.Nullable<int> value);

        partial void OnSynonymTeamIdChanged();

        partial void OnIsPrivateChanging(bool value);

        partial void OnIsPrivateChanged();

        partial void OnConversationsCommentsReplyIdChanging(System.Nullable<int> value);

        partial void OnConversationsCommentsReplyIdChanged();

        partial void OnCommentHTMLChanging(string value);

        partial void OnCommentHTMLChanged();

        partial void OnHiddenByResourceIdChanging(System.Nullable<int> value);

        partial void OnHiddenByResourceIdChanged();

        partial void OnHiddenDateChanging(System.Nullable<System.DateTime> value);

        partial void OnHiddenDateChanged();

        #endregion
    }
}
#pragma warning restore 1591
