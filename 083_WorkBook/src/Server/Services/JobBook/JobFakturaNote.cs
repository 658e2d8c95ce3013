/*
 * Defines a WCF RIA Services client entity for a note linked through FakturaID, with a subject, a
 * number, free text and a bool flag, keyed by ID. Its editable setters share one sequence: skip if
 * unchanged, announce, validate, store, announce again, which lets the base Entity track edits.
 * Tekst is round-tripped but left out of the concurrency check that covers the other members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows;

namespace WorkBook.Server.Services.JobBook
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobFakturaNote : Entity
    {
        
        private string _emne;
        
        private int _fakturaID;
        
        private int _id;
        
        private int _nr;
        
        private string _tekst;
        
        private bool _vis;
        
        /// <summary>
        /// StringLength(255) bounds the subject; ValidateProperty in the setter checks it before
        /// the value is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Emne
        {
            get
            {
                return this._emne;
            }
            set
            {
                if ((this._emne != value))
                {
                    this.RaiseDataMemberChanging("Emne");
                    this.ValidateProperty("Emne", value);
                    this._emne = value;
                    this.RaiseDataMemberChanged("Emne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int FakturaID
        {
            get
            {
                return this._fakturaID;
            }
            set
            {
                if ((this._fakturaID != value))
                {
                    this.RaiseDataMemberChanging("FakturaID");
                    this.ValidateProperty("FakturaID", value);
                    this._fakturaID = value;
                    this.RaiseDataMemberChanged("FakturaID");
                }
            }
        }
        
        /// <summary>
        /// Key property; Editable(false, AllowInitialValue=true) allows only an initial value, and
        /// GetIdentity returns the backing field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, this one raises only a property-changed notification,
                // without the data-member changing and changed pair.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so it defaults to 0 and is never null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Nr
        {
            get
            {
                return this._nr;
            }
            set
            {
                if ((this._nr != value))
                {
                    this.RaiseDataMemberChanging("Nr");
                    this.ValidateProperty("Nr", value);
                    this._nr = value;
                    this.RaiseDataMemberChanged("Nr");
                }
            }
        }
        
        /// <summary>
        /// Carries RoundtripOriginal but not ConcurrencyCheck, so its original value is sent back
        /// yet takes no part in concurrency comparison; it also has no length limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Tekst
        {
            get
            {
                return this._tekst;
            }
            set
            {
                if ((this._tekst != value))
                {
                    this.RaiseDataMemberChanging("Tekst");
                    this.ValidateProperty("Tekst", value);
                    this._tekst = value;
                    this.RaiseDataMemberChanged("Tekst");
                }
            }
        }
        
        /// <summary>
        /// Defaults to false on a new instance; setting false there changes nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Vis
        {
            get
            {
                return this._vis;
            }
            set
            {
                if ((this._vis != value))
                {
                    this.RaiseDataMemberChanging("Vis");
                    this.ValidateProperty("Vis", value);
                    this._vis = value;
                    this.RaiseDataMemberChanged("Vis");
                }
            }
        }
        /// <summary>
        /// Return the value of the key
        /// </summary>
        /// <returns>the key</returns>
        public override Object GetIdentity()
        {
            // The int key is boxed, so two notes with the same ID count as the same identity.
            return this._id;
        }
    }
}
