/*
 * Defines a client-side RIA Services entity for a task colour record, keyed on ColorId, holding
 * colour channels, names, codes and a sort order, with a one-to-one link to a ScheduleGanttJobTask
 * that shares the same ColorId. Every data setter follows the same sequence: skip unchanged
 * values, raise the changing notice, validate against the property attributes, store, then raise
 * the changed notice. The association setter keeps both ends in step. It unhooks the old task,
 * copies the new task's ColorId into this entity's key, and points the new task back at this
 * colour. The lazily built EntityRef resolves the task through the private ColorId filter.
 */
namespace WorkBook.Server.Services.SchedulingBook.GanttView
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'SysTaskColor' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.Gant" +
        "tView")]
    public sealed class SysTaskColor : Entity
    {
        
        private string _barARGB;
        
        private int? _barColourAlpha;
        
        private int? _barColourBlue;
        
        private int? _barColourGreen;
        
        private int? _barColourRed;
        
        private int? _colorId;
        
        private string _colorName;
        
        private int? _colorNo;
        
        private byte[] _colorNoHex;
        
        private string _htmlColor;

        /// <summary>
        /// Holds the link to the associated task; stays null until the ScheduleGanttJobTask getter
        /// first runs and creates it.
        /// </summary>
        private EntityRef<ScheduleGanttJobTask> _scheduleGanttJobTask;

        private int? _sortIndex;
        
        public SysTaskColor()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'BarARGB' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(12)]
        public string BarARGB
        {
            get
            {
                return this._barARGB;
            }
            set
            {
                // Only a real change goes on; assigning the same string leaves notifications
                // untouched. StringLength(12) caps the text at 12 characters when ValidateProperty
                // checks it.
                if ((this._barARGB != value))
                {
                    // The changing notice is raised while the field still holds the old value; the
                    // changed notice follows only after the new value is stored.
                    this.RaiseDataMemberChanging("BarARGB");
                    this.ValidateProperty("BarARGB", value);
                    this._barARGB = value;
                    this.RaiseDataMemberChanged("BarARGB");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourAlpha' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? BarColourAlpha
        {
            get
            {
                return this._barColourAlpha;
            }
            set
            {
                // For int? the != is a lifted comparison: null against null counts as equal and
                // null against 0 as different, so clearing an already empty value raises nothing.
                if ((this._barColourAlpha != value))
                {
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourBlue' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        
        /// <summary>
        /// Gets or sets the 'BarColourGreen' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        
        /// <summary>
        /// Gets or sets the 'BarColourRed' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        /// Gets or sets the 'ColorId' value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? ColorId
        {
            get
            {
                return this._colorId;
            }
            set
            {
                // ColorId is the entity key and the join column for the task association, so
                // besides direct assignment it is rewritten whenever ScheduleGanttJobTask is set.
                if ((this._colorId != value))
                {
                    this.RaiseDataMemberChanging("ColorId");
                    this.ValidateProperty("ColorId", value);
                    this._colorId = value;
                    this.RaiseDataMemberChanged("ColorId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ColorName' value.
        /// </summary>
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(128)]
        public string ColorName
        {
            get
            {
                return this._colorName;
            }
            set
            {
                // Required rejects a null or empty ColorName during ValidateProperty, and
                // StringLength(128) caps its length.
                if ((this._colorName != value))
                {
                    this.RaiseDataMemberChanging("ColorName");
                    this.ValidateProperty("ColorName", value);
                    this._colorName = value;
                    this.RaiseDataMemberChanged("ColorName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ColorNo' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        /// Gets or sets the 'ColorNoHex' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public byte[] ColorNoHex
        {
            get
            {
                return this._colorNoHex;
            }
            set
            {
                // For a byte array, != compares references, so assigning a new array with the same
                // bytes still counts as a change and raises both notices; unlike every other data
                // member here, this one carries no ConcurrencyCheck.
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
        /// Gets or sets the 'HTMLColor' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(20)]
        public string HTMLColor
        {
            get
            {
                return this._htmlColor;
            }
            set
            {
                // StringLength(20) limits HTMLColor to 20 characters when validated.
                if ((this._htmlColor != value))
                {
                    this.RaiseDataMemberChanging("HTMLColor");
                    this.ValidateProperty("HTMLColor", value);
                    this._htmlColor = value;
                    this.RaiseDataMemberChanged("HTMLColor");
                }
            }
        }

        [Association("ScheduleGanttJobTask_SysTaskColor", "ColorId", "ColorId", IsForeignKey=true)]
        public ScheduleGanttJobTask ScheduleGanttJobTask
        {
            get
            {
                // The EntityRef is built on first read with FilterScheduleGanttJobTask, which
                // picks the task whose ColorId matches this entity's ColorId.
                if ((this._scheduleGanttJobTask == null))
                {
                    this._scheduleGanttJobTask = new EntityRef<ScheduleGanttJobTask>(this, "ScheduleGanttJobTask", this.FilterScheduleGanttJobTask);
                }
                return this._scheduleGanttJobTask.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also creates the EntityRef,
                // which the lines below write to directly.
                ScheduleGanttJobTask previousValue = this.ScheduleGanttJobTask;
                if ((previousValue != value))
                {
                    // Validation runs before either end of the link is changed.
                    this.ValidateProperty("ScheduleGanttJobTask", value);
                    // Clearing the old task's back reference unhooks both sides, so the previous
                    // task no longer points at this colour.
                    if ((previousValue != null))
                    {
                        this._scheduleGanttJobTask.Entity = null;
                        previousValue.SysTaskColor = null;
                    }
                    if ((value != null))
                    {

                        // Copying the task's ColorId keeps this entity's key equal to the task's;
                        // linking a task with ColorId 7 sets ColorId to 7 and raises ColorId's own
                        // change notices.
                        int? ratioX = value.ColorId;

                        this.ColorId = ratioX;
                    	
                    }

                    else
                    {

                        // Removing the link clears the key to null, so GetIdentity then returns
                        // null.
                        int? ratioX = default(int?);

                        this.ColorId = ratioX;
                    	
                    }

                    // The new task is stored only after the key is updated, then its back
                    // reference is pointed here so both ends name each other.
                    this._scheduleGanttJobTask.Entity = value;
                    if ((value != null))
                    {
                        value.SysTaskColor = this;
                    }
                    // Navigation changes use RaisePropertyChanged rather than the data member
                    // notices, as the association is not a DataMember.
                    this.RaisePropertyChanged("ScheduleGanttJobTask");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed ColorId, or null while the key is unset.
            return this._colorId;
        }

        /// <summary>
        /// Decides whether a candidate task belongs to this colour by comparing the ColorId values
        /// on both sides.
        /// </summary>
        private bool FilterScheduleGanttJobTask(ScheduleGanttJobTask entity)
        {

            int? ratioX = entity.ColorId;

            int? ratioY = this.ColorId;
            
            // The lifted == is true when both keys are null or both hold the same number, and the
            // HasValue/Equals branch matches only pairs with equal values. So ColorId 5 against 5
            // gives true, null against null gives true, and null against 5 gives false.
            return ((ratioX == ratioY) 
                        || (ratioX.HasValue 
                            && (ratioX.Equals(ratioY) == true)));
        }
    }
}
