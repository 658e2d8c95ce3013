/*
 * Holds a record on the client as a RIA Services entity keyed by the integer PostId, with one
 * nullable integer and three strings. Non-key setters track, validate, assign and notify through
 * the Entity base class. The key setter only validates, assigns and notifies, and GetIdentity
 * returns the key.
 */
namespace WorkBook.Server.Services.Setup.EmployeeTitles
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Linq;
    using global::System.ServiceModel.DomainServices.Client;
    using global::System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeTitles")]
    public sealed class EmpPostEx : Entity
    {
        private System.Nullable<int> _capPlanEmpId;
        private string _descr;
        private int _postId;
        private string _ressNavn;
        private string _title;

        public EmpPostEx()
        {
        }

        /// <summary>
        /// No annotation besides DataMember: any value, including null, passes validation, and
        /// without RoundtripOriginal this member's original is not kept for submission.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> CapPlanEmpId
        {
            get
            {
                return this._capPlanEmpId;
            }
            set
            {
                if ((this._capPlanEmpId != value))
                {
                    this.RaiseDataMemberChanging("CapPlanEmpId");
                    this.ValidateProperty("CapPlanEmpId", value);
                    this._capPlanEmpId = value;
                    this.RaiseDataMemberChanged("CapPlanEmpId");
                }
            }
        }
        
        /// <summary>
        /// Descr, RessNavn and Title have no length or Required rules, so ValidateProperty accepts
        /// null, empty and text of any length.
        /// </summary>
        [DataMemberAttribute()]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                if ((this._descr != value))
                {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// PostId is the only member with RoundtripOriginal, so it is the one original value this
        /// entity keeps for sending back. Editable(false, AllowInitialValue=true) permits only its
        /// first assignment.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                // The key setter skips the changing/changed pair, so setting PostId is not tracked
                // as an edit and only raises a property-changed notice.
                if ((this._postId != value))
                {
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaisePropertyChanged("PostId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Returns PostId boxed for the framework's identity matching, or 0 on an instance whose
        /// key was never set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._postId;
        }
    }
}
