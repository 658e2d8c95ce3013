/*
 * Links a project to an integer RessID as a client-side entity keyed and identified by ProjektID
 * alone, with a required name and a boolean ProjektStatus. All four members carry ConcurrencyCheck
 * and RoundtripOriginal, so their original values return with an update. Non-key setters validate
 * and store inside changing and changed notifications, while the key raises only PropertyChanged.
 * ToString builds the id-first display text.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.Status
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class RessProjekter : Entity
    {
        private int _projektID;
        private string _projektNavn;
        private bool _projektStatus;
        private int _ressID;

        public RessProjekter()
        {
        }

        /// <summary>
        /// Since the key is ProjektID only, RessID takes no part in identity: two rows with the
        /// same ProjektID and different RessID values resolve to one entity.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        public int ProjektID
        {
            get
            {
                return _projektID;
            }
            set
            {
                if ((_projektID != value))
                {
                    ValidateProperty("ProjektID", value);
                    _projektID = value;
                    this.RaisePropertyChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(255) are checked in the setter, so null, empty, or names
        /// longer than 255 characters are rejected before they are stored.
        /// </summary>
        [StringLength(255)]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ProjektNavn
        {
            get
            {
                return _projektNavn;
            }
            set
            {
                if ((_projektNavn != value))
                {
                    RaiseDataMemberChanging("ProjektNavn");
                    ValidateProperty("ProjektNavn", value);
                    _projektNavn = value;
                    RaiseDataMemberChanged("ProjektNavn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ProjektStatus
        {
            get
            {
                return _projektStatus;
            }
            set
            {
                // A bool can only change by flipping, so the notifications fire only when the
                // value actually toggles.
                if ((_projektStatus != value))
                {
                    RaiseDataMemberChanging("ProjektStatus");
                    ValidateProperty("ProjektStatus", value);
                    _projektStatus = value;
                    RaiseDataMemberChanged("ProjektStatus");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RessID
        {
            get
            {
                return _ressID;
            }
            set
            {
                // RessID is a plain data member, so changing it goes through validation and change
                // notifications like any other field and never alters the entity's identity.
                if ((_ressID != value))
                {
                    RaiseDataMemberChanging("RessID");
                    ValidateProperty("RessID", value);
                    _ressID = value;
                    RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        public override object GetIdentity()
        {
            return _projektID;
        }

        /// <summary>
        /// Display text such as "12 - Name", with the id first. A null ProjektNavn gives "12 - ".
        /// </summary>
        public override string ToString()
        {
            return ProjektID + " - " + ProjektNavn;
        }
    }
}
