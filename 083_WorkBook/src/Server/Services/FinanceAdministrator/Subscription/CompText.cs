/*
 * Models one CompText record as a WCF RIA Services client entity whose identity is the combination
 * of CompId, LCID and TextId. It also holds a database-computed RecId and two strings, TextHeading
 * and TextVal. The three key setters validate, store and raise only PropertyChanged, so assigning
 * a key is not tracked as an edit. RecId, TextHeading and TextVal raise DataMemberChanging before
 * the store and DataMemberChanged after it, so the base Entity keeps their originals. Every
 * property carries ConcurrencyCheck and RoundtripOriginal. GetIdentity combines the three keys
 * into one composite key with EntityKey.Create.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// Table CompText
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class CompText : Entity
    {
        /// <summary>
        /// _compId, _lcid and _textId form the identity together; only their combination identifies
        /// a record.
        /// </summary>
        private int _compId;
        
        private int _lcid;
        
        private int _recId;
        
        private string _textHeading;
        
        private int _textId;
        
        private string _textVal;
        
        /// <summary>
        /// CompId is one of three Key members. Editable(false, AllowInitialValue=true) lets it be
        /// set when the record is created but not edited afterwards.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Equal values return early, with no validation and no events.
                if ((this._compId != value))
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// LCID is the second key member and follows the same initial-value-only rule as CompId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Computed means the database fills in RecId. RecId is not part of the key, and unlike the
        /// keys its setter raises the tracked change events.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) without Required: a null or empty heading passes validation, while a
        /// 501-character heading fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextHeading
        {
            get
            {
                return this._textHeading;
            }
            set
            {
                if ((this._textHeading != value))
                {
                    this.RaiseDataMemberChanging("TextHeading");
                    this.ValidateProperty("TextHeading", value);
                    this._textHeading = value;
                    this.RaiseDataMemberChanged("TextHeading");
                }
            }
        }
        
        /// <summary>
        /// TextId is the third key member and is set once, like CompId and LCID.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TextId
        {
            get
            {
                return this._textId;
            }
            set
            {
                if ((this._textId != value))
                {
                    this.ValidateProperty("TextId", value);
                    this._textId = value;
                    this.RaisePropertyChanged("TextId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(2000) without Required, so TextVal may stay null; a 2001-character value
        /// fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextVal
        {
            get
            {
                return this._textVal;
            }
            set
            {
                // Strings are compared by contents, so an equal value leaves the entity
                // unmodified.
                if ((this._textVal != value))
                {
                    this.RaiseDataMemberChanging("TextVal");
                    this.ValidateProperty("TextVal", value);
                    this._textVal = value;
                    this.RaiseDataMemberChanged("TextVal");
                }
            }
        }
        
        /// <summary>
        /// Возращает уникальное свойтсво ключа для объекта.
        /// </summary>
        /// <returns></returns>
        public override object GetIdentity()
        {
            // EntityKey.Create builds one composite identity from the keys in the order CompId,
            // LCID, TextId. For example, records (3, 2, 5) and (3, 4, 5) are distinct entities
            // because their LCID values differ.
            return EntityKey.Create(_compId, _lcid, _textId);
        }
    }
}
