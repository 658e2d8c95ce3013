/*
 * Defines client-side WCF RIA Services entity types for several kinds of record: a mail linked to
 * a document, employee lists and an employee lookup, an employee made responsible for a prospect,
 * and result rows of company, job, pipeline-resource and prospect-filter queries. Each setter here
 * first returns early when the value has not changed. Otherwise it calls a partial Changing hook,
 * raises a notice, validates, stores the value, raises a notice, and calls a partial Changed hook.
 * Keys marked Editable(false) and the navigation reference raise only RaisePropertyChanged, and
 * each GetIdentity returns the one key field boxed. EmpResponsibleProspect keeps its EmpId and its
 * RessourceProspect parent in step through an EntityRef and a filter predicate.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// This class represents an entity and tracks property changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class DocumentMail : Entity
    {
        
        /// <summary>
        /// Create a new DocumentMail entity.
        /// </summary>
        public DocumentMail()
        {
        }

#region Primitive Properties

        
        /// <summary>
        /// Gets or sets the 'Attachments' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Attachments
        {
            get
            {
                return this._attachments;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and returns without
                // any notice, while null against 0 counts as a change. So setting a first count,
                // or clearing one back to null, both run the full sequence below.
                if (this._attachments != value)
                {
                    // The Changing hook runs before any notice or validation, so an implementation
                    // in another part of the partial class sees the old value in the field and the
                    // new one as its argument. If no part implements it, the language drops the
                    // call.
                    this.OnAttachmentsChanging(value);
                    // Announces the data-member change while the field still holds the old value.
                    // This lets the base entity capture the original state that RoundtripOriginal
                    // and ConcurrencyCheck send back on submit.
                    this.RaiseDataMemberChanging("Attachments");
                    // Validation runs against the incoming value before it is stored. This
                    // property declares no Required or StringLength rule, so a null or any number
                    // reaches the field.
                    this.ValidateProperty("Attachments", value);
                    this._attachments = value;
                    // Raised only after the store, so a listener that reads Attachments in
                    // response gets the new value, not the old one.
                    this.RaiseDataMemberChanged("Attachments");
                    // The Changed hook runs last, after both notices, and takes no argument; an
                    // implementation reads the new value through the property.
                    this.OnAttachmentsChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for Attachments; null means no count has been set, and the setter treats
        /// null and 0 as different values.
        /// </summary>
        private int? _attachments;
        partial void OnAttachmentsChanging(int? value);
        partial void OnAttachmentsChanged();

        
        /// <summary>
        /// Gets or sets the 'Body' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Body
        {
            get
            {
                return this._body;
            }
            set
            {
                // String != compares contents ordinally. Assigning an equal string from another
                // instance raises nothing, while replacing null with an empty string counts as a
                // change.
                if (this._body != value)
                {
                    this.OnBodyChanging(value);
                    this.RaiseDataMemberChanging("Body");
                    // Body carries no length or Required rule, so text of any length, empty text
                    // or null passes validation unchanged.
                    this.ValidateProperty("Body", value);
                    this._body = value;
                    this.RaiseDataMemberChanged("Body");
                    this.OnBodyChanged();
                }
            }
        }
        private string _body;
        partial void OnBodyChanging(string value);
        partial void OnBodyChanged();

        
        /// <summary>
        /// Gets or sets the 'DocPath' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DocPath
        {
            get
            {
                return this._docPath;
            }
            set
            {
                // Same early return as the other string members: an identical path string leaves
                // the entity untouched and fires no hooks or notices.
                if (this._docPath != value)
                {
                    this.OnDocPathChanging(value);
                    this.RaiseDataMemberChanging("DocPath");
                    // DocPath has no validation attributes besides the concurrency markers, so
                    // only the incoming value's presence in the call matters here; null is
                    // accepted.
                    this.ValidateProperty("DocPath", value);
                    this._docPath = value;
                    this.RaiseDataMemberChanged("DocPath");
                    this.OnDocPathChanged();
                }
            }
        }
        private string _docPath;
        partial void OnDocPathChanging(string value);
        partial void OnDocPathChanged();

        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // Ordinal string comparison again. A name differing only in letter case counts as
                // a change and goes through validation.
                if (this._empName != value)
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // Required and StringLength(255) are checked here against the incoming value.
                    // Null, an empty or whitespace-only string, or a 256-character name fails,
                    // while a 255-character name passes.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    // Runs after the changed notice, so a hook implementation observes EmpName
                    // already holding the validated value.
                    this.OnEmpNameChanged();
                }
            }
        }
        private string _empName;
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();

        
        /// <summary>
        /// Gets or sets the 'Importens' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Importens
        {
            get
            {
                return this._importens;
            }
            set
            {
                // Nullable int comparison: moving from 1 to null or from null to 1 is a change,
                // while null to null is not.
                if (this._importens != value)
                {
                    this.OnImportensChanging(value);
                    this.RaiseDataMemberChanging("Importens");
                    // No range attribute is declared, so any int value or null is accepted by this
                    // check.
                    this.ValidateProperty("Importens", value);
                    this._importens = value;
                    this.RaiseDataMemberChanged("Importens");
                    this.OnImportensChanged();
                }
            }
        }
        private int? _importens;
        partial void OnImportensChanging(int? value);
        partial void OnImportensChanged();

        
        /// <summary>
        /// Gets or sets the 'MailBc' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailBc
        {
            get
            {
                return this._mailBc;
            }
            set
            {
                // Each address member uses the same early return. Re-assigning the current address
                // string leaves the captured original values untouched.
                if (this._mailBc != value)
                {
                    this.OnMailBcChanging(value);
                    this.RaiseDataMemberChanging("MailBc");
                    // MailBc has no length limit or Required rule, so an address list of any size
                    // or null passes validation.
                    this.ValidateProperty("MailBc", value);
                    this._mailBc = value;
                    this.RaiseDataMemberChanged("MailBc");
                    this.OnMailBcChanged();
                }
            }
        }
        private string _mailBc;
        partial void OnMailBcChanging(string value);
        partial void OnMailBcChanged();

        
        /// <summary>
        /// Gets or sets the 'MailCc' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailCc
        {
            get
            {
                return this._mailCc;
            }
            set
            {
                // Unchanged values stop here, before the Changing hook, so OnMailCcChanging sees
                // only real changes.
                if (this._mailCc != value)
                {
                    this.OnMailCcChanging(value);
                    this.RaiseDataMemberChanging("MailCc");
                    this.ValidateProperty("MailCc", value);
                    this._mailCc = value;
                    this.RaiseDataMemberChanged("MailCc");
                    this.OnMailCcChanged();
                }
            }
        }
        private string _mailCc;
        partial void OnMailCcChanging(string value);
        partial void OnMailCcChanged();

        
        /// <summary>
        /// Gets or sets the 'MailTo' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MailTo
        {
            get
            {
                return this._mailTo;
            }
            set
            {
                // Equality is by string content. Rebuilding the same recipient string elsewhere
                // and assigning it raises nothing.
                if (this._mailTo != value)
                {
                    this.OnMailToChanging(value);
                    this.RaiseDataMemberChanging("MailTo");
                    // No format or length attribute is declared on MailTo, so validation does not
                    // inspect the address text.
                    this.ValidateProperty("MailTo", value);
                    this._mailTo = value;
                    this.RaiseDataMemberChanged("MailTo");
                    this.OnMailToChanged();
                }
            }
        }
        private string _mailTo;
        partial void OnMailToChanging(string value);
        partial void OnMailToChanged();

        
        /// <summary>
        /// Gets or sets the 'RDocId' value.
        /// </summary>
        [DataMember]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RDocId
        {
            get
            {
                return this._rDocId;
            }
            set
            {
                // The key uses plain int equality; assigning 0 to an instance that already holds
                // 0, the default, does nothing.
                if (this._rDocId != value)
                {
                    this.OnRDocIdChanging(value);
                    // This key setter raises no data-member changing or changed notice, only
                    // RaisePropertyChanged. With Editable(false, AllowInitialValue = true), the
                    // key accepts an initial value and announces changes to bindings without the
                    // data-member notices that other members raise.
                    this.ValidateProperty("RDocId", value);
                    this._rDocId = value;
                    // Property-changed only, after the store, so bindings read the new key while
                    // the entity's data-member notices stay silent for it.
                    this.RaisePropertyChanged("RDocId");
                    this.OnRDocIdChanged();
                }
            }
        }
        /// <summary>
        /// Holds the database-generated key; GetIdentity returns it boxed, so an instance never
        /// given a key reports identity 0.
        /// </summary>
        private int _rDocId;
        partial void OnRDocIdChanging(int value);
        partial void OnRDocIdChanged();

        
        /// <summary>
        /// Gets or sets the 'Recieved' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? Recieved
        {
            get
            {
                return this._recieved;
            }
            set
            {
                // DateTime? equality compares ticks and ignores DateTimeKind. Assigning the same
                // instant with a different Kind is treated as no change, and the stored Kind stays
                // as it was.
                if (this._recieved != value)
                {
                    this.OnRecievedChanging(value);
                    this.RaiseDataMemberChanging("Recieved");
                    // No range or Required attribute is declared, so null and any DateTime,
                    // including DateTime.MinValue, pass validation.
                    this.ValidateProperty("Recieved", value);
                    this._recieved = value;
                    this.RaiseDataMemberChanged("Recieved");
                    this.OnRecievedChanged();
                }
            }
        }
        private DateTime? _recieved;
        partial void OnRecievedChanging(DateTime? value);
        partial void OnRecievedChanged();

        
        /// <summary>
        /// Gets or sets the 'Sender' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(400)]
        public string Sender
        {
            get
            {
                return this._sender;
            }
            set
            {
                // Early return on equal content, so repeated assignment of the same sender text
                // causes no validation pass.
                if (this._sender != value)
                {
                    this.OnSenderChanging(value);
                    this.RaiseDataMemberChanging("Sender");
                    // StringLength(400) without Required: null and empty strings pass, a
                    // 400-character sender passes, and 401 characters fails.
                    this.ValidateProperty("Sender", value);
                    this._sender = value;
                    this.RaiseDataMemberChanged("Sender");
                    this.OnSenderChanged();
                }
            }
        }
        private string _sender;
        partial void OnSenderChanging(string value);
        partial void OnSenderChanged();

        
        /// <summary>
        /// Gets or sets the 'Subject' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                // Same guard as the other strings; only a different subject reaches the hooks and
                // notices.
                if (this._subject != value)
                {
                    this.OnSubjectChanging(value);
                    this.RaiseDataMemberChanging("Subject");
                    // Subject has no length rule, so validation does not limit the subject text.
                    this.ValidateProperty("Subject", value);
                    this._subject = value;
                    this.RaiseDataMemberChanged("Subject");
                    this.OnSubjectChanged();
                }
            }
        }
        private string _subject;
        partial void OnSubjectChanging(string value);
        partial void OnSubjectChanged();

#endregion


        /// <summary>
        /// Computes a value from the key properties of the DocumentMail instance.
        /// </summary>
        /// <returns>An object instance representing the key of this DocumentMail instance.</returns>
        public override object GetIdentity()
        {
            // Boxes the int key for the entity container. Two DocumentMail instances that were
            // never given a key both report 0.
            return this._rDocId;
        }
    }
    
    /// <summary>
    /// This class represents an entity and tracks property changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class EmpList : Entity
    {
        
        /// <summary>
        /// Create a new EmpList entity.
        /// </summary>
        public EmpList()
        {
        }

#region Primitive Properties

        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Key comparison on plain int; the default 0 counts as a real value, so setting 0
                // on a new instance raises nothing.
                if (this._empId != value)
                {
                    this.OnEmpIdChanging(value);
                    // Key setters skip RaiseDataMemberChanging and go straight to validation, so
                    // no original value is captured for the key by a data-member notice.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Only bindings hear about the key change; together with Editable(false,
                    // AllowInitialValue = true), the key is treated as set once.
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        private int _empId;
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();

        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(257)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // Ordinal comparison; only a different name goes on to the StringLength(257) and
                // Required checks.
                if (this._empName != value)
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // Limit here is 257 characters: a 257-character name passes, while 258
                    // characters, null or an empty string fails.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        private string _empName;
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();

        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // bool defaults to false, so assigning false to a fresh instance is no change and
                // fires neither hooks nor notices.
                if (this._isActive != value)
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    // A bool cannot be null and has no validation attribute, so this check accepts
                    // either value.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();

        
        /// <summary>
        /// Gets or sets the 'ResIni' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(52)]
        public string ResIni
        {
            get
            {
                return this._resIni;
            }
            set
            {
                // Equal content returns early; otherwise the new text goes to StringLength(52).
                if (this._resIni != value)
                {
                    this.OnResIniChanging(value);
                    this.RaiseDataMemberChanging("ResIni");
                    // StringLength(52) without Required: null passes, 52 characters pass, and 53
                    // fail.
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                    this.OnResIniChanged();
                }
            }
        }
        private string _resIni;
        partial void OnResIniChanging(string value);
        partial void OnResIniChanged();

        
        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // int default 0, so a SortOrder of 0 on a new instance needs no assignment and
                // raises nothing when assigned.
                if (this._sortOrder != value)
                {
                    this.OnSortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    // No range attribute, so negative orders and int.MinValue are accepted alike.
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.OnSortOrderChanged();
                }
            }
        }
        private int _sortOrder;
        partial void OnSortOrderChanging(int value);
        partial void OnSortOrderChanged();

        
        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                // Nullable int: null and 0 are different values here, so clearing the type to null
                // counts as a change.
                if (this._userAcountType != value)
                {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        private int? _userAcountType;
        partial void OnUserAcountTypeChanging(int? value);
        partial void OnUserAcountTypeChanged();

#endregion


        /// <summary>
        /// Computes a value from the key properties of the EmpList instance.
        /// </summary>
        /// <returns>An object instance representing the key of this EmpList instance.</returns>
        public override object GetIdentity()
        {
            // Returns the database-generated EmpId boxed; an unsaved instance reports 0 until it
            // receives a key.
            return this._empId;
        }

        #region Custom Code
 
        /// <summary>
        /// Employee List - Display employee names
        /// </summary>
        public override string ToString()
        {
            // Returns EmpName as stored, so an instance whose name was never set renders as null
            // rather than as an empty string.
            return EmpName;
        }

        #endregion
    }
    
    /// <summary>
    /// This class represents an entity and tracks property changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class EmpListBasic : Entity
    {
        
        /// <summary>
        /// Create a new EmpListBasic entity.
        /// </summary>
        public EmpListBasic()
        {
        }

#region Primitive Properties

        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(257)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // Comparison by content, then Required and StringLength(257) apply in the
                // validation step below.
                if (this._empName != value)
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // Same limits as EmpList.EmpName: 257 characters pass, 258 fail, and null or
                    // empty fails Required.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        private string _empName;
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();

        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // false is the default, so only a switch to true on a new instance raises the
                // notices.
                if (this._isActive != value)
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();

        
        /// <summary>
        /// Gets or sets the 'ResponsibleResourceId' value.
        /// </summary>
        [DataMember]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ResponsibleResourceId
        {
            get
            {
                return this._responsibleResourceId;
            }
            set
            {
                // This key is named ResponsibleResourceId, not EmpId, and GetIdentity returns it.
                // Instances compare by this number alone.
                if (this._responsibleResourceId != value)
                {
                    this.OnResponsibleResourceIdChanging(value);
                    // The key is database-generated and non-editable after its initial value; only
                    // RaisePropertyChanged follows the store.
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaisePropertyChanged("ResponsibleResourceId");
                    this.OnResponsibleResourceIdChanged();
                }
            }
        }
        private int _responsibleResourceId;
        partial void OnResponsibleResourceIdChanging(int value);
        partial void OnResponsibleResourceIdChanged();

#endregion


        /// <summary>
        /// Computes a value from the key properties of the EmpListBasic instance.
        /// </summary>
        /// <returns>An object instance representing the key of this EmpListBasic instance.</returns>
        public override object GetIdentity()
        {
            // Boxed int key; an instance that never received a ResponsibleResourceId reports 0.
            return this._responsibleResourceId;
        }

        #region Custom Code
 
        /// <summary>
        /// Employee List Basic - Display employee names
        /// </summary>
        public override string ToString()
        {
            // Shows the stored name, or null when EmpName was never set.
            return EmpName;
        }

        #endregion
    }
    
    /// <summary>
    /// This class represents an entity and tracks property changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class EmployeeLookup : Entity
    {
        
        /// <summary>
        /// Create a new EmployeeLookup entity.
        /// </summary>
        public EmployeeLookup()
        {
        }

#region Primitive Properties

        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Unlike EmpList, this key carries no DatabaseGenerated attribute, so its value
                // comes from whoever sets it rather than from an identity column.
                if (this._empId != value)
                {
                    this.OnEmpIdChanging(value);
                    // Validation runs before the store even for the key. No data-member notice
                    // precedes it, matching the other non-editable keys.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        private int _empId;
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();

        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if (this._empName != value)
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // Required and StringLength(255) apply here: a 256-character name or an empty
                    // string fails, and 255 characters pass.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        private string _empName;
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();

        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // A false-to-false assignment returns early, so the default false on a new lookup
                // fires nothing.
                if (this._isActive != value)
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();

#endregion


        /// <summary>
        /// Computes a value from the key properties of the EmployeeLookup instance.
        /// </summary>
        /// <returns>An object instance representing the key of this EmployeeLookup instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the caller-supplied EmpId boxed, so two lookups holding the same EmpId
            // report the same identity.
            return this._empId;
        }

        #region Custom Code

        /// <summary>
        /// Display employee names
        /// </summary>
        public override string ToString()
        {
            // Reads through the property rather than the field; the result is the same stored
            // name, or null when unset.
            return this.EmpName;
        }

        #endregion
    }
    
    /// <summary>
    /// This class represents an entity and tracks property changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class EmpResponsibleProspect : Entity
    {
        
        /// <summary>
        /// Create a new EmpResponsibleProspect entity.
        /// </summary>
        public EmpResponsibleProspect()
        {
        }

#region Primitive Properties

        
        /// <summary>
        /// Gets or sets the 'EmpId' identity value.
        /// </summary>
        [DataMember]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // This key is nullable, goes through the data-member notices and is not marked
                // non-editable. That lets the RessourceProspect setter below rewrite it whenever
                // the parent changes.
                if (this._empId != value)
                {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    // Validation precedes the store; Key carries no length rule, so null and any
                    // int pass.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        private int? _empId;
        partial void OnEmpIdChanging(int? value);
        partial void OnEmpIdChanged();

        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if (this._empName != value)
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // Required and StringLength(255) apply: null or empty fails, and 255
                    // characters pass.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        private string _empName;
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();

#endregion

#region Navigation Properties
        
        /// <summary>
        /// Gets or sets the 'RessourceProspect' parent.
        /// </summary>
        [Association("RessourceProspect_EmpResponsibleProspect", "EmpId", "RessAnsvar", IsForeignKey=true)]
        public RessourceProspect RessourceProspect
        {
            get
            {
                // The EntityRef is created lazily on first access, so the field stays null until
                // the getter or setter runs once.
                if ((this._ressourceProspect == null))
                {
                    // Binds the reference to this entity under the property name. It supplies
                    // FilterRessourceProspect as the predicate that picks the parent among loaded
                    // RessourceProspect entities.
                    this._ressourceProspect = new EntityRef<RessourceProspect>(this, "RessourceProspect", this.FilterRessourceProspect);
                }
                // Returns the parent the EntityRef resolved through the filter, or null when no
                // loaded entity matches.
                return this._ressourceProspect.Entity;
            }
            set
            {
                // Reading through the getter, not the field, makes sure the EntityRef exists
                // before the steps below write to it.
                RessourceProspect previous = this.RessourceProspect;
                // Reference inequality; assigning the current parent again does nothing. If the
                // other side's setter assigns back to this property, this check ends that round
                // trip.
                if ((previous != value))
                {
                    // Validation sees the new parent before anything is detached, so the old link
                    // is still in place while the check runs.
                    this.ValidateProperty("RessourceProspect", value);
                    if ((previous != null))
                    {
                        // The old parent is detached in two steps, first clearing this side, then
                        // clearing the old parent's back-reference so it no longer points here.
                        this._ressourceProspect.Entity = null;
                        previous.EmpResponsibleProspect = null;
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is assigned so the filter
                        // RessAnsvar == EmpId agrees with the new parent. For example, a parent
                        // with RessAnsvar 42 leaves EmpId as 42.
                        this.EmpId = value.RessAnsvar;
                    }
                    else
                    {
                        // Clearing the parent also clears EmpId to null. Because EmpId is the key,
                        // GetIdentity then returns null.
                        this.EmpId = default(Nullable<int>);
                    }
                    // Stored only after EmpId matches the new parent, so a filter lookup through
                    // this EntityRef finds the same entity.
                    this._ressourceProspect.Entity = value;
                    if ((value != null))
                    {
                        // Points the new parent back at this entity, completing the two-way link
                        // after this side is fully set.
                        value.EmpResponsibleProspect = this;
                    }
                    // The navigation change raises only RaisePropertyChanged; the key change above
                    // already raised its own data-member notices.
                    this.RaisePropertyChanged("RessourceProspect");
                }
            }
        }
        /// <summary>
        /// Null until the RessourceProspect getter runs for the first time.
        /// </summary>
        private EntityRef<RessourceProspect> _ressourceProspect;
#endregion


        #region Query Methods
        
        #region RessourceProspect	
        private bool FilterRessourceProspect(RessourceProspect entity)
        {
            // Lifted equality on the nullable key: EmpId 42 selects a parent whose RessAnsvar is
            // 42. While EmpId is null, the predicate is true only for a parent whose RessAnsvar is
            // also null.
            return (entity.RessAnsvar == this.EmpId);
        }
        #endregion
        #endregion

        /// <summary>
        /// Computes a value from the key properties of the EmpResponsibleProspect instance.
        /// </summary>
        /// <returns>An object instance representing the key of this EmpResponsibleProspect instance.</returns>
        public override object GetIdentity()
        {
            // Boxing an int? with no value yields a null reference, so an entity without EmpId
            // reports a null identity.
            return this._empId;
        }
    }
    
    /// <summary>
    /// This class represents an entity and tracks property changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class GetCompanyListResult : Entity
    {
        
        /// <summary>
        /// Create a new GetCompanyListResult entity.
        /// </summary>
        public GetCompanyListResult()
        {
        }

#region Primitive Properties

        
        /// <summary>
        /// Gets or sets the 'CompanyType' value.
        /// </summary>
        [DataMember]
        public int? CompanyType
        {
            get
            {
                return this._companyType;
            }
            set
            {
                // Non-key members of this result type carry neither ConcurrencyCheck nor
                // RoundtripOriginal, unlike the other types here, so no original value is marked
                // for return on submit.
                if (this._companyType != value)
                {
                    this.OnCompanyTypeChanging(value);
                    this.RaiseDataMemberChanging("CompanyType");
                    this.ValidateProperty("CompanyType", value);
                    this._companyType = value;
                    this.RaiseDataMemberChanged("CompanyType");
                    this.OnCompanyTypeChanged();
                }
            }
        }
        private int? _companyType;
        partial void OnCompanyTypeChanging(int? value);
        partial void OnCompanyTypeChanged();

        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // The key has RoundtripOriginal but no ConcurrencyCheck or DatabaseGenerated
                // attribute; its value arrives with the query row.
                if (this._compId != value)
                {
                    this.OnCompIdChanging(value);
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        private int _compId;
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();

        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [DataMember]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                // Early return on equal content; CompName has no length or Required rule in the
                // validation step.
                if (this._compName != value)
                {
                    this.OnCompNameChanging(value);
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        private string _compName;
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();

        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember]
        public bool? IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // bool? has three states: null, false and true. Moving from null to false counts
                // as a change.
                if (this._isActive != value)
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool? _isActive;
        partial void OnIsActiveChanging(bool? value);
        partial void OnIsActiveChanged();

#endregion


        /// <summary>
        /// Computes a value from the key properties of the GetCompanyListResult instance.
        /// </summary>
        /// <returns>An object instance representing the key of this GetCompanyListResult instance.</returns>
        public override object GetIdentity()
        {
            // Boxed CompId; rows with the same CompId report the same identity.
            return this._compId;
        }

        #region Custom Code

        /// <summary>
        /// Display customer names
        /// </summary>
        public override string ToString()
        {
            // Shows the company name, or null when CompName is unset.
            return CompName;
        }

        #endregion
    }
    
    /// <summary>
    /// This class represents an entity and tracks property changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class GetJobForPipelineUsageResult : Entity
    {
        
        /// <summary>
        /// Create a new GetJobForPipelineUsageResult entity.
        /// </summary>
        public GetJobForPipelineUsageResult()
        {
        }

#region Primitive Properties

        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Plain int key comparison; the default 0 counts as a value, so assigning 0 first
                // raises nothing.
                if (this._jobId != value)
                {
                    this.OnJobIdChanging(value);
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        private int _jobId;
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();

        
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMember]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                // The job name has no validation attributes, so any text or null is stored once it
                // differs.
                if (this._jobName != value)
                {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        private string _jobName;
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();

        
        /// <summary>
        /// Gets or sets the 'JobStatus' value.
        /// </summary>
        [DataMember]
        public string JobStatus
        {
            get
            {
                return this._jobStatus;
            }
            set
            {
                // JobStatus text and JobStatusId are independent members; changing one does not
                // touch the other.
                if (this._jobStatus != value)
                {
                    this.OnJobStatusChanging(value);
                    this.RaiseDataMemberChanging("JobStatus");
                    this.ValidateProperty("JobStatus", value);
                    this._jobStatus = value;
                    this.RaiseDataMemberChanged("JobStatus");
                    this.OnJobStatusChanged();
                }
            }
        }
        private string _jobStatus;
        partial void OnJobStatusChanging(string value);
        partial void OnJobStatusChanged();

        
        /// <summary>
        /// Gets or sets the 'JobStatusId' value.
        /// </summary>
        [DataMember]
        public int? JobStatusId
        {
            get
            {
                return this._jobStatusId;
            }
            set
            {
                // Nullable int comparison; null and 0 are distinct status ids here.
                if (this._jobStatusId != value)
                {
                    this.OnJobStatusIdChanging(value);
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                    this.OnJobStatusIdChanged();
                }
            }
        }
        private int? _jobStatusId;
        partial void OnJobStatusIdChanging(int? value);
        partial void OnJobStatusIdChanged();

#endregion


        /// <summary>
        /// Computes a value from the key properties of the GetJobForPipelineUsageResult instance.
        /// </summary>
        /// <returns>An object instance representing the key of this GetJobForPipelineUsageResult instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the JobId alone, so two rows with the same JobId but different status
            // report the same identity.
            return this._jobId;
        }
    }
    
    /// <summary>
    /// This class represents an entity and tracks property changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class GetPipelineResourceListResult : Entity
    {
        
        /// <summary>
        /// Create a new GetPipelineResourceListResult entity.
        /// </summary>
        public GetPipelineResourceListResult()
        {
        }

#region Primitive Properties

        
        /// <summary>
        /// Gets or sets the 'ResouceId' value.
        /// </summary>
        [DataMember]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int ResouceId
        {
            get
            {
                return this._resouceId;
            }
            set
            {
                // The key is spelled ResouceId, and GetIdentity reads its field directly.
                if (this._resouceId != value)
                {
                    this.OnResouceIdChanging(value);
                    this.ValidateProperty("ResouceId", value);
                    this._resouceId = value;
                    this.RaisePropertyChanged("ResouceId");
                    this.OnResouceIdChanged();
                }
            }
        }
        private int _resouceId;
        partial void OnResouceIdChanging(int value);
        partial void OnResouceIdChanged();

        
        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [DataMember]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                // ResourceName has no length or Required rule; only a different string passes this
                // guard.
                if (this._resourceName != value)
                {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
        private string _resourceName;
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();

        
        /// <summary>
        /// Gets or sets the 'ResourceTypeId' value.
        /// </summary>
        [DataMember]
        public int? ResourceTypeId
        {
            get
            {
                return this._resourceTypeId;
            }
            set
            {
                // Null and 0 are different type ids to this guard.
                if (this._resourceTypeId != value)
                {
                    this.OnResourceTypeIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                    this.OnResourceTypeIdChanged();
                }
            }
        }
        private int? _resourceTypeId;
        partial void OnResourceTypeIdChanging(int? value);
        partial void OnResourceTypeIdChanged();

#endregion


        /// <summary>
        /// Computes a value from the key properties of the GetPipelineResourceListResult instance.
        /// </summary>
        /// <returns>An object instance representing the key of this GetPipelineResourceListResult instance.</returns>
        public override object GetIdentity()
        {
            // Boxed ResouceId; a row never given a key reports 0.
            return this._resouceId;
        }

        #region Custom Code

        /// <summary>
        /// Display resource name
        /// </summary>
        public override string ToString()
        {
            // Shows the resource name, or null when ResourceName is unset.
            return ResourceName;
        }

        #endregion
    }
    
    /// <summary>
    /// This class represents an entity and tracks property changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class GetProspectFilterResourceListResult : Entity
    {
        
        /// <summary>
        /// Create a new GetProspectFilterResourceListResult entity.
        /// </summary>
        public GetProspectFilterResourceListResult()
        {
        }

#region Primitive Properties

        
        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // ResourceId is the only member, so this guard decides whether the entity changes
                // at all.
                if (this._resourceId != value)
                {
                    this.OnResourceIdChanging(value);
                    // Key validation runs before the store, with no data-member notice before it.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        private int _resourceId;
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();

#endregion


        /// <summary>
        /// Computes a value from the key properties of the GetProspectFilterResourceListResult instance.
        /// </summary>
        /// <returns>An object instance representing the key of this GetProspectFilterResourceListResult instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the whole content of the row, so two rows with the same ResourceId
            // report the same identity.
            return this._resourceId;
        }
    }
}
