/*
 * Client-side entity holding a resource's assignment to a task: a done flag, the resource id and
 * name, and the task id. It has no navigation properties. Each scalar setter compares with the
 * stored value, then raises a changing notice, validates, writes and raises a changed notice.
 * TaskResId is the key, and GetIdentity returns it.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// No documentation available.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class TaskResSimple : Entity
    {

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialzation is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskResSimple"/> class.
        /// </summary>
        public TaskResSimple()
        {
            // A partial method with no implementing part makes this call do nothing. An
            // implementation in another part of the class can add setup here.
            this.OnCreated();
        }

        private bool _done;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Done
        {
            get
            {
                return this._done;
            }
            set
            {
                // Assigning the stored value is skipped, so no events fire and the entity stays
                // unmodified.
                if ((this._done != value))
                {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }

        /// <summary>
        /// Nullable and kept only as a plain value here; nothing in this class resolves it to
        /// another entity.
        /// </summary>
        private int? _resId;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Round-tripped but, unlike the other data members, carries no ConcurrencyCheck, so it is
        /// not part of the concurrency comparison.
        /// </summary>
        private string _ressNavn;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                // String comparison is by value, so assigning an equal string is skipped, while a
                // change between null and an empty string counts as a change.
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        private int _taskId;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Key field returned by GetIdentity. The property is database generated and editable only
        /// as an initial value, so the server assigns it on insert.
        /// </summary>
        private int _taskResId;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                if ((this._taskResId != value))
                {
                    // This key setter raises only a property-change notice after validation,
                    // without the data-member changing and changed pair.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key as a boxed int, so instances with equal TaskResId values report
            // equal identities.
            return _taskResId;
        }
    }
}
