/*
 * Maps SQL Server tables, stored procedures and database functions onto .NET objects through LINQ
 * to SQL for conversation data. It holds a keyed row of dimension detail names, a DataContext that
 * exposes the tables and wraps the procedures and functions, and a row that ties a resource to a
 * conversation with its read, favourite, mention and inbox state. Every mapped property setter
 * follows one order: skip if unchanged, call the partial Changing hook, raise PropertyChanging,
 * write the field, raise PropertyChanged, then call the partial Changed hook. A DataContext that
 * tracks these rows listens to the two events, so edits made through the properties are what
 * SubmitChanges writes back. Association setters on ConversationsResource keep both ends of each
 * relation and the key fields in step.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetailNameListWithKey")]
    public partial class DimensionDetailNameListWithKey : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared PropertyChangingEventArgs with an empty property name is raised for every
        /// property of this row. No argument object is allocated per change, and listeners learn
        /// only that some property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field of the BigInt primary key; a DataContext identifies the row by it, so it
        /// must differ between rows of this table.
        /// </summary>
        private long _KeyColumn;

        private int _DimNum;

        private int _DimDtlId;

        private string _DimDtlName;

        /// <summary>
        /// Nullable fields map to columns that allow NULL; null stays distinct from 0 or false,
        /// both when setters compare values and when the row is written to the database.
        /// </summary>
        private System.Nullable<int> _CompId;

        private System.Nullable<bool> _IsActive;

        private System.Nullable<int> _ResponsibleResourceId;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks that each setter calls before and after a change. A partial method with no
        /// body declared anywhere is dropped from the build along with every call to it, and the
        /// call's argument expressions are not evaluated.
        /// </summary>
        partial void OnCreated();
        partial void KeyColumnChanging(long value);
        partial void KeyColumnChanged();
        partial void DimNumChanging(int value);
        partial void DimNumChanged();
        partial void DimDtlIdChanging(int value);
        partial void DimDtlIdChanged();
        partial void DimDtlNameChanging(string value);
        partial void DimDtlNameChanged();
        partial void CompIdChanging(System.Nullable<int> value);
        partial void CompIdChanged();
        partial void IsActiveChanging(System.Nullable<bool> value);
        partial void IsActiveChanged();
        partial void ResponsibleResourceIdChanging(System.Nullable<int> value);
        partial void ResponsibleResourceIdChanged();
        #endregion

        /// <summary>
        /// The only constructor runs the OnCreated hook for per-instance setup; LINQ to SQL also
        /// needs this parameterless constructor to materialize rows from query results.
        /// </summary>
        public DimensionDetailNameListWithKey()
        {
            OnCreated();
        }

        /// <summary>
        /// KeyColumn is marked IsPrimaryKey but not IsDbGenerated, so the value set on the object
        /// is the value inserted; the context's identity tracking resolves two loads of the same
        /// key to one object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyColumn", DbType="BigInt", IsPrimaryKey=true)]
        public long KeyColumn
        {
            get
            {
                return this._KeyColumn;
            }
            set
            {
                // Setting the same value again, e.g. 10 over 10, leaves the row untouched: no hook
                // runs and no event is raised, so an unchanged assignment is never recorded as an
                // update.
                if ((this._KeyColumn != value))
                {
                    this.KeyColumnChanging(value);
                    // PropertyChanging must be raised before the field is overwritten, because a
                    // tracking DataContext uses that moment to keep the original value it needs to
                    // build the UPDATE. Writing the field first would lose the old value.
                    this.SendPropertyChanging();
                    this._KeyColumn = value;
                    // The property name is passed as a literal string, so renaming the property
                    // without updating this string would make listeners see the wrong name.
                    this.SendPropertyChanged("KeyColumn");
                    // The Changed hook runs last, after both events, so an implementation already
                    // sees the new value stored.
                    this.KeyColumnChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    this.DimNumChanging(value);
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                    this.DimNumChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int NOT NULL")]
        public int DimDtlId
        {
            get
            {
                return this._DimDtlId;
            }
            set
            {
                if ((this._DimDtlId != value))
                {
                    this.DimDtlIdChanging(value);
                    this.SendPropertyChanging();
                    this._DimDtlId = value;
                    this.SendPropertyChanged("DimDtlId");
                    this.DimDtlIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The column is NVarChar(269) but the setter does not check length. A longer string is
        /// kept on the object, and only the database sees the limit when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(269)")]
        public string DimDtlName
        {
            get
            {
                return this._DimDtlName;
            }
            set
            {
                // Strings compare by value here, so assigning an equal but distinct string
                // instance counts as no change; null and an empty string count as different
                // values.
                if ((this._DimDtlName != value))
                {
                    this.DimDtlNameChanging(value);
                    this.SendPropertyChanging();
                    this._DimDtlName = value;
                    this.SendPropertyChanged("DimDtlName");
                    this.DimDtlNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // Comparison on Nullable<int> is lifted. Changing CompId from null to 0 counts as
                // a change and raises both events, while null to null or 3 to 3 does nothing.
                if ((this._CompId != value))
                {
                    this.CompIdChanging(value);
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.CompIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
        public System.Nullable<bool> IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // The nullable bit has three states, so going from null to false is a real change
                // here even though neither value is true.
                if ((this._IsActive != value))
                {
                    this.IsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.IsActiveChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                if ((this._ResponsibleResourceId != value))
                {
                    this.ResponsibleResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._ResponsibleResourceId = value;
                    this.SendPropertyChanged("ResponsibleResourceId");
                    this.ResponsibleResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// Backing delegate for PropertyChanging; the custom accessors below replace it and
        /// SendPropertyChanging reads it.
        /// </summary>
        private PropertyChangingEventHandler PropertyChangingEvent;

        private PropertyChangedEventHandler PropertyChangedEvent;


        /// <summary>
        /// Subscriptions are added without a lock: the accessor reads the current delegate, builds
        /// a combined one, and swaps it in with Interlocked.CompareExchange only if the field still
        /// holds what was read.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                PropertyChangingEventHandler h = this.PropertyChangingEvent;
                PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    PropertyChangingEventHandler h3 = (PropertyChangingEventHandler)System.Delegate.Combine(h2, value);
                    // CompareExchange returns the value it found in the field. If another thread
                    // changed the field in the meantime, that value differs from h2 and the loop
                    // retries with it, so no concurrent add or remove is lost. The casts to object
                    // force a reference comparison instead of delegate equality.
                    h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                } while ((object)h != (object)h2);
            }

            // Removal uses the same retry loop with Delegate.Remove. Removing a handler that was
            // never added leaves the list as it was, and removing the only handler leaves the
            // field null.
            remove
            {
                PropertyChangingEventHandler h = this.PropertyChangingEvent;
                PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    PropertyChangingEventHandler h3 = (PropertyChangingEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                } while ((object)h != (object)h2);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Same lock-free add and remove as PropertyChanging, applied to the
                // PropertyChanged delegate.
                PropertyChangedEventHandler h = this.PropertyChangedEvent;
                PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    PropertyChangedEventHandler h3 = (PropertyChangedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                } while ((object)h != (object)h2);
            }

            remove
            {
                PropertyChangedEventHandler h = this.PropertyChangedEvent;
                PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    PropertyChangedEventHandler h3 = (PropertyChangedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                } while ((object)h != (object)h2);
            }
        }

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name arguments; when nothing has
        /// subscribed, nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChangingEvent != null))
            {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raises PropertyChanged with a fresh argument object naming the property. The method is
        /// virtual, so a derived class can change how or whether notifications go out.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChangedEvent != null))
            {
                this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns the name, or an empty string when DimDtlName is null, so ToString never returns
        /// null for this row.
        /// </summary>
        public override string ToString()
        {
            return this.DimDtlName ?? String.Empty;
        }
    }

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
    public partial class ConversationCenterDataClassesDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One AttributeMappingSource is shared by all instances. The mapping read from the
        /// attributes on these classes is built once and reused by every context whose constructor
        /// takes no mapping source.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        #region Extensibility Method Definitions
        /// <summary>
        /// Hook called at the end of every constructor, after the base DataContext has been set up.
        /// </summary>
        partial void OnCreated();
        #endregion


        /// <summary>
        /// Reads the connection string named ConnectionString from the application configuration.
        /// If that entry is absent, the indexer yields null and reading ConnectionString throws, so
        /// the entry must exist before this constructor is used.
        /// </summary>
        public ConversationCenterDataClassesDataContext() : 
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Takes the connection string directly, bypassing the configuration file, and still uses
        /// the shared static mapping source.
        /// </summary>
        public ConversationCenterDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Works on an existing connection object instead of building one from a string.
        /// </summary>
        public ConversationCenterDataClassesDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// These two overloads take a mapping source parameter that hides the static field, so the
        /// caller's mapping is used in place of the attribute mapping.
        /// </summary>
        public ConversationCenterDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public ConversationCenterDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Each table property returns GetTable for its row type. Nothing is read until a query
        /// over it is enumerated, and inserts or deletes made through it wait for SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<ConversationsResource> ConversationsResources
        {
            get
            {
                return this.GetTable<ConversationsResource>();
            }
        }

        public System.Data.Linq.Table<Conversation> Conversations
        {
            get
            {
                return this.GetTable<Conversation>();
            }
        }

        public System.Data.Linq.Table<ConversationsComment> ConversationsComments
        {
            get
            {
                return this.GetTable<ConversationsComment>();
            }
        }

        public System.Data.Linq.Table<TagRef> TagRefs
        {
            get
            {
                return this.GetTable<TagRef>();
            }
        }

        public System.Data.Linq.Table<Ress> Resses
        {
            get
            {
                return this.GetTable<Ress>();
            }
        }

        public System.Data.Linq.Table<wbEnum> wbEnums
        {
            get
            {
                return this.GetTable<wbEnum>();
            }
        }

        public System.Data.Linq.Table<ConversationsCommentsAttachment> ConversationsCommentsAttachments
        {
            get
            {
                return this.GetTable<ConversationsCommentsAttachment>();
            }
        }

        public System.Data.Linq.Table<Tag> Tags
        {
            get
            {
                return this.GetTable<Tag>();
            }
        }

        public System.Data.Linq.Table<TaskRe> TaskRes
        {
            get
            {
                return this.GetTable<TaskRe>();
            }
        }

        public System.Data.Linq.Table<ObjectReference> ObjectReferences
        {
            get
            {
                return this.GetTable<ObjectReference>();
            }
        }
        
        public System.Data.Linq.Table<ConversationsSubject> ConversationsSubjects
        {
            get
            {
                return this.GetTable<ConversationsSubject>();
            }
        }
        
        public System.Data.Linq.Table<ConversationsSubscriber> ConversationsSubscribers
        {
            get
            {
                return this.GetTable<ConversationsSubscriber>();
            }
        }
        
        public System.Data.Linq.Table<ConversationsCommentsLink> ConversationsCommentsLinks
        {
            get
            {
                return this.GetTable<ConversationsCommentsLink>();
            }
        }

        public System.Data.Linq.Table<ConversationsGroup> ConversationsGroups
        {
            get
            {
                return this.GetTable<ConversationsGroup>();
            }
        }
        
        public System.Data.Linq.Table<PortalContact> PortalContacts
        {
            get
            {
                return this.GetTable<PortalContact>();
            }
        }
        
        /// <summary>
        /// Wraps the stored procedure dbo.TimeRegConversationsAddEntry; the third argument is
        /// passed by reference because the procedure can write it back.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegConversationsAddEntry")]
        public int TimeRegConversationsAddEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConvComId", DbType="Int")] System.Nullable<int> convComId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeRegRecId", DbType="Int")] ref System.Nullable<int> timeRegRecId)
        {
            // ExecuteMethodCall reads this method's own Function and Parameter attributes through
            // GetCurrentMethod to get the procedure name and parameter types. It then runs the
            // procedure at once with the three values in declaration order.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, convComId, timeRegRecId);
            // After the call, parameter index 2 (the third, timeRegRecId) holds what the procedure
            // left in that output parameter, and it is copied back to the caller. For example,
            // passing null in and getting 15 back leaves the caller's variable at 15.
            timeRegRecId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            // The int result is the procedure's return value, not a count of rows.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// IsComposable marks dbo.GetConversationGroup as a scalar database function. Used inside a
        /// LINQ query it becomes part of the SQL; called on its own it runs one query and returns
        /// the function's value, which can be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetConversationGroup", IsComposable=true)]
        public System.Nullable<int> GetConversationGroup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId)
        {
            return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), refType, refId).ReturnValue));
        }
        
        /// <summary>
        /// Same composable scalar pattern, returning a nullable bit for a conversation and resource
        /// pair; callers must handle null as well as true and false.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AllowUnsubscribeConvesation", IsComposable=true)]
        public System.Nullable<bool> AllowUnsubscribeConvesation([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationId", DbType="Int")] System.Nullable<int> conversationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
        {
            return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), conversationId, resourceId).ReturnValue));
        }
        
        /// <summary>
        /// A composable table-valued function whose results map onto GetOnlineUsersResult rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetOnlineUsers", IsComposable=true)]
        public IQueryable<WorkBook.Server.Services.ConversationCenter.GetOnlineUsersResult> GetOnlineUsers()
        {
            // CreateMethodCallQuery builds a deferred IQueryable, so dbo.GetOnlineUsers runs only
            // when the result is enumerated and can first be filtered or joined further in SQL.
            return this.CreateMethodCallQuery<WorkBook.Server.Services.ConversationCenter.GetOnlineUsersResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        }
        
        /// <summary>
        /// Wraps the procedure dbo.ConversationsAddSubscribers. Unlike the composable functions it
        /// cannot appear inside a query, and it runs as soon as it is called.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConversationsAddSubscribers")]
        public int ConversationsAddSubscribers([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationId", DbType="Int")] System.Nullable<int> conversationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoMentioned", DbType="Bit")] System.Nullable<bool> doMentioned)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, conversationId, doMentioned);
            // Returns the procedure's integer return value.
            return ((int)(result.ReturnValue));
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsResource")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ConversationsResource.ConversationsResourceMetadata))]
    public partial class ConversationsResource : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Metadata Classes

        /// <summary>
        /// Buddy class tied to the entity by MetadataTypeAttribute. Its properties are matched to
        /// the entity's by name only to carry extra attributes, so the types declared here, such as
        /// object for Ress, do not change the entity.
        /// </summary>
        internal sealed class ConversationsResourceMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being instantiated; only its attributes
            /// are read.
            /// </summary>
            private ConversationsResourceMetadata()
            {
            }

            public int ConversationId { get; set; }

            public int ConvResId { get; set; }

            public System.Nullable<System.DateTime> UpdateDate { get; set; }

            public bool Favorite { get; set; }

            public System.Nullable<System.DateTime> LastRead { get; set; }

            public int ResourceId { get; set; }

            public System.Nullable<int> UnReadPosts { get; set; }

            /// <summary>
            /// IncludeAttribute tells the domain service layer to serialize the associated Ress
            /// entity together with each ConversationsResource it returns; without it that
            /// association is left out.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public object Ress { get; set; }
        }

        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ConvResId;

        private int _ConversationId;

        private int _ResourceId;

        private bool _Favorite;

        private System.Nullable<int> _UnReadPosts;

        private System.Nullable<System.DateTime> _LastRead;

        /// <summary>
        /// IsMentioned and ShowInInbox are NOT NULL bits held as plain bool, so both are false on a
        /// new row unless set before insert.
        /// </summary>
        private bool _IsMentioned;

        private System.Nullable<System.DateTime> _UnsubscribeDate;

        private System.Nullable<System.DateTime> _UpdateDate;
        
        private bool _ShowInInbox;
        
        /// <summary>
        /// EntityRef fields hold the related rows, loaded on demand. Each records whether a value
        /// has been loaded or assigned, which the key setters and association setters check.
        /// </summary>
        private EntityRef<Ress> _Ress;

        private EntityRef<ConversationsComment> _ConversationsComment;

        private EntityRef<Conversation> _Conversation;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void ConvResIdChanging(int value);
        partial void ConvResIdChanged();
        partial void ConversationIdChanging(int value);
        partial void ConversationIdChanged();
        partial void ResourceIdChanging(int value);
        partial void ResourceIdChanged();
        partial void FavoriteChanging(bool value);
        partial void FavoriteChanged();
        partial void UnReadPostsChanging(System.Nullable<int> value);
        partial void UnReadPostsChanged();
        partial void LastReadChanging(System.Nullable<System.DateTime> value);
        partial void LastReadChanged();
        partial void IsMentionedChanging(bool value);
        partial void IsMentionedChanged();
        partial void UnsubscribeDateChanging(System.Nullable<System.DateTime> value);
        partial void UnsubscribeDateChanged();
        partial void UpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void UpdateDateChanged();
        partial void ShowInInboxChanging(bool value);
        partial void ShowInInboxChanged();
        #endregion


        /// <summary>
        /// Starts each EntityRef at its default, meaning nothing loaded or assigned yet, before
        /// running the OnCreated hook.
        /// </summary>
        public ConversationsResource()
        {
            this._Ress = default(EntityRef<Ress>);
            this._ConversationsComment = default(EntityRef<ConversationsComment>);
            this._Conversation = default(EntityRef<Conversation>);
            OnCreated();
        }

        /// <summary>
        /// ConvResId is an identity column filled in by the database, so a value set before insert
        /// is not what gets stored. AutoSync.OnInsert copies the new value back into this property
        /// after SubmitChanges inserts the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvResId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ConvResId
        {
            get
            {
                return this._ConvResId;
            }
            set
            {
                if ((this._ConvResId != value))
                {
                    this.ConvResIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConvResId = value;
                    this.SendPropertyChanged("ConvResId");
                    this.ConvResIdChanged();
                }
            }
        }
        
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
                    // ConversationId is the key of both the Conversation and the
                    // ConversationsComment associations. Once either related entity has been
                    // loaded or assigned, changing the raw key would disagree with it, so the
                    // setter throws ForeignKeyReferenceAlreadyHasValueException and the change
                    // must go through the association property instead.
                    if (this._ConversationsComment.HasLoadedOrAssignedValue || this._Conversation.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.ConversationIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConversationId = value;
                    this.SendPropertyChanged("ConversationId");
                    this.ConversationIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    // ResourceId is checked against the ConversationsComment reference, the
                    // association that uses it as a foreign key. The Ress association also keys on
                    // ResourceId but is not marked as a foreign key, so it does not block this
                    // setter.
                    if (this._ConversationsComment.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.ResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                    this.ResourceIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Favorite", DbType="Bit NOT NULL")]
        public bool Favorite
        {
            get
            {
                return this._Favorite;
            }
            set
            {
                if ((this._Favorite != value))
                {
                    this.FavoriteChanging(value);
                    this.SendPropertyChanging();
                    this._Favorite = value;
                    this.SendPropertyChanged("Favorite");
                    this.FavoriteChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnReadPosts", DbType="Int")]
        public System.Nullable<int> UnReadPosts
        {
            get
            {
                return this._UnReadPosts;
            }
            set
            {
                if ((this._UnReadPosts != value))
                {
                    this.UnReadPostsChanging(value);
                    this.SendPropertyChanging();
                    this._UnReadPosts = value;
                    this.SendPropertyChanged("UnReadPosts");
                    this.UnReadPostsChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRead", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastRead
        {
            get
            {
                return this._LastRead;
            }
            set
            {
                if ((this._LastRead != value))
                {
                    this.LastReadChanging(value);
                    this.SendPropertyChanging();
                    this._LastRead = value;
                    this.SendPropertyChanged("LastRead");
                    this.LastReadChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMentioned", DbType="Bit NOT NULL")]
        public bool IsMentioned
        {
            get
            {
                return this._IsMentioned;
            }
            set
            {
                if ((this._IsMentioned != value))
                {
                    this.IsMentionedChanging(value);
                    this.SendPropertyChanging();
                    this._IsMentioned = value;
                    this.SendPropertyChanged("IsMentioned");
                    this.IsMentionedChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnsubscribeDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UnsubscribeDate
        {
            get
            {
                return this._UnsubscribeDate;
            }
            set
            {
                if ((this._UnsubscribeDate != value))
                {
                    this.UnsubscribeDateChanging(value);
                    this.SendPropertyChanging();
                    this._UnsubscribeDate = value;
                    this.SendPropertyChanged("UnsubscribeDate");
                    this.UnsubscribeDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.UpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.UpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// The DbType is written as BIT NOT NULL; SQL type names are not case-sensitive, so this
        /// maps the same as Bit NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInInbox", DbType="BIT NOT NULL")]
        public bool ShowInInbox
        {
            get
            {
                return this._ShowInInbox;
            }
            set
            {
                if ((this._ShowInInbox != value))
                {
                    this.ShowInInboxChanging(value);
                    this.SendPropertyChanging();
                    this._ShowInInbox = value;
                    this.SendPropertyChanged("ShowInInbox");
                    this.ShowInInboxChanged();
                }
            }
        }
        
        /// <summary>
        /// One-to-one link (IsUnique) from ResourceId here to RessID in Ress. IsForeignKey=false
        /// means this side does not own the key, so the setter updates only the object references
        /// and never writes ResourceId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsResource_Ress", Storage="_Ress", ThisKey="ResourceId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
        public Ress Ress
        {
            get
            {
                return this._Ress.Entity;
            }
            set
            {
                Ress previousValue = this._Ress.Entity;
                // The second test lets even a same-value assignment through, such as null onto a
                // reference never loaded. That marks the reference as assigned, so it is not
                // loaded on demand afterwards.
                if (((previousValue != value) 
                            || (this._Ress.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference here is cleared first, then the old Ress's
                        // ConversationsResource is set to null, so neither end keeps pointing at
                        // the other.
                        this._Ress.Entity = null;
                        previousValue.ConversationsResource = null;
                    }
                    this._Ress.Entity = value;
                    if ((value != null))
                    {
                        // The new Ress gets this row as its ConversationsResource, which keeps the
                        // pair consistent from both ends.
                        value.ConversationsResource = this;
                    }
                    this.SendPropertyChanged("Ress");
                }
            }
        }

        /// <summary>
        /// Composite foreign key: ResourceId and ConversationId together must match the two columns
        /// of the same names on a ConversationsComment row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsComment_ConversationsResource", Storage="_ConversationsComment", ThisKey="ResourceId,ConversationId", OtherKey="ResourceId,ConversationId", IsForeignKey=true)]
        public ConversationsComment ConversationsComment
        {
            get
            {
                return this._ConversationsComment.Entity;
            }
            set
            {
                ConversationsComment previousValue = this._ConversationsComment.Entity;
                if (((previousValue != value) 
                            || (this._ConversationsComment.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ConversationsComment.Entity = null;
                        previousValue.ConversationsResource = null;
                    }
                    this._ConversationsComment.Entity = value;
                    if ((value != null))
                    {
                        value.ConversationsResource = this;
                        // Key values are copied into the backing fields directly, bypassing the
                        // ResourceId and ConversationId setters, so their foreign-key guard does
                        // not fire and no per-key hook or event is raised. For example, a comment
                        // with ResourceId 7 and ConversationId 42 leaves this row at 7 and 42, and
                        // _ConversationId is also the key the Conversation association uses.
                        this._ResourceId = value.ResourceId;
                        this._ConversationId = value.ConversationId;
                    }
                    else
                    {
                        // Clearing the association resets both keys to 0 rather than leaving the
                        // old pair behind.
                        this._ResourceId = default(int);
                        this._ConversationId = default(int);
                    }
                    this.SendPropertyChanged("ConversationsComment");
                }
            }
        }

        /// <summary>
        /// Many-to-one link from ConversationId to a Conversation, whose
        /// CurrentUserConversationsResource collection holds this row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsResource", Storage="_Conversation", ThisKey="ConversationId", OtherKey="ConversationId", IsForeignKey=true)]
        public Conversation Conversation
        {
            get
            {
                return this._Conversation.Entity;
            }
            set
            {
                Conversation previousValue = this._Conversation.Entity;
                if (((previousValue != value) 
                            || (this._Conversation.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Conversation.Entity = null;
                        // Moving the row from conversation 42 to 43 first removes it from 42's
                        // collection, then adds it to 43's and sets _ConversationId to 43. Setting
                        // null removes it and sets the key to 0.
                        previousValue.CurrentUserConversationsResource.Remove(this);
                    }
                    this._Conversation.Entity = value;
                    if ((value != null))
                    {
                        value.CurrentUserConversationsResource.Add(this);
                        this._ConversationId = value.ConversationId;
                    }
                    else
                    {
                        this._ConversationId = default(int);
                    }
                    this.SendPropertyChanged("Conversation");
                }
            }
        }

        /// <summary>
        /// Backing delegates for this class's own lock-free event accessors, which repeat the
        /// compare-and-swap loop of DimensionDetailNameListWithKey.
        /// </summary>
        private PropertyChangingEventHandler PropertyChangingEvent;

        private PropertyChangedEventHandler PropertyChangedEvent;

        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                PropertyChangingEventHandler h = this.PropertyChangingEvent;
                PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    PropertyChangingEventHandler h3 = (PropertyChangingEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                } while ((object)h != (object)h2);
            }

            remove
            {
                PropertyChangingEventHandler h = this.PropertyChangingEvent;
                PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    PropertyChangingEventHandler h3 = (PropertyChangingEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, h3, h2);
                } while ((object)h != (object)h2);
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler h = this.PropertyChangedEvent;
                PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    PropertyChangedEventHandler h3 = (PropertyChangedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                } while ((object)h != (object)h2);
            }

            remove
            {
                PropertyChangedEventHandler h = this.PropertyChangedEvent;
                PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    PropertyChangedEventHandler h3 = (PropertyChangedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, h3, h2);
                } while ((object)h != (object)h2);
            }
        }
        
        /// <summary>
        /// Every setter here, scalar and association alike, calls this before changing any field or
        /// reference, so a tracking context also keeps the original key values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChangingEvent != null))
            {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Association setters call this with the association's name, e.g. "Conversation", only
        /// after both ends have been updated.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChangedEvent != null))
            {
                this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
