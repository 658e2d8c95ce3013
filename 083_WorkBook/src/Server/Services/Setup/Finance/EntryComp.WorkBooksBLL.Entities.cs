/*
 * Defines the client-side EntryComp entity, a named component whose key CompID is also the foreign
 * key of a link to ExpenseEntryTypeComp. The scalar setters skip equal values, then call the
 * Changing hook, raise data-member changing, validate, write, raise changed and call the Changed
 * hook. The navigation property keeps both sides in step. Assigning a related entity copies its
 * CompId into CompID and sets that entity's EntryComp back-reference. A lazily built EntityRef
 * finds the related entity through FilterExpenseEntryTypeComp by matching ids.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// مكونات القيود
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed partial class EntryComp : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        private int _compID;
        
        private string _compName;
        
        /// <summary>
        /// Created on the first read of ExpenseEntryTypeComp, not in the constructor, so it stays
        /// null until that getter runs.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ExpenseEntryTypeComp> _expenseEntryTypeComp;

        public EntryComp()
        {
            this.OnCreated();
        }

        #region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnCompIDChanging(int value);
        partial void OnCompIDChanged();
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();
        #endregion
        
        /// <summary>
        /// CompID is this entity's key and also the foreign-key side of the ExpenseEntryTypeComp
        /// association. Changing it changes which related entity the filter matches.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.OnCompIDChanging(value);
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        
        /// <summary>
        /// With Required and StringLength(250), a null, empty or 251-character name fails
        /// validation before the field is written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.OnCompNameChanging(value);
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The association maps this type's CompID to CompId on ExpenseEntryTypeComp, with this
        /// side holding the foreign key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ExpenseEntryTypeComp_EntryComp", "CompID", "CompId", IsForeignKey=true)]
        public ExpenseEntryTypeComp ExpenseEntryTypeComp
        {
            get
            {
                if ((this._expenseEntryTypeComp == null))
                {
                    this._expenseEntryTypeComp = new global::System.ServiceModel.DomainServices.Client.EntityRef<ExpenseEntryTypeComp>(this, "ExpenseEntryTypeComp", this.FilterExpenseEntryTypeComp);
                }
                return this._expenseEntryTypeComp.Entity;
            }
            set
            {
                // Reading through the getter fetches the current partner and also makes sure
                // _expenseEntryTypeComp exists before it is used below.
                ExpenseEntryTypeComp previous = this.ExpenseEntryTypeComp;
                if ((previous != value))
                {
                    this.ValidateProperty("ExpenseEntryTypeComp", value);
                    // The old partner is detached first and its back-reference cleared, so it no
                    // longer points at this entry.
                    if ((previous != null))
                    {
                        this._expenseEntryTypeComp.Entity = null;
                        previous.EntryComp = null;
                    }
                    // The foreign key is updated before the reference is stored. Assigning a
                    // partner whose CompId is 7 sets CompID to 7; assigning null resets it to 0.
                    if ((value != null))
                    {
                        this.CompID = value.CompId;
                    }
                    else
                    {
                        this.CompID = default(int);
                    }
                    this._expenseEntryTypeComp.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set last, so the partner points here only once the
                        // key and reference are in place.
                        value.EntryComp = this;
                    }
                    this.RaisePropertyChanged("ExpenseEntryTypeComp");
                }
            }
        }
        
        private bool FilterExpenseEntryTypeComp(ExpenseEntryTypeComp entity)
        {
            // The EntityRef uses this to pick the related entity: it matches when the partner's
            // CompId equals this CompID, for example 7 and 7.
            return (entity.CompId == this.CompID);
        }

        public override object GetIdentity()
        {
            // Returns the boxed CompID. Because that key is also the foreign key, assigning a new
            // ExpenseEntryTypeComp changes this entity's identity too.
            return this._compID;
        }
    }
}
