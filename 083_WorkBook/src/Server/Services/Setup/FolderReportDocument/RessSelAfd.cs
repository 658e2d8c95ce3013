/*
 * Client-side entity with a generated id as its identity, a required name of at most 255
 * characters and a SelID that links it to one Comp entity. The Comp navigation property is
 * resolved lazily through an EntityRef whose filter picks the Comp whose CompID equals SelID. Its
 * setter also keeps the reverse reference on Comp in step. ToString combines the name with the
 * linked Comp's initials.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument {
    #region Namespaces

    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    #endregion
	
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument")]
    public sealed class RessSelAfd : Entity {
        
        private int _afdID;
        
        private string _afdNavn;
        
        /// <summary>
        /// This reference is created on the first read of Comp rather than in a constructor, so it
        /// stays null until the property is accessed.
        /// </summary>
        private EntityRef<Comp> _comp;
        
        private int _selID;

        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AfdID {
            get {
                return this._afdID;
            }
            set {
                if ((this._afdID != value)) {
                    this.ValidateProperty("AfdID", value);
                    this._afdID = value;
                    this.RaisePropertyChanged("AfdID");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string AfdNavn {
            get {
                return this._afdNavn;
            }
            set {
                if ((this._afdNavn != value)) {
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this entity's SelID with Comp.CompID.
        /// </summary>
        [Association("RessSelAfd_Comp", "SelID", "CompID")]
        public Comp Comp {
            get {
                if ((this._comp == null)) {
                    this._comp = new EntityRef<Comp>(this, "Comp", this.FilterComp);
                }
                return this._comp.Entity;
            }
            set {
                // Reading through the property rather than the field makes sure _comp exists
                // before _comp.Entity is written below.
                Comp previousValue = this.Comp;
                if ((previousValue != value)) {
                    this.ValidateProperty("Comp", value);
                    // The old Comp is detached first and its back-reference cleared, so the
                    // replaced Comp no longer refers to this entity. Only then is the new one
                    // attached and pointed here.
                    if ((previousValue != null)) {
                        this._comp.Entity = null;
                        previousValue.RessSelAfd = null;
                    }
                    this._comp.Entity = value;
                    if ((value != null)) {
                        value.RessSelAfd = this;
                    }
                    this.RaisePropertyChanged("Comp");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// This filter is handed to the EntityRef and reads SelID each time it runs. With SelID 5,
        /// only a Comp with CompID 5 is returned.
        /// </summary>
        private bool FilterComp(Comp entity) {
            return (entity.CompID == this.SelID);
        }
        
        /// <summary>
        /// The identity is AfdID alone, which the database generates and which can only be set
        /// initially.
        /// </summary>
        public override object GetIdentity() {
            return this._afdID;
        }

        /// <summary>
        /// Example: "Sales (AB)" when CompInitial is "AB". If no Comp with CompID equal to SelID
        /// is loaded, the initials part is left empty.
        /// </summary>
        public override string ToString()
        {
            // Reads Comp once, so the reference lookup runs a single time for both the null test
            // and the initials.
            Comp comp = Comp;
            return AfdNavn + " (" + (comp != null ? comp.CompInitial : null) + ")";
        }
    }
}
