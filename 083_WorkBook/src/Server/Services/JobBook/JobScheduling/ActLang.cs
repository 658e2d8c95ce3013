namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed partial class ActLang : Entity
    {
        #region Factory Method
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActLang"/> class.
        /// </summary>
        public ActLang()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Acts' value.
        /// </summary>
        [Association("ActLang_Act", "Aid", "AID")]
        public Act Acts
        {
            get
            {
                // The EntityRef is created on first read. It resolves the Act whose AID equals
                // this Aid from the entities loaded in the same context, so the result is null if
                // that Act is not loaded.
                if ((this._acts == null))
                {
                    this._acts = new EntityRef<Act>(this, "Acts", FilterActs);
                }
                return this._acts.Entity;
            }
            set
            {
                // The setter keeps both ends of the one-to-one link in step. First it clears the
                // reference and then the old Act's back-pointer, and only then links the new Act
                // back to this ActLang.
                Act previous = this.Acts;
                if ((previous != value))
                {
                    this.ValidateProperty("Acts", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before previous.ActLang is set to null. Doing
                        // it the other way round would let the Act's setter see this entity as
                        // still linked and re-enter.
                        this._acts.Entity = null;
                        previous.ActLang = null;
                    }
                    this._acts.Entity = value;
                    if ((value != null))
                    {
                        value.ActLang = this;
                    }
                    this.RaisePropertyChanged("Acts");
                }
            }
        }
        private EntityRef<Act> _acts;
        
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.OnActTxtChanging(value);
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }
        private string _actTxt;
        
        /// <summary>
        /// Gets or sets the 'Aid' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int", Justification="The type name exists in the target language (TypeScript) or the offline model")]
        public int Aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    this.OnAidChanging(value);
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaisePropertyChanged("Aid");
                    this.OnAidChanged();
                }
            }
        }
        private int _aid;
        
        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="LCID", Justification="The type name exists in the target language (TypeScript) or the offline model")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int", Justification="The type name exists in the target language (TypeScript) or the offline model")]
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
                    this.OnLCIDChanging(value);
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        private int _lcid;
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int", Justification="The type name exists in the target language (TypeScript) or the offline model")]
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
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        private int _recId;
        
        /// <summary>
        /// Gets a value indicating whether the <see cref="Acts"/> property has been loaded.
        /// </summary>
        public bool IsActsLoaded
        {
            get
            {
                return this.IsRelatedEntityLoaded(this._acts);
            }
        }
        
        /// <summary>
        /// This method is invoked from the <see cref="ActTxt"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnActTxtChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="ActTxt"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnActTxtChanging(string value);
        
        /// <summary>
        /// This method is invoked from the <see cref="Aid"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnAidChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="Aid"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="0#", Justification="The type name exists in the target language (TypeScript) or the offline model")]
        partial void OnAidChanging(int value);
        
        /// <summary>
        /// This method is invoked from the <see cref="LCID"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnLCIDChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="LCID"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="0#", Justification="The type name exists in the target language (TypeScript) or the offline model")]
        partial void OnLCIDChanging(int value);
        
        /// <summary>
        /// This method is invoked from the <see cref="RecId"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnRecIdChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="RecId"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="0#", Justification="The type name exists in the target language (TypeScript) or the offline model")]
        partial void OnRecIdChanging(int value);
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="ActLang"/> instance
        /// that uniquely identifies the entity.
        /// </summary>
        /// <returns>An object whose value uniquely identifies the <see cref="ActLang"/> instance.</returns>
        public override object GetIdentity()
        {
            // The key has two parts. The same Aid in two LCIDs gives two distinct entities, for
            // example Aid 5 with LCID 1033 and Aid 5 with LCID 1031.
            return EntityKey.Create(_aid, _lcid);
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="Act"/> is related to this <see cref="ActLang"/>.
        /// </summary>
        /// <param name="entity"><see cref="Act"/> to evaluate.</param>
        /// <returns><c>true</c> if the specified <see cref="Act"/> is related to this <see cref="ActLang"/>; otherwise, <c>false</c>.</returns>
        private bool FilterActs(Act entity)
        {
            // The Act side names the key AID while this side names it Aid. The association
            // attribute maps Aid to AID, so the two names must stay in step with it.
            return (entity.AID == this.Aid);
        }
    }
}
