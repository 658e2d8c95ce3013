/*
 * Client-side entity of four boolean flags, each marked [Key]. Its identity is therefore the whole
 * combination of flags: two results with identical flags are the same entity, and at most sixteen
 * distinct identities can exist. Each setter follows the same validate, changing, assign, changed
 * sequence and skips all of it when the flag is unchanged.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPrice
{    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class BasicSettingColumnResult : Entity
    {        
        private bool _cmColumn;        
        private bool _cmPerColumn;        
        private bool _gpColumn;        
        private bool _resIdColumn;        
        public BasicSettingColumnResult()
        {
        }        
        [Key()]
        [DataMember()]
        public bool CMColumn
        {
            get
            {
                return this._cmColumn;
            }
            set
            {
                // Only a real change passes here. Setting CMColumn to false on a new instance,
                // whose field defaults to false, raises no events.
                if ((this._cmColumn != value))
                {
                    // Validation runs before RaiseDataMemberChanging and the assignment, so it
                    // sees the incoming value while the old one is still stored.
                    this.ValidateProperty("CMColumn", value);
                    this.RaiseDataMemberChanging("CMColumn");
                    this._cmColumn = value;
                    this.RaiseDataMemberChanged("CMColumn");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        public bool CMPerColumn
        {
            get
            {
                return this._cmPerColumn;
            }
            set
            {
                if ((this._cmPerColumn != value))
                {
                    this.ValidateProperty("CMPerColumn", value);
                    this.RaiseDataMemberChanging("CMPerColumn");
                    this._cmPerColumn = value;
                    this.RaiseDataMemberChanged("CMPerColumn");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        public bool GPColumn
        {
            get
            {
                return this._gpColumn;
            }
            set
            {
                if ((this._gpColumn != value))
                {
                    this.ValidateProperty("GPColumn", value);
                    this.RaiseDataMemberChanging("GPColumn");
                    this._gpColumn = value;
                    this.RaiseDataMemberChanged("GPColumn");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        public bool ResIdColumn
        {
            get
            {
                return this._resIdColumn;
            }
            set
            {
                if ((this._resIdColumn != value))
                {
                    this.ValidateProperty("ResIdColumn", value);
                    this.RaiseDataMemberChanging("ResIdColumn");
                    this._resIdColumn = value;
                    this.RaiseDataMemberChanged("ResIdColumn");
                }
            }
        }
        
        /// <summary>
        /// Key parts follow declaration order. CM true, CMPer false, GP true, ResId false gives
        /// (true, false, true, false), which differs from (false, true, true, false) even though
        /// both have two flags set.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_cmColumn, _cmPerColumn, _gpColumn, _resIdColumn);
        }
    }
}
