/*
 * Holds one row of a voucher-approval to-do summary on the client as a change-tracked entity. Each
 * property setter compares the new value with its backing field. Only on a real change does it
 * announce the change, validate the value against the property's attributes, store it and announce
 * completion. Every member is marked [RoundtripOriginal] and [ConcurrencyCheck], so its original
 * value can travel back with an update for comparison. The identity rests on VendInvRecId alone,
 * which GetIdentity returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.DashBoard
{
    /// <summary>
    /// The data-contract namespace must match the one used for this type on the other end, or
    /// serialized rows will not bind to these members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class TodoSummaryVoucherApprovalListResult : Entity
    {
        /// <summary>
        /// Nullable amounts and dates let a missing value stay null rather than collapsing to zero
        /// or a default date.
        /// </summary>
        private Nullable<decimal> _amtNet;
        private Nullable<decimal> _amtNetCurr;
        private string _comment;
        private string _compIni;
        private string _creditor;
        private string _currCd;
        private Nullable<DateTime> _invDate;
        private string _roleDescr;
        private int _vendInvApprRecId;
        private int _vendInvRecId;
        private string _vouchNo;
        private int _vouchStat;
        private string _vouchStatDescr;

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public Nullable<decimal> AmtNet
        {
            get { return this._amtNet; }
            set
            {
                // Lifted comparison on a nullable decimal: null to null counts as equal and raises
                // nothing, while null to 0 differs, so assigning 0 to an empty amount runs the
                // full change sequence.
                if (this._amtNet != value)
                {
                    // Changing is raised before validation and storage so change tracking sees the
                    // value before it is overwritten; changed follows only once the field holds
                    // the new value.
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public Nullable<decimal> AmtNetCurr
        {
            get { return this._amtNetCurr; }
            set
            {
                if (this._amtNetCurr != value)
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }

        /// <summary>
        /// StringLength(1024) is checked inside ValidateProperty on each real change, so a
        /// 1025-character comment fails validation before it is stored.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(1024)]
        public string Comment
        {
            get { return this._comment; }
            set
            {
                // Strings compare by value, so assigning an equal string raises nothing, but null
                // and an empty string differ and do count as a change.
                if (this._comment != value)
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(6)]
        public string CompIni
        {
            get { return this._compIni; }
            set
            {
                if (this._compIni != value)
                {
                    this.RaiseDataMemberChanging("CompIni");
                    this.ValidateProperty("CompIni", value);
                    this._compIni = value;
                    this.RaiseDataMemberChanged("CompIni");
                }
            }
        }

        /// <summary>
        /// Required disallows null and, by default, empty strings, so a Creditor of "" fails
        /// validation as well as exceeding 255 characters.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        [StringLength(255)]
        public string Creditor
        {
            get { return this._creditor; }
            set
            {
                if (this._creditor != value)
                {
                    this.RaiseDataMemberChanging("Creditor");
                    this.ValidateProperty("Creditor", value);
                    this._creditor = value;
                    this.RaiseDataMemberChanged("Creditor");
                }
            }
        }

        /// <summary>
        /// CurrCd is required and capped at 10 characters, the same limit Curr.Cd carries.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        [StringLength(10)]
        public string CurrCd
        {
            get { return this._currCd; }
            set
            {
                if (this._currCd != value)
                {
                    this.RaiseDataMemberChanging("CurrCd");
                    this.ValidateProperty("CurrCd", value);
                    this._currCd = value;
                    this.RaiseDataMemberChanged("CurrCd");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares the full value, so a change in time of day alone also counts
        /// as a change.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public Nullable<DateTime> InvDate
        {
            get { return this._invDate; }
            set
            {
                if (this._invDate != value)
                {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(500)]
        public string RoleDescr
        {
            get { return this._roleDescr; }
            set
            {
                if (this._roleDescr != value)
                {
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                }
            }
        }

        /// <summary>
        /// An ordinary tracked member, not part of the key; only VendInvRecId identifies the
        /// entity.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int VendInvApprRecId
        {
            get { return this._vendInvApprRecId; }
            set
            {
                if (this._vendInvApprRecId != value)
                {
                    this.RaiseDataMemberChanging("VendInvApprRecId");
                    this.ValidateProperty("VendInvApprRecId", value);
                    this._vendInvApprRecId = value;
                    this.RaiseDataMemberChanged("VendInvApprRecId");
                }
            }
        }

        /// <summary>
        /// The key: Editable(false, AllowInitialValue = true) allows setting it when the row is
        /// first populated but not editing it afterwards.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int VendInvRecId
        {
            get { return this._vendInvRecId; }
            set
            {
                // Unlike the other setters, the key skips the data-member changing/changed pair
                // and raises only a plain property-changed notification.
                if (this._vendInvRecId != value)
                {
                    this.ValidateProperty("VendInvRecId", value);
                    this._vendInvRecId = value;
                    this.RaisePropertyChanged("VendInvRecId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        [StringLength(50)]
        public string VouchNo
        {
            get { return this._vouchNo; }
            set
            {
                if (this._vouchNo != value)
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// VouchStat is a bare integer; VouchStatDescr carries its text separately, and this class
        /// does not keep the two in step.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int VouchStat
        {
            get { return this._vouchStat; }
            set
            {
                if (this._vouchStat != value)
                {
                    this.RaiseDataMemberChanging("VouchStat");
                    this.ValidateProperty("VouchStat", value);
                    this._vouchStat = value;
                    this.RaiseDataMemberChanged("VouchStat");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(500)]
        public string VouchStatDescr
        {
            get { return this._vouchStatDescr; }
            set
            {
                if (this._vouchStatDescr != value)
                {
                    this.RaiseDataMemberChanging("VouchStatDescr");
                    this.ValidateProperty("VouchStatDescr", value);
                    this._vouchStatDescr = value;
                    this.RaiseDataMemberChanged("VouchStatDescr");
                }
            }
        }

        /// <summary>
        /// Returns the boxed VendInvRecId, so two rows with the same VendInvRecId share one
        /// identity within an entity container.
        /// </summary>
        public override object GetIdentity()
        {
            return this._vendInvRecId;
        }
    }
}
