using System;

namespace WorkBook.UI.Controls.Widget
{
	/// <summary>
	/// Used as an attribute, several may sit on one widget class, one per setting.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class,AllowMultiple=true)]
    public class WidgetSetting : System.Attribute
    {
        //set like this "Setting", SettingType, Value, Label, SortIndex (different index for multies)
		//multi will be handled by Designer
		public string Setting {get; set;} //name for service
		public string Label { get; set; }// name to be presented in Labels
		public object Value  { get; set; }
        public bool AutomaticSetting { get; set; }// set to true if the setting can be set by the property values of the element
		public int SortIndex { get; set; } //all with validx than total number of settings starts from new no of idx 
        public int RecordRefId { get; set; }
		public WidgetSettingType SettingType { get; set; } //shows what kind of setting it is, string, multi...
		public object SettingParent { get; set; } //parent for easier designer manipulation. ex only show setting for class 1
		public object SettingRefSource { get;set;} //link to data source for references controls, should be an lookup type
        
        //alternate setting parameters
        public WidgetSetting (string Setting, WidgetSettingType SettingType, object Value, string Label, int SortIndex, int RecordRefId, bool AutomaticSetting = true)
		{
            // SettingRefSource starts as an empty object, never null, so readers must not test for
            // null to see whether a source is set.
            this.SettingRefSource = new object();
			this.Setting = Setting;
			this.Value = Value;
			this.AutomaticSetting = AutomaticSetting;
			this.Label = Label;
			this.SortIndex = SortIndex;
            this.RecordRefId = RecordRefId;
            this.SettingType = SettingType;
		}
    }
}
