/*
 * Maps rows of the dbo.MailImport table to objects that LINQ to SQL can load, track and write
 * back, each holding one imported mail's header fields, archive state and a set of suggested ids.
 * Every public property wraps a private field that its ColumnAttribute names as Storage, so LINQ
 * to SQL fills those fields directly when it loads a row, without running setters or raising
 * events. Each setter compares the new value with the stored one. Only when they differ does it
 * call SendPropertyChanging, assign the field, then call SendPropertyChanged with the property
 * name. That order lets a listener, such as a DataContext change tracker, see the old value before
 * the field moves and the new value after.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The TableAttribute ties the class to dbo.MailImport. LINQ to SQL maps only members that
    /// carry a ColumnAttribute, which every public property here does, so a property added without
    /// one is left out of queries, inserts and updates.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailImport")]
    public class MailImport : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Starts at 0 on a new object and keeps that value until an insert, because the database
        /// generates the column and the mapping reads the identity back afterwards.
        /// </summary>
        private int _MailImportId;
        
        /// <summary>
        /// Like each Nullable field below, this starts as null, so a freshly constructed MailImport
        /// describes a row whose nullable columns are all NULL.
        /// </summary>
        private System.Nullable<int> _OwnerResourceId;
        
        /// <summary>
        /// String fields start as null rather than empty, so a row inserted from a new object
        /// stores NULL in these NVarChar(MAX) columns until a value is set.
        /// </summary>
        private string _ServerMessageId;
        
        /// <summary>
        /// Holds the value of a SQL DateTime column, whose range begins in the year 1753, so
        /// DateTime.MinValue cannot be written here; null is the way to store no date.
        /// </summary>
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
        
        /// <summary>
        /// Kept as a nullable int rather than a bool, so the type does not limit it to two states;
        /// null, 0, 1 and any other integer can all be stored.
        /// </summary>
        private System.Nullable<int> _Archived;
        
        private System.Nullable<System.DateTime> _ImportDate;
        
        private System.Nullable<int> _ArchivedByResourceId;
        
        private System.Nullable<System.DateTime> _ArchivedUpdateDate;
        
        /// <summary>
        /// This field and _ArchivedRefId are separate nullable ints with no link in this class, so
        /// setting one neither sets nor checks the other.
        /// </summary>
        private System.Nullable<int> _ArchivedRefType;
        
        private System.Nullable<int> _ArchivedRefId;
        
        /// <summary>
        /// The Suggested ids are plain nullable ints with no association attributes, so no related
        /// object is loaded or validated from them. A value that matches no row is accepted here as
        /// given.
        /// </summary>
        private System.Nullable<int> _SuggestedResourceId;
        
        private System.Nullable<int> _SuggestedJobId;
        
        private string _MailToEmail;
        
        private string _MailToDisplayName;
        
        private System.Nullable<int> _SuggestedTeamId;
        
        private System.Nullable<int> _SuggestedTaskId;
        
        private System.Nullable<int> _SuggestedConversationId;
        
        private System.Nullable<int> _SuggestedTaskResponsibleId;
        
        private System.Nullable<int> _SuggestedAssignedResourceId;
        
        private System.Nullable<int> _SuggestedAdditionalApproverResourceId;
        
        private System.Nullable<int> _SuggestedServiceLineId;
        
        private System.Nullable<int> _SuggestedTicketTypeId;
        
        private System.Nullable<int> _SuggestedTicketCategoryId;
        
        private System.Nullable<int> _SuggestedTicketStatusId;
        
        private System.Nullable<int> _SuggestedTicketAuthorResourceId;
        
        private System.Nullable<int> _SuggestedTaskPriorityId;
        
        /// <summary>
        /// Mapped to a Money column, which keeps four digits after the decimal point, so a value
        /// such as 1.23456 does not come back unchanged after a save and reload.
        /// </summary>
        private System.Nullable<decimal> _SuggestedBookingHours;
        
        private System.Nullable<int> _SuggestedSlaDays;

        private System.Nullable<int> _MailFromResourceId;
        
        /// <summary>
        /// Binary is a reference type, so this starts null; the VarBinary(20) mapping allows at
        /// most 20 bytes in the column.
        /// </summary>
        private System.Data.Linq.Binary _UniqueMessageId;
        
        /// <summary>
        /// The only non-nullable bool. It starts false, so an insert from a new object writes 0
        /// into the NOT NULL Bit column unless the flag was set.
        /// </summary>
        private bool _DoAutoCreateTicket;

        private System.Nullable<int> _SuggestedplanId;

        /// <summary>
        /// Does nothing beyond the field defaults: MailImportId is 0, every nullable and reference
        /// field is null and DoAutoCreateTicket is false. No events fire during construction
        /// because nothing is set through a property.
        /// </summary>
        public MailImport()
        {
        }
        
        /// <summary>
        /// IsPrimaryKey makes this the key the DataContext uses to match rows to objects.
        /// IsDbGenerated keeps the value out of the INSERT, and AutoSync.OnInsert copies the
        /// generated value back after the insert. Because the attribute gives no Name, the column
        /// name comes from the property name, and Storage names the field, so renaming either one
        /// breaks the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailImportId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int MailImportId
        {
            // The getter only returns the field. LINQ to SQL reads and writes _MailImportId
            // directly through Storage, so any logic added to the getter or setter is bypassed
            // when rows are loaded.
            get
            {
                return this._MailImportId;
            }
            set
            {
                // A plain int comparison: assigning the value already held, for example 7 over 7,
                // returns without raising either event, so a change tracker does not see it as an
                // edit.
                if ((this._MailImportId != value))
                {
                    // Raised before the assignment so a listener can still read the old value; a
                    // LINQ to SQL change tracker can use this moment to copy the object's original
                    // state before the first edit.
                    this.SendPropertyChanging();
                    this._MailImportId = value;
                    // Raised after the assignment, with the property name as a literal string. If
                    // the property is renamed without updating this text, listeners that filter by
                    // name miss the change.
                    this.SendPropertyChanged("MailImportId");
                }
            }
        }
        
        /// <summary>
        /// Every mapped property below has the same getter and setter shape as MailImportId; only
        /// the field, the type and the name passed to SendPropertyChanged differ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerResourceId", DbType="Int")]
        public System.Nullable<int> OwnerResourceId
        {
            get
            {
                return this._OwnerResourceId;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and a null against a value as
                // different. Null over null raises nothing, while 5 over null or null over 5
                // raises both events.
                if ((this._OwnerResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerResourceId = value;
                    this.SendPropertyChanged("OwnerResourceId");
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
                // String inequality compares contents ordinally and case-sensitively. Assigning an
                // equal string from another instance raises nothing, while changing "Re: A" to
                // "re: A" counts as a change.
                if ((this._ServerMessageId != value))
                {
                    this.SendPropertyChanging();
                    this._ServerMessageId = value;
                    this.SendPropertyChanged("ServerMessageId");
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
                // DateTime equality compares ticks only and ignores Kind. Replacing a local time
                // with a UTC value of the same ticks raises no event and leaves the stored Kind as
                // it was.
                if ((this._MailDate != value))
                {
                    this.SendPropertyChanging();
                    this._MailDate = value;
                    this.SendPropertyChanged("MailDate");
                }
            }
        }
        
        /// <summary>
        /// Like MailDate, this maps to a DateTime column, which SQL Server rounds to steps of about
        /// three milliseconds, so a value with finer ticks can differ from what a later load
        /// returns.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._MailDateReceived = value;
                    this.SendPropertyChanged("MailDateReceived");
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
                    this.SendPropertyChanging();
                    this._MailFromEmail = value;
                    this.SendPropertyChanged("MailFromEmail");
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
                    this.SendPropertyChanging();
                    this._MailSubject = value;
                    this.SendPropertyChanged("MailSubject");
                }
            }
        }
        
        /// <summary>
        /// Declared only as Int; this class enforces no range, so any integer or null is accepted
        /// and sent to the database as given.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._MailPriority = value;
                    this.SendPropertyChanged("MailPriority");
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
                    this.SendPropertyChanging();
                    this._MailToDisplay = value;
                    this.SendPropertyChanged("MailToDisplay");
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
                    this.SendPropertyChanging();
                    this._MailCcDisplay = value;
                    this.SendPropertyChanged("MailCcDisplay");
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
                    this.SendPropertyChanging();
                    this._MailFromDisplayName = value;
                    this.SendPropertyChanged("MailFromDisplayName");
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
                    this.SendPropertyChanging();
                    this._MailSubFolder = value;
                    this.SendPropertyChanged("MailSubFolder");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: true, false and null. Null over null raises no
        /// event, while false over null does.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._MailIsFlagged = value;
                    this.SendPropertyChanged("MailIsFlagged");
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
                    this.SendPropertyChanging();
                    this._MailFromDisplay = value;
                    this.SendPropertyChanged("MailFromDisplay");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archived", DbType="Int")]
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
                    this.SendPropertyChanging();
                    this._Archived = value;
                    this.SendPropertyChanged("Archived");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ImportDate
        {
            get
            {
                return this._ImportDate;
            }
            set
            {
                if ((this._ImportDate != value))
                {
                    this.SendPropertyChanging();
                    this._ImportDate = value;
                    this.SendPropertyChanged("ImportDate");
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
                    this.SendPropertyChanging();
                    this._ArchivedByResourceId = value;
                    this.SendPropertyChanged("ArchivedByResourceId");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class ties this date to Archived or ArchivedByResourceId, so setting one
        /// leaves the others unchanged and each raises its own pair of events.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._ArchivedUpdateDate = value;
                    this.SendPropertyChanged("ArchivedUpdateDate");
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
                    this.SendPropertyChanging();
                    this._ArchivedRefType = value;
                    this.SendPropertyChanged("ArchivedRefType");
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
                    this.SendPropertyChanging();
                    this._ArchivedRefId = value;
                    this.SendPropertyChanged("ArchivedRefId");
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
                    this.SendPropertyChanging();
                    this._SuggestedResourceId = value;
                    this.SendPropertyChanged("SuggestedResourceId");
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
                    this.SendPropertyChanging();
                    this._SuggestedJobId = value;
                    this.SendPropertyChanged("SuggestedJobId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailToEmail", DbType="NVarChar(MAX)")]
        public string MailToEmail
        {
            get
            {
                return this._MailToEmail;
            }
            set
            {
                if ((this._MailToEmail != value))
                {
                    this.SendPropertyChanging();
                    this._MailToEmail = value;
                    this.SendPropertyChanged("MailToEmail");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailToDisplayName", DbType="NVarChar(MAX)")]
        public string MailToDisplayName
        {
            get
            {
                return this._MailToDisplayName;
            }
            set
            {
                if ((this._MailToDisplayName != value))
                {
                    this.SendPropertyChanging();
                    this._MailToDisplayName = value;
                    this.SendPropertyChanged("MailToDisplayName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedTeamId", DbType="Int")]
        public System.Nullable<int> SuggestedTeamId
        {
            get
            {
                return this._SuggestedTeamId;
            }
            set
            {
                if ((this._SuggestedTeamId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedTeamId = value;
                    this.SendPropertyChanged("SuggestedTeamId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedTaskId", DbType="Int")]
        public System.Nullable<int> SuggestedTaskId
        {
            get
            {
                return this._SuggestedTaskId;
            }
            set
            {
                if ((this._SuggestedTaskId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedTaskId = value;
                    this.SendPropertyChanged("SuggestedTaskId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedConversationId", DbType="Int")]
        public System.Nullable<int> SuggestedConversationId
        {
            get
            {
                return this._SuggestedConversationId;
            }
            set
            {
                if ((this._SuggestedConversationId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedConversationId = value;
                    this.SendPropertyChanged("SuggestedConversationId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedTaskResponsibleId", DbType="Int")]
        public System.Nullable<int> SuggestedTaskResponsibleId
        {
            get
            {
                return this._SuggestedTaskResponsibleId;
            }
            set
            {
                if ((this._SuggestedTaskResponsibleId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedTaskResponsibleId = value;
                    this.SendPropertyChanged("SuggestedTaskResponsibleId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedAssignedResourceId", DbType="Int")]
        public System.Nullable<int> SuggestedAssignedResourceId
        {
            get
            {
                return this._SuggestedAssignedResourceId;
            }
            set
            {
                if ((this._SuggestedAssignedResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedAssignedResourceId = value;
                    this.SendPropertyChanged("SuggestedAssignedResourceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedAdditionalApproverResourceId", DbType="Int")]
        public System.Nullable<int> SuggestedAdditionalApproverResourceId
        {
            get
            {
                return this._SuggestedAdditionalApproverResourceId;
            }
            set
            {
                if ((this._SuggestedAdditionalApproverResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedAdditionalApproverResourceId = value;
                    this.SendPropertyChanged("SuggestedAdditionalApproverResourceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedServiceLineId", DbType="Int")]
        public System.Nullable<int> SuggestedServiceLineId
        {
            get
            {
                return this._SuggestedServiceLineId;
            }
            set
            {
                if ((this._SuggestedServiceLineId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedServiceLineId = value;
                    this.SendPropertyChanged("SuggestedServiceLineId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedTicketTypeId", DbType="Int")]
        public System.Nullable<int> SuggestedTicketTypeId
        {
            get
            {
                return this._SuggestedTicketTypeId;
            }
            set
            {
                if ((this._SuggestedTicketTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedTicketTypeId = value;
                    this.SendPropertyChanged("SuggestedTicketTypeId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedTicketCategoryId", DbType="Int")]
        public System.Nullable<int> SuggestedTicketCategoryId
        {
            get
            {
                return this._SuggestedTicketCategoryId;
            }
            set
            {
                if ((this._SuggestedTicketCategoryId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedTicketCategoryId = value;
                    this.SendPropertyChanged("SuggestedTicketCategoryId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedTicketStatusId", DbType="Int")]
        public System.Nullable<int> SuggestedTicketStatusId
        {
            get
            {
                return this._SuggestedTicketStatusId;
            }
            set
            {
                if ((this._SuggestedTicketStatusId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedTicketStatusId = value;
                    this.SendPropertyChanged("SuggestedTicketStatusId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedTicketAuthorResourceId", DbType="Int")]
        public System.Nullable<int> SuggestedTicketAuthorResourceId
        {
            get
            {
                return this._SuggestedTicketAuthorResourceId;
            }
            set
            {
                if ((this._SuggestedTicketAuthorResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedTicketAuthorResourceId = value;
                    this.SendPropertyChanged("SuggestedTicketAuthorResourceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedTaskPriorityId", DbType="Int")]
        public System.Nullable<int> SuggestedTaskPriorityId
        {
            get
            {
                return this._SuggestedTaskPriorityId;
            }
            set
            {
                if ((this._SuggestedTaskPriorityId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedTaskPriorityId = value;
                    this.SendPropertyChanged("SuggestedTaskPriorityId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedBookingHours", DbType="Money")]
        public System.Nullable<decimal> SuggestedBookingHours
        {
            get
            {
                return this._SuggestedBookingHours;
            }
            set
            {
                // Decimal comparison is numeric, so 1.5m and 1.50m count as equal and raise no
                // event even though their scale differs.
                if ((this._SuggestedBookingHours != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedBookingHours = value;
                    this.SendPropertyChanged("SuggestedBookingHours");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedSlaDays", DbType="Int")]
        public System.Nullable<int> SuggestedSlaDays
        {
            get
            {
                return this._SuggestedSlaDays;
            }
            set
            {
                if ((this._SuggestedSlaDays != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedSlaDays = value;
                    this.SendPropertyChanged("SuggestedSlaDays");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailFromResourceId", DbType="Int")]
        public System.Nullable<int> MailFromResourceId
        {
            get
            {
                return this._MailFromResourceId;
            }
            set
            {
                if ((this._MailFromResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._MailFromResourceId = value;
                    this.SendPropertyChanged("MailFromResourceId");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never removes this column from the optimistic concurrency check. An UPDATE's
        /// WHERE clause does not compare it with its original value, so a change made elsewhere to
        /// this column alone does not produce a conflict on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniqueMessageId", DbType="VarBinary(20)", UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary UniqueMessageId
        {
            get
            {
                return this._UniqueMessageId;
            }
            set
            {
                // Binary overloads the inequality operator to compare byte contents, so a new
                // Binary holding the same bytes raises no event; two nulls also count as equal.
                if ((this._UniqueMessageId != value))
                {
                    this.SendPropertyChanging();
                    this._UniqueMessageId = value;
                    this.SendPropertyChanged("UniqueMessageId");
                }
            }
        }
        
        /// <summary>
        /// A NOT NULL column paired with a non-nullable bool, so LINQ to SQL has no null to send
        /// and writes true or false for every inserted row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoAutoCreateTicket", DbType="Bit NOT NULL")]
        public bool DoAutoCreateTicket
        {
            get
            {
                return this._DoAutoCreateTicket;
            }
            set
            {
                // A bool comparison, so true over true raises nothing and only a real flip from
                // false to true, or back, fires the events.
                if ((this._DoAutoCreateTicket != value))
                {
                    this.SendPropertyChanging();
                    this._DoAutoCreateTicket = value;
                    this.SendPropertyChanged("DoAutoCreateTicket");
                }
            }
        }
        
        /// <summary>
        /// Keeps its spelling as it stands. Because the attribute gives no Name, the column name is
        /// taken from this property name, so the database column must match it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuggestedplanId", DbType="Int")]
        public System.Nullable<int> SuggestedplanId
        {
            get
            {
                return this._SuggestedplanId;
            }
            set
            {
                if ((this._SuggestedplanId != value))
                {
                    this.SendPropertyChanging();
                    this._SuggestedplanId = value;
                    this.SendPropertyChanged("SuggestedplanId");
                }
            }
        }
        
        /// <summary>
        /// Both events are null while no handler is attached, and the Send methods check for that
        /// before invoking them.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how notifications go out. Every setter calls this
        /// before writing its field and calls SendPropertyChanged afterwards.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes one shared argument object whose property name is empty. Handlers of
                // PropertyChanging learn only that some property is about to change, not which
                // one.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, each call builds a new argument object carrying the
                // property name, so handlers can react to one particular property.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Created once for the type and reused by every instance and every setter call, which
        /// avoids an allocation on each change; it holds no data specific to any one change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
