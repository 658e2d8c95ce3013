/*
 * Client entity for a resource record keyed by RessID. The key setter validates and raises a plain
 * property notification. RessTypeID is tracked as an edit through RaiseDataMemberChanging/Changed.
 * GetIdentity returns the int key.
 */
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Selvovo {
    /// <summary>
    /// This class represents an entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo" +
        "")]
    public sealed partial class RessInfo : Entity
    {
        private int _ressID;

        private short _ressTypeID;

        partial void OnCreated();

        public RessInfo()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Key member: it can be set initially but cannot be edited afterwards, and its original
        /// value is round-tripped.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Equal values return early, so no notification is raised.
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                // Non-key field: the changing and changed calls around validation and assignment
                // let the entity record the edit.
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }

        /// <summary>
        /// Identity is the int key, so instances with equal RessID match.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }
    }
}
