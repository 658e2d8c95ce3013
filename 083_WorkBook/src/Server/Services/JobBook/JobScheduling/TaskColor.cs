/*
 * Holds one task colour record on the client side of a domain service as a change-tracked entity
 * whose data members are serialized under the service's contract namespace. Every settable member
 * except the key ColorID follows one sequence: ignore an equal value, announce the coming change
 * so the base class can snapshot originals and track state, validate, store, then announce
 * completion. ColorID is the identity the entity set sees through GetIdentity.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TaskColor' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class TaskColor : Entity
    {
        
        /// <summary>
        /// In this class the backing fields are written only by the setters below, so assigning a
        /// field directly would bypass change tracking, validation and notifications.
        /// </summary>
        private System.Nullable<short> _b;
        
        /// <summary>
        /// The bar colour channels are nullable int while R, G and B are nullable short, so copying
        /// a bar channel into R, G or B needs an explicit int-to-short cast.
        /// </summary>
        private System.Nullable<int> _barColourAlpha;
        
        private System.Nullable<int> _barColourBlue;
        
        private System.Nullable<int> _barColourGreen;
        
        private System.Nullable<int> _barColourRed;
        
        private int _colorID;
        
        private string _colorName;
        
        private System.Nullable<int> _colorNo;
        
        private byte[] _colorNoHex;
        
        private System.Nullable<short> _g;
        
        private string _htmlColor;
        
        private System.Nullable<short> _r;
        
        private System.Nullable<int> _sortIndex;
        
        /// <summary>
        /// A new instance starts with every nullable member, string and the byte array null and
        /// ColorID at 0 until a key is assigned.
        /// </summary>
        public TaskColor()
        {
        }
        
        [DataMember()]
        public System.Nullable<short> B
        {
            get
            {
                return this._b;
            }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and raises
                // nothing, while null against 0 counts as a change, so setting B from null to 0
                // runs the full sequence.
                if ((this._b != value))
                {
                    // This must run before the field is overwritten, because the base class
                    // snapshots original values and records the modification from the
                    // still-unchanged state.
                    this.RaiseDataMemberChanging("B");
                    // Validation runs before assignment, so it judges the incoming value rather
                    // than the stored one.
                    this.ValidateProperty("B", value);
                    this._b = value;
                    // This is raised only after assignment, so listeners reading B see the new
                    // value.
                    this.RaiseDataMemberChanged("B");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> BarColourAlpha
        {
            get
            {
                return this._barColourAlpha;
            }
            set
            {
                if ((this._barColourAlpha != value))
                {
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> BarColourBlue
        {
            get
            {
                return this._barColourBlue;
            }
            set
            {
                if ((this._barColourBlue != value))
                {
                    this.RaiseDataMemberChanging("BarColourBlue");
                    this.ValidateProperty("BarColourBlue", value);
                    this._barColourBlue = value;
                    this.RaiseDataMemberChanged("BarColourBlue");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> BarColourGreen
        {
            get
            {
                return this._barColourGreen;
            }
            set
            {
                if ((this._barColourGreen != value))
                {
                    this.RaiseDataMemberChanging("BarColourGreen");
                    this.ValidateProperty("BarColourGreen", value);
                    this._barColourGreen = value;
                    this.RaiseDataMemberChanged("BarColourGreen");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> BarColourRed
        {
            get
            {
                return this._barColourRed;
            }
            set
            {
                if ((this._barColourRed != value))
                {
                    this.RaiseDataMemberChanging("BarColourRed");
                    this.ValidateProperty("BarColourRed", value);
                    this._barColourRed = value;
                    this.RaiseDataMemberChanged("BarColourRed");
                }
            }
        }
        
        /// <summary>
        /// Key makes this the identity member. Editable(false, AllowInitialValue=true) allows a
        /// value while the entity is new but not later edits, and RoundtripOriginal sends the
        /// original value back with updates.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int ColorID
        {
            get
            {
                return this._colorID;
            }
            set
            {
                // Unlike the other setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and only notifies bindings through RaisePropertyChanged,
                // so a key assignment is not reported as a data member change.
                if ((this._colorID != value))
                {
                    this.ValidateProperty("ColorID", value);
                    this._colorID = value;
                    this.RaisePropertyChanged("ColorID");
                }
            }
        }
        
        [DataMember()]
        public string ColorName
        {
            get
            {
                return this._colorName;
            }
            set
            {
                // String inequality is ordinal and by value: a change of letter case alone counts
                // as a change, and null differs from an empty string.
                if ((this._colorName != value))
                {
                    this.RaiseDataMemberChanging("ColorName");
                    this.ValidateProperty("ColorName", value);
                    this._colorName = value;
                    this.RaiseDataMemberChanged("ColorName");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> ColorNo
        {
            get
            {
                return this._colorNo;
            }
            set
            {
                if ((this._colorNo != value))
                {
                    this.RaiseDataMemberChanging("ColorNo");
                    this.ValidateProperty("ColorNo", value);
                    this._colorNo = value;
                    this.RaiseDataMemberChanged("ColorNo");
                }
            }
        }
        
        [DataMember()]
        public byte[] ColorNoHex
        {
            get
            {
                return this._colorNoHex;
            }
            set
            {
                // Arrays compare by reference, so writing bytes into the existing array raises no
                // events and is not tracked. Only assigning a different array instance runs the
                // sequence.
                if ((this._colorNoHex != value))
                {
                    this.RaiseDataMemberChanging("ColorNoHex");
                    this.ValidateProperty("ColorNoHex", value);
                    this._colorNoHex = value;
                    this.RaiseDataMemberChanged("ColorNoHex");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<short> G
        {
            get
            {
                return this._g;
            }
            set
            {
                if ((this._g != value))
                {
                    this.RaiseDataMemberChanging("G");
                    this.ValidateProperty("G", value);
                    this._g = value;
                    this.RaiseDataMemberChanged("G");
                }
            }
        }
        
        [DataMember()]
        public string HTMLColor
        {
            get
            {
                return this._htmlColor;
            }
            set
            {
                if ((this._htmlColor != value))
                {
                    this.RaiseDataMemberChanging("HTMLColor");
                    this.ValidateProperty("HTMLColor", value);
                    this._htmlColor = value;
                    this.RaiseDataMemberChanged("HTMLColor");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<short> R
        {
            get
            {
                return this._r;
            }
            set
            {
                if ((this._r != value))
                {
                    this.RaiseDataMemberChanging("R");
                    this.ValidateProperty("R", value);
                    this._r = value;
                    this.RaiseDataMemberChanged("R");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                // SortIndex has no range attribute, so at property level any int or null passes
                // validation.
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// This member supports the serialization infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public override object GetIdentity()
        {
            // This returns ColorID boxed as an object, which the entity set uses to recognise the
            // same record, so instances with equal ColorID share one identity.
            return _colorID;
        }
    }
}
