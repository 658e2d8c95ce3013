/*
 * Defines four client entities: search result rows, resource email rows, job invoices, and mail
 * attachments that belong to a draft. Each scalar setter follows one sequence: an unchanged-value
 * guard, the partial Changing hook, a changing signal, validation, assignment, a changed signal,
 * then the Changed hook. Key setters skip the data-member pair and raise only a plain
 * property-changed notification. The one link between entities is MailAttachment.MailDraft, whose
 * setter keeps DraftId, the lazily created EntityRef and the draft's MailAttachments collection in
 * step. Each GetIdentity returns its entity's single key field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using WorkBook.Server.Services.Topbar;


namespace WorkBook.Server.Services.Topbar
{
    /// <summary>
    /// GeneralSearchTable Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed partial class GeneralSearchTable : Entity
    {
        /// <summary>
        /// Backing fields of a search row. ChildId is a string while ParentId is an int, and RowId
        /// alone is the key.
        /// </summary>
        private string _childDescription;
        private string _childId;
        private string _icon;
        private string _parentDescription;
        private int _parentId;
        private int _rowId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks. Any hook left without a body is a no-op when called.
        /// </summary>
        partial void OnCreated();
        partial void OnChildDescriptionChanging(string value);
        partial void OnChildDescriptionChanged();
        partial void OnChildIdChanging(string value);
        partial void OnChildIdChanged();
        partial void OnIconChanging(string value);
        partial void OnIconChanged();
        partial void OnParentDescriptionChanging(string value);
        partial void OnParentDescriptionChanged();
        partial void OnParentIdChanging(int value);
        partial void OnParentIdChanged();
        partial void OnRowIdChanging(int value);
        partial void OnRowIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralSearchTable"/> class.
        /// </summary>
        public GeneralSearchTable()
        {
            // OnCreated runs before any property is set, while every field holds its default.
            this.OnCreated();
        }
        
        /// <summary>
        /// Required together with ConcurrencyCheck and RoundtripOriginal: the value must be
        /// non-blank and is sent back with updates for comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ChildDescription
        {
            get
            {
                return this._childDescription;
            }
            set
            {
                // Ordinal string comparison. Assigning the current text again raises no events and
                // skips validation.
                if ((this._childDescription != value))
                {
                    this.OnChildDescriptionChanging(value);
                    this.RaiseDataMemberChanging("ChildDescription");
                    // Validation runs before assignment. Required rejects null, "" and
                    // whitespace-only text.
                    this.ValidateProperty("ChildDescription", value);
                    this._childDescription = value;
                    this.RaiseDataMemberChanged("ChildDescription");
                    this.OnChildDescriptionChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ChildId
        {
            get
            {
                return this._childId;
            }
            set
            {
                // ChildId is compared as text, so "7" and "07" count as different values.
                if ((this._childId != value))
                {
                    this.OnChildIdChanging(value);
                    this.RaiseDataMemberChanging("ChildId");
                    this.ValidateProperty("ChildId", value);
                    this._childId = value;
                    this.RaiseDataMemberChanged("ChildId");
                    this.OnChildIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                // Icon is Required, so every search row must carry a non-blank icon value.
                if ((this._icon != value))
                {
                    this.OnIconChanging(value);
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                    this.OnIconChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ParentDescription
        {
            get
            {
                return this._parentDescription;
            }
            set
            {
                if ((this._parentDescription != value))
                {
                    this.OnParentDescriptionChanging(value);
                    this.RaiseDataMemberChanging("ParentDescription");
                    this.ValidateProperty("ParentDescription", value);
                    this._parentDescription = value;
                    this.RaiseDataMemberChanged("ParentDescription");
                    this.OnParentDescriptionChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                // ParentId has no Required attribute, and being an int it can never be null. The
                // default 0 passes validation.
                if ((this._parentId != value))
                {
                    this.OnParentIdChanging(value);
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                    this.OnParentIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RowId is the key and can only be given an initial value, not edited later.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.OnRowIdChanging(value);
                    // Key setters run validation but raise only RaisePropertyChanged, not the
                    // data-member changing and changed pair.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed RowId. Two rows with the same RowId are treated as the same
            // entity.
            return this._rowId;
        }
    }
}

namespace WorkBook.Server.Services.Topbar
{
    /// <summary>
    /// GetJobResourceEmailListResult Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed partial class GetJobResourceEmailListResult : Entity
    {
        /// <summary>
        /// Email and resource fields for one row. ResourceId is nullable, so a row can exist
        /// without a resource number.
        /// </summary>
        private string _email;
        private System.Nullable<int> _resourceId;
        private string _resourceName;
        private int _rowId;
        
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnResourceIdChanging(System.Nullable<int> value);
        partial void OnResourceIdChanged();
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        partial void OnRowIdChanging(int value);
        partial void OnRowIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobResourceEmailListResult"/> class.
        /// </summary>
        public GetJobResourceEmailListResult()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// These members carry only DataMember: no ConcurrencyCheck, RoundtripOriginal or Required.
        /// A null or empty Email passes the attributes shown here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Lifted int? comparison. Going from null to 0 counts as a change, while null to
                // null does not.
                if ((this._resourceId != value))
                {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                // ResourceName is compared ordinally like the other strings, and no length limit
                // applies.
                if ((this._resourceName != value))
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
        
        /// <summary>
        /// This key has RoundtripOriginal but, unlike the other keys in this namespace, no
        /// ConcurrencyCheck.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.OnRowIdChanging(value);
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed RowId. ResourceId plays no part in identity, so two rows with
            // equal ResourceId stay distinct.
            return this._rowId;
        }
    }
}

namespace WorkBook.Server.Services.Topbar
{
    /// <summary>
    /// JobInvoice Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed partial class JobInvoice : Entity
    {
        /// <summary>
        /// An invoice is only an id and a number. It has no association to a job in this entity.
        /// </summary>
        private int _invoiceId;
        private string _invoiceNumber;
        
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnInvoiceIdChanging(int value);
        partial void OnInvoiceIdChanged();
        partial void OnInvoiceNumberChanging(string value);
        partial void OnInvoiceNumberChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobInvoice"/> class.
        /// </summary>
        public JobInvoice()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) means the store supplies InvoiceId on insert. A new client
        /// instance holds 0 until then, and Editable(false, AllowInitialValue=true) allows only
        /// that initial assignment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                if ((this._invoiceId != value))
                {
                    this.OnInvoiceIdChanging(value);
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                    this.OnInvoiceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) accepts up to 255 characters and rejects 256. A null value passes this
        /// attribute because it is not Required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string InvoiceNumber
        {
            get
            {
                return this._invoiceNumber;
            }
            set
            {
                if ((this._invoiceNumber != value))
                {
                    this.OnInvoiceNumberChanging(value);
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    // Validation here checks the length limit before the field changes.
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                    this.OnInvoiceNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed InvoiceId. Every instance that has not yet been stored shares
            // identity 0.
            return this._invoiceId;
        }
    }
}

namespace WorkBook.Server.Services.Topbar
{
    /// <summary>
    /// MailAttachment Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed partial class MailAttachment : Entity
    {
        /// <summary>
        /// _mailDraft stays null until MailDraft is first read. DraftId holds the foreign key on
        /// its own, even when no draft object is loaded.
        /// </summary>
        private int _attachmentId;
        private int _draftId;
        private EntityRef<MailDraft> _mailDraft;
        private string _name;
        private int _size;
        private string _type;
        private bool _uploadDone;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Unlike the scalar hooks, OnMailDraftChanging receives the proposed draft entity, not a
        /// key value.
        /// </summary>
        partial void OnCreated();
        partial void OnAttachmentIdChanging(int value);
        partial void OnAttachmentIdChanged();
        partial void OnDraftIdChanging(int value);
        partial void OnDraftIdChanged();
        partial void OnMailDraftChanging(MailDraft value);
        partial void OnMailDraftChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnSizeChanging(int value);
        partial void OnSizeChanged();
        partial void OnTypeChanging(string value);
        partial void OnTypeChanged();
        partial void OnUploadDoneChanging(bool value);
        partial void OnUploadDoneChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailAttachment"/> class.
        /// </summary>
        public MailAttachment()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Store-generated key, like InvoiceId: 0 on a new instance until insert, and not editable
        /// after the initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AttachmentId
        {
            get
            {
                return this._attachmentId;
            }
            set
            {
                if ((this._attachmentId != value))
                {
                    this.OnAttachmentIdChanging(value);
                    this.ValidateProperty("AttachmentId", value);
                    this._attachmentId = value;
                    this.RaisePropertyChanged("AttachmentId");
                    this.OnAttachmentIdChanged();
                }
            }
        }
        
        /// <summary>
        /// DraftId is the foreign key. The MailDraft setter writes it from the assigned draft, and
        /// FilterMailDraft compares candidates against it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DraftId
        {
            get
            {
                return this._draftId;
            }
            set
            {
                if ((this._draftId != value))
                {
                    this.OnDraftIdChanging(value);
                    // Writing DraftId directly goes through the same guard and signals as any
                    // scalar. It does not itself touch _mailDraft or either draft's
                    // MailAttachments collection.
                    this.RaiseDataMemberChanging("DraftId");
                    this.ValidateProperty("DraftId", value);
                    this._draftId = value;
                    this.RaiseDataMemberChanged("DraftId");
                    this.OnDraftIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The association named MailDraft_MailAttachment joins this entity's DraftId to the
        /// draft's DraftId, with the foreign key on this side.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MailDraft_MailAttachment", "DraftId", "DraftId", IsForeignKey=true)]
        public MailDraft MailDraft
        {
            get
            {
                // The reference is created on first read and bound to FilterMailDraft, so locating
                // the draft depends on the current DraftId.
                if ((this._mailDraft == null))
                {
                    this._mailDraft = new EntityRef<MailDraft>(this, "MailDraft", this.FilterMailDraft);
                }
                return this._mailDraft.Entity;
            }
            set
            {
                // Reading through the getter guarantees _mailDraft exists before the setter uses
                // it. Without that read, _mailDraft.Entity below would hit a null field on an
                // instance whose MailDraft was never read.
                MailDraft previous = this.MailDraft;
                if ((previous != value))
                {
                    // This setter validates before calling the Changing hook, the reverse of the
                    // scalar setters' order.
                    this.ValidateProperty("MailDraft", value);
                    this.OnMailDraftChanging(value);
                    if ((previous != null))
                    {
                        // Detaching clears the reference first and then removes this attachment
                        // from the previous draft's collection.
                        this._mailDraft.Entity = null;
                        previous.MailAttachments.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is set, so the key and
                        // FilterMailDraft already agree when the entity is stored. For example,
                        // moving from draft 7 to draft 9 removes the attachment from draft 7's
                        // collection, sets DraftId to 9 through its setter, which raises DraftId
                        // events, and then adds the attachment to draft 9's collection.
                        this.DraftId = value.DraftId;
                    }
                    else
                    {
                        // Clearing the draft resets DraftId to 0, the int default.
                        this.DraftId = default(int);
                    }
                    this._mailDraft.Entity = value;
                    if ((value != null))
                    {
                        // The new draft's collection gains this attachment only after the key and
                        // the reference both point to it.
                        value.MailAttachments.Add(this);
                    }
                    // The navigation change raises only a plain property-changed notification. The
                    // DraftId setter has already signalled the data-member change.
                    this.RaisePropertyChanged("MailDraft");
                    this.OnMailDraftChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Size
        {
            get
            {
                return this._size;
            }
            set
            {
                if ((this._size != value))
                {
                    this.OnSizeChanging(value);
                    // Size is an int with no range attribute, so 0 and negative values pass
                    // validation.
                    this.RaiseDataMemberChanging("Size");
                    this.ValidateProperty("Size", value);
                    this._size = value;
                    this.RaiseDataMemberChanged("Size");
                    this.OnSizeChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                if ((this._type != value))
                {
                    this.OnTypeChanging(value);
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    // Type is limited to 255 characters like Name, and null passes because it is
                    // not Required.
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                    this.OnTypeChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool UploadDone
        {
            get
            {
                return this._uploadDone;
            }
            set
            {
                // bool guard. Setting true twice raises events only on the first assignment.
                if ((this._uploadDone != value))
                {
                    this.OnUploadDoneChanging(value);
                    this.RaiseDataMemberChanging("UploadDone");
                    this.ValidateProperty("UploadDone", value);
                    this._uploadDone = value;
                    this.RaiseDataMemberChanged("UploadDone");
                    this.OnUploadDoneChanged();
                }
            }
        }
        
        /// <summary>
        /// Predicate the reference uses to pick its draft. For example, with DraftId 9 only a draft
        /// whose DraftId is 9 matches, and with DraftId 0 only a draft keyed 0 would.
        /// </summary>
        private bool FilterMailDraft(MailDraft entity)
        {
            return (entity.DraftId == this.DraftId);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed AttachmentId. DraftId has no part in identity, so moving an
            // attachment between drafts keeps the same identity.
            return this._attachmentId;
        }
    }
}
