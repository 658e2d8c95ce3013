/*
 * Holds one task colour record for the client side of a WCF RIA Services domain context, as an
 * Entity whose properties are filled from and sent back to the server. Every property setter
 * follows the same pattern: skip the call if the value is unchanged, announce the change, check
 * the new value against its data-annotation attributes, store it, and then report that it has
 * changed. ColorId is the key. It takes a shorter path that only raises PropertyChanged, and the
 * identity override returns that key. ToString returns ColorName, so the record shows as its name
 * wherever it is rendered as text.
 */
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.TaskControl
{
    /// <summary>
    /// The contract namespace must match the one the server uses for this type, or serialized
    /// members will not bind to these properties.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed class SysTaskColor : Entity
    {
        /// <summary>
        /// Creates a new instance of the <see cref="SysTaskColor"/> class.
        /// </summary>
        public SysTaskColor()
        {
        }

        /// <summary>
        /// The four bar channels (alpha, blue, green, red) are separate nullable ints, so any
        /// channel may be unset on its own; no range is enforced here.
        /// </summary>
        private int? _barColourAlpha;

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember()]
        public int? BarColourAlpha
        {
            get
            {
                return this._barColourAlpha;
            }
            set
            {
                // Lifted nullable comparison: going from null to 0 counts as a change, because
                // null is not equal to 0, while setting 0 over 0 does nothing.
                if ((this._barColourAlpha != value))
                {
                    // Changing is raised before validation and assignment, so the entity can
                    // record its original state before the first edit is applied.
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    // The new value is checked against the property's attributes here, before the
                    // field is overwritten.
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                }
            }
        }

        private int? _barColourBlue;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int? BarColourBlue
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

        private int? _barColourGreen;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int? BarColourGreen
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

        private int? _barColourRed;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int? BarColourRed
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
        /// Primary key of the colour. Editable(false, AllowInitialValue=true) allows a first value
        /// to be set but marks the property as not editable after that.
        /// </summary>
        private int _colorId;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int ColorId
        {
            get
            {
                return this._colorId;
            }
            set
            {
                // The key setter raises no data-member changing or changed event, only a plain
                // PropertyChanged notification after validation.
                if ((this._colorId != value))
                {
                    this.ValidateProperty("ColorId", value);
                    this._colorId = value;
                    this.RaisePropertyChanged("ColorId");
                }
            }
        }

        /// <summary>
        /// Required together with StringLength(128): null fails the Required check, and a name of
        /// 129 characters fails the length check.
        /// </summary>
        private string _colorName;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(128)]
        [DataMemberAttribute()]
        public string ColorName
        {
            get
            {
                return this._colorName;
            }
            set
            {
                if ((this._colorName != value))
                {
                    this.RaiseDataMemberChanging("ColorName");
                    this.ValidateProperty("ColorName", value);
                    this._colorName = value;
                    this.RaiseDataMemberChanged("ColorName");
                }
            }
        }

        private int? _colorNo;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int? ColorNo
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

        /// <summary>
        /// Has no ConcurrencyCheck, unlike the other data members, so it is round-tripped but does
        /// not take part in the concurrency comparison.
        /// </summary>
        private byte[] _colorNoHex;

        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public byte[] ColorNoHex
        {
            get
            {
                return this._colorNoHex;
            }
            set
            {
                // Arrays compare by reference, so assigning a new array with identical bytes still
                // counts as a change and raises the events.
                if ((this._colorNoHex != value))
                {
                    this.RaiseDataMemberChanging("ColorNoHex");
                    this.ValidateProperty("ColorNoHex", value);
                    this._colorNoHex = value;
                    this.RaiseDataMemberChanged("ColorNoHex");
                }
            }
        }

        /// <summary>
        /// Limited to 20 characters by StringLength; no format is checked.
        /// </summary>
        private string _htmlColor;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(20)]
        [DataMemberAttribute()]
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

        private int? _sortIndex;

        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int? SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        #region dbMate Functions
        /// <summary>
        /// Returns the boxed ColorId as the entity's identity, so two instances with the same key
        /// count as the same record.
        /// </summary>
        public override object GetIdentity()
		{
			return _colorId;
		}
        /// <summary>
        /// Returns ColorName, which is null when no name has been set.
        /// </summary>
        public override string ToString() {
            return ColorName;
        }
        #endregion dbMate Functions
    }
}
