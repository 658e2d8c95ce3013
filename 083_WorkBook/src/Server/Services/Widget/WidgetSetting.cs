/*
 * A client-side RIA Services entity that stores one named setting value for a widget, with an
 * optional user ID. Each data property setter ignores an unchanged value, validates the new one,
 * stores it and raises change notifications so the entity's change tracking sees the edit. The
 * Widget reference is resolved lazily through an EntityRef filtered on WidgetID. Setting that
 * reference keeps WidgetID and the widget's WidgetSettings collection in step, and the entity's
 * identity is its ID.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Widget
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class WidgetSetting : Entity
    {
        private int _id;
        private string _setting;
        private int? _userID;
        private string _value;
        private EntityRef<Widget> _widget;
        private int _widgetID;

        public WidgetSetting()
        {
        }

        /// <summary>
        /// ID is the key; Editable(false, AllowInitialValue = true) permits only an initial value,
        /// and RoundtripOriginal with ConcurrencyCheck sends the original back for conflict
        /// detection.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    ValidateProperty("ID", value);
                    _id = value;
                    RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The 50-character limit is enforced by the ValidateProperty call in the setter.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string Setting
        {
            get { return _setting; }
            set
            {
                if (_setting != value)
                {
                    RaiseDataMemberChanging("Setting");
                    ValidateProperty("Setting", value);
                    _setting = value;
                    RaiseDataMemberChanged("Setting");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? UserID
        {
            get { return _userID; }
            set
            {
                if (_userID != value)
                {
                    RaiseDataMemberChanging("UserID");
                    ValidateProperty("UserID", value);
                    _userID = value;
                    RaiseDataMemberChanged("UserID");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    RaiseDataMemberChanging("Value");
                    ValidateProperty("Value", value);
                    _value = value;
                    RaiseDataMemberChanged("Value");
                }
            }
        }

        [Association("Widget_WidgetSetting", "WidgetID", "WidgetID", IsForeignKey = true)]
        public Widget Widget
        {
            get
            {
                // The EntityRef is built on first access with FilterWidget, so it picks the loaded
                // Widget whose WidgetID equals this setting's WidgetID.
                if (_widget == null)
                {
                    _widget = new EntityRef<Widget>(this, "Widget", FilterWidget);
                }
                return _widget.Entity;
            }
            set
            {
                // Reading through the getter creates _widget if needed, so the later
                // _widget.Entity assignments never hit a null reference.
                Widget previous = Widget;
                if (previous != value)
                {
                    ValidateProperty("Widget", value);
                    // The old widget is detached first, clearing the reference and then removing
                    // this setting from that widget's collection.
                    if (previous != null)
                    {
                        _widget.Entity = null;
                        previous.WidgetSettings.Remove(this);
                    }
                    // WidgetID is copied before the reference is set, so FilterWidget matches the
                    // new widget. For example, assigning a widget with WidgetID 7 sets WidgetID to
                    // 7 and adds this setting to its WidgetSettings. Assigning null sets WidgetID
                    // to 0.
                    if (value != null)
                    {
                        WidgetID = value.WidgetID;
                    }
                    else
                    {
                        WidgetID = 0;
                    }
                    _widget.Entity = value;
                    if (value != null)
                    {
                        value.WidgetSettings.Add(this);
                    }
                    RaisePropertyChanged("Widget");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int WidgetID
        {
            get { return _widgetID; }
            set
            {
                if (_widgetID != value)
                {
                    RaiseDataMemberChanging("WidgetID");
                    ValidateProperty("WidgetID", value);
                    _widgetID = value;
                    RaiseDataMemberChanged("WidgetID");
                }
            }
        }

        /// <summary>
        /// This is the match rule the EntityRef uses, comparing against the current WidgetID.
        /// </summary>
        private bool FilterWidget(Widget entity)
        {
            return entity.WidgetID == WidgetID;
        }

        /// <summary>
        /// Identity within the entity set is the ID value alone.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
