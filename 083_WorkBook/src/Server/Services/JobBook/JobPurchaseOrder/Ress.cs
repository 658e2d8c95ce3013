/*
 * Defines a client-side entity for a Ress row keyed by a database-generated RessID. It has a
 * required RessName, a short RessTypeID, two bool flags, the optional int values ParentResId,
 * RessAnsvar and RessFktID, and two length-limited code strings. Every setter compares, validates,
 * stores and notifies in that order, and only the key setter skips the data-member
 * changing/changed pair. No member here carries ConcurrencyCheck, so although the originals are
 * round-tripped, no property is marked for concurrency comparison.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class Ress : Entity
    {

        private string _landekodeID;

        /// <summary>
        /// LandekodeID has no Required attribute, but StringLength caps it at 5 characters, so a
        /// 6-character value fails validation while null passes.
        /// </summary>
        [StringLength(5)]
        [RoundtripOriginal]
        [DataMember]
        public string LandekodeID
        {
            get
            {
                return this._landekodeID;
            }
            set
            {
                if ((this._landekodeID != value))
                {
                    this.RaiseDataMemberChanging("LandekodeID");
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                }
            }
        }

        /// <summary>
        /// LevVis and RessAktiv are non-nullable bools, so both default to false on a new instance.
        /// </summary>
        private bool _levVis;

        [DataMember]
        [RoundtripOriginal]
        public bool LevVis
        {
            get
            {
                return this._levVis;
            }
            set
            {
                if ((this._levVis != value))
                {
                    this.RaiseDataMemberChanging("LevVis");
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                }
            }
        }

        /// <summary>
        /// ParentResId is a nullable int, so null means no parent value is set, and no annotation
        /// ties it to another RessID.
        /// </summary>
        private int? _parentResId;

        [DataMember]
        [RoundtripOriginal]
        public int? ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                if ((this._parentResId != value))
                {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }

        private string _postKodeID;

        /// <summary>
        /// PostKodeID allows up to 50 characters and may be null, just like LandekodeID.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [StringLength(50)]
        public string PostKodeID
        {
            get
            {
                return this._postKodeID;
            }
            set
            {
                if ((this._postKodeID != value))
                {
                    this.RaiseDataMemberChanging("PostKodeID");
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                }
            }
        }

        private bool _ressAktiv;

        [DataMember]
        [RoundtripOriginal]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }

        /// <summary>
        /// RessAnsvar and RessFktID are nullable ints with no annotations, so any value, including
        /// null, passes validation.
        /// </summary>
        private int? _ressAnsvar;

        [DataMember]
        [RoundtripOriginal]
        public int? RessAnsvar
        {
            get
            {
                return this._ressAnsvar;
            }
            set
            {
                if ((this._ressAnsvar != value))
                {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }

        private int? _ressFktID;

        [DataMember]
        [RoundtripOriginal]
        public int? RessFktID
        {
            get
            {
                return this._ressFktID;
            }
            set
            {
                if ((this._ressFktID != value))
                {
                    this.RaiseDataMemberChanging("RessFktID");
                    this.ValidateProperty("RessFktID", value);
                    this._ressFktID = value;
                    this.RaiseDataMemberChanged("RessFktID");
                }
            }
        }

        private int _ressID;

        /// <summary>
        /// RessID is the key and is generated by the database, so a new entity holds 0 until a
        /// value is supplied, and Editable with AllowInitialValue permits that first assignment.
        /// </summary>
        [DataMember]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Only PropertyChanged is raised here, not the data-member changing/changed pair
                // that the other setters use.
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }

        private string _ressName;

        /// <summary>
        /// RessName is Required and at most 255 characters, so null, an empty string and a
        /// 256-character string all fail validation.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [Required]
        [StringLength(255)]
        public string RessName
        {
            get
            {
                return this._ressName;
            }
            set
            {
                if ((this._ressName != value))
                {
                    this.RaiseDataMemberChanging("RessName");
                    this.ValidateProperty("RessName", value);
                    this._ressName = value;
                    this.RaiseDataMemberChanged("RessName");
                }
            }
        }

        /// <summary>
        /// RessTypeID is stored as a short, so its range is -32768 to 32767.
        /// </summary>
        private short _ressTypeID;

        [DataMember]
        [RoundtripOriginal]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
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
        /// Identity is RessID alone, so new instances whose key has not been supplied all report
        /// the default 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }

        /// <summary>
        /// Returns RessName, which is null on a fresh instance.
        /// </summary>
        public override string ToString()
        {
            return this.RessName;
        }
    }
}
