/*
 * Holds settings for one job and one vendor company as a client-side RIA Services entity keyed on
 * JobId and VendorCompId, and links it to the matching Comp entity. The Company property wraps a
 * lazily created EntityRef that resolves through FilterCompany by comparing CompID with
 * VendorCompId, which ties the foreign key to the reference. Assigning Company rewrites
 * VendorCompId and moves this setting between the two companies' JobIcSettings collections. Scalar
 * setters validate, store and record the change only when the value differs.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class JobIcSetting : Entity
    {
        private EntityRef<Comp> _company;

        [Association("Comp_JobIcSetting", "VendorCompId", "CompID", IsForeignKey=true)]
        public Comp Company
        {
            get
            {
                // FilterCompany is bound here, so the reference resolves to the loaded Comp whose
                // CompID equals the current VendorCompId.
                if ((this._company == null))
                {
                    this._company = new EntityRef<Comp>(this, "Company", this.FilterCompany);
                }
                return this._company.Entity;
            }
            set
            {
                // Reading through the getter creates _company if needed; without this read the
                // later _company.Entity assignments could dereference null.
                Comp previous = this.Company;
                if ((previous != value))
                {
                    this.ValidateProperty("Company", value);
                    // The old company is detached first: its reference is cleared and this setting
                    // is removed from its JobIcSettings, so it is not left in the old company's
                    // list.
                    if ((previous != null))
                    {
                        this._company.Entity = null;
                        previous.JobIcSettings.Remove(this);
                    }
                    // The foreign key follows the new company: a Comp with CompID 5 sets
                    // VendorCompId to 5, while null resets it to 0. Because VendorCompId is part
                    // of the key, this also changes GetIdentity.
                    if ((value != null))
                    {
                        this.VendorCompId = value.CompID;
                    }
                    else
                    {
                        this.VendorCompId = default(int);
                    }
                    // The reference is set only after the key has been updated, and this setting
                    // is then added to the new company's JobIcSettings, which keeps both sides in
                    // step.
                    this._company.Entity = value;
                    if ((value != null))
                    {
                        value.JobIcSettings.Add(this);
                    }
                    this.RaisePropertyChanged("Company");
                }
            }
        }

        private System.Nullable<decimal> _icMaxAmt;

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<decimal> IcMaxAmt
        {
            get
            {
                return this._icMaxAmt;
            }
            set
            {
                // Lifted != treats null and null as equal, so clearing an already-empty maximum
                // raises no change.
                if ((this._icMaxAmt != value))
                {
                    this.RaiseDataMemberChanging("IcMaxAmt");
                    this.ValidateProperty("IcMaxAmt", value);
                    this._icMaxAmt = value;
                    this.RaiseDataMemberChanged("IcMaxAmt");
                }
            }
        }

        private System.Nullable<decimal> _icMinAmt;

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> ICMinAmt
        {
            get
            {
                return this._icMinAmt;
            }
            set
            {
                if ((this._icMinAmt != value))
                {
                    this.RaiseDataMemberChanging("ICMinAmt");
                    this.ValidateProperty("ICMinAmt", value);
                    this._icMinAmt = value;
                    this.RaiseDataMemberChanged("ICMinAmt");
                }
            }
        }

        private bool _icSettlementEnable;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ICSettlementEnable
        {
            get
            {
                return this._icSettlementEnable;
            }
            set
            {
                if ((this._icSettlementEnable != value))
                {
                    this.RaiseDataMemberChanging("ICSettlementEnable");
                    this.ValidateProperty("ICSettlementEnable", value);
                    this._icSettlementEnable = value;
                    this.RaiseDataMemberChanged("ICSettlementEnable");
                }
            }
        }

        private int _jobId;

        /// <summary>
        /// Unlike the key properties of the other entities here, JobId and VendorCompId lack
        /// Editable(false), and their setters record edits through RaiseDataMemberChanging/Changed.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        private int _recID;

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DataMember()]
        public int RecID
        {
            get
            {
                return this._recID;
            }
            set
            {
                if ((this._recID != value))
                {
                    this.RaiseDataMemberChanging("RecID");
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    this.RaiseDataMemberChanged("RecID");
                }
            }
        }

        private bool _timeAndMatRegAllow;

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool TimeAndMatRegAllow
        {
            get
            {
                return this._timeAndMatRegAllow;
            }
            set
            {
                if ((this._timeAndMatRegAllow != value))
                {
                    this.RaiseDataMemberChanging("TimeAndMatRegAllow");
                    this.ValidateProperty("TimeAndMatRegAllow", value);
                    this._timeAndMatRegAllow = value;
                    this.RaiseDataMemberChanged("TimeAndMatRegAllow");
                }
            }
        }

        private int _vendorCompId;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        public int VendorCompId
        {
            get
            {
                return this._vendorCompId;
            }
            set
            {
                if ((this._vendorCompId != value))
                {
                    this.RaiseDataMemberChanging("VendorCompId");
                    this.ValidateProperty("VendorCompId", value);
                    this._vendorCompId = value;
                    this.RaiseDataMemberChanged("VendorCompId");
                }
            }
        }

        private bool FilterCompany(Comp entity)
        {
            // Returns true only for the Comp whose CompID equals the current VendorCompId; with
            // VendorCompId 0, as after clearing Company, only a Comp with CompID 0 would match.
            return (entity.CompID == this.VendorCompId);
        }

        /// <summary>
        /// Returns a composite identity value for the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Builds the key from JobId and VendorCompId, for example (10, 5), so reassigning
            // Company to another comp gives the setting a different identity.
            return EntityKey.Create(this._jobId, this._vendorCompId);
        }
    }
}
