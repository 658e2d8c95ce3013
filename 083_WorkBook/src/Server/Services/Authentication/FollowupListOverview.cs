/*
 * Client-side entity holding a summary record for a follow-up list: an ID, a nullable follow-up
 * flag and an item total. All three members carry ConcurrencyCheck and RoundtripOriginal, so their
 * original values travel back with an update for optimistic concurrency comparison.
 * FollowUpRequired and SumItems raise the data-member events and are tracked as edits, while Id
 * only notifies.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Authentication {
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed class FollowUpListOverview : Entity {
        
        #region Members
        
        /// <summary>
        /// Nullable, so the flag has three states.
        /// </summary>
        private bool? _followUpRequired;

        private int _id;

        private int _sumItems;
        
        #endregion
        
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? FollowUpRequired {
            get {
                return this._followUpRequired;
            }
            set {
                // The lifted comparison treats null and false as different, so moving from null to
                // false raises the change events.
                if ((this._followUpRequired != value)) {
                    this.RaiseDataMemberChanging("FollowUpRequired");
                    this.ValidateProperty("FollowUpRequired", value);
                    this._followUpRequired = value;
                    this.RaiseDataMemberChanged("FollowUpRequired");
                }
            }
        }
        
        /// <summary>
        /// The key may be given an initial value but not edited afterwards; GetIdentity returns it
        /// unchanged.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// A tracked concurrency member, so a locally changed total is compared against its
        /// original on submit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SumItems {
            get {
                return this._sumItems;
            }
            set {
                if ((this._sumItems != value)) {
                    this.RaiseDataMemberChanging("SumItems");
                    this.ValidateProperty("SumItems", value);
                    this._sumItems = value;
                    this.RaiseDataMemberChanged("SumItems");
                }
            }
        }
        
        public override object GetIdentity() {
            return this._id;
        }
    }
}
