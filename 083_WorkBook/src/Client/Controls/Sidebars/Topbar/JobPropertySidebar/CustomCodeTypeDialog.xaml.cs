/*
 * Collects the definition of a custom code type: its name, default value, reference type and value
 * type. The two type lists are filled from enum descriptions. OK closes with true only when the
 * reference type, name and value type are all set, and the caller then reads the properties.
 */
using System;
using System.Windows;
using WorkBook.Server.Services;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class CustomCodeTypeDialog : FloatableWindow
    {
        private string typeName;
        private string defaultValue;
        private int referenceType;
        /// <summary>
        /// Zero counts as "not selected" in the OK check, both for this field and for
        /// referenceType.
        /// </summary>
        private int valueType;

        public string TypeName 
        {
            get { return this.typeName; }
            set 
            {
                this.typeName = value;
                base.NotifyPropertyChanged("TypeName");
            } 
        }

        public string DefaultValue 
        {
            get { return this.defaultValue; }
            set 
            {
                this.defaultValue = value;
                base.NotifyPropertyChanged("DefaultValue");
            } 
        }

        public int ReferenceType 
        {
            get { return this.referenceType; }
            set 
            {
                this.referenceType = value;
                base.NotifyPropertyChanged("ReferenceType");
            } 
        }

        public int ValueType
        {
            get { return this.valueType; }
            set 
            {
                this.valueType = value;
                base.NotifyPropertyChanged("ValueType");
            }
        }


        public CustomCodeTypeDialog()
        {
            InitializeComponent();

            this.autoReference.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessages.ReferenceType);
            this.autoValue.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessages.CodeValueType);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            bool isAllInputOK = true;
            // Each check receives the shared flag by ref, and the flag is tested only after all
            // three run, so every missing field is marked at once. DefaultValue is not checked.
            ValidationHelper.Validate(this.autoReference, this.ReferenceType == 0, "Please select a reference type", ref isAllInputOK);
            ValidationHelper.Validate(this.txtName, string.IsNullOrEmpty(this.TypeName), "Please select a type name", ref isAllInputOK);
            ValidationHelper.Validate(this.autoValue, this.ValueType == 0, "Please select a value type", ref isAllInputOK);

            if (!isAllInputOK)
                return;

            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
