/*
 * Holds one attribute definition as a bindable grid entity and checks its default value against
 * its data type. Each setter stores the new value and raises a change notification only when the
 * value actually differs, so bound views refresh without redundant events. DataAnnotations
 * attributes attach a required check to AttributeName and route DefaultValue through
 * DefaultValueValidator.AcceptValue. That validator reads the entity's DataType from the
 * validation context, so a default value is judged by whatever DataType holds at the moment
 * validation runs.
 */
using System;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Miscellaneous;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    public class AttributeSetupType : ParentGridEntity
    {
        private ObservableCollection<AttributeDetail> listAttributeDetail;
        private int attributeId;
        private string attributeName;
        private int dataType;
        private string defaultValue;
        private bool isActive;
        private string tag;

        public int AttributeId
        {
            get
            {
                return attributeId;
            }

            set
            {
                if (attributeId != value)
                {
                    attributeId = value;
                    NotifyPropertyChanged("AttributeId");
                }
            }
        }

        [Required(ErrorMessage = @"Attribute name is require")]
        public string AttributeName
        {
            get
            {
                return attributeName;
            }

            set
            {
                if (attributeName != value)
                {
                    attributeName = value;
                    NotifyPropertyChanged("AttributeName");
                }
            }
        }

        public int DataType
        {
            get
            {
                return dataType;
            }

            set
            {
                if (dataType != value)
                {
                    dataType = value;
                    NotifyPropertyChanged("DataType");
                }
            }
        }

        /// <summary>
        /// Validator calls this static method with the candidate string and a context whose
        /// ObjectInstance is the entity being validated.
        /// </summary>
        [CustomValidation(typeof(DefaultValueValidator), "AcceptValue")]
        public string DefaultValue
        {
            get
            {
                return defaultValue;
            }

            set
            {
                if (defaultValue != value)
                {
                    defaultValue = value;
                    NotifyPropertyChanged("DefaultValue");
                }
            }
        }

        public bool IsActive
        {
            get
            {
                return isActive;
            }

            set
            {
                if (isActive != value)
                {
                    isActive = value;
                    NotifyPropertyChanged("IsActive");
                }
            }
        }

        public string Tag
        {
            get
            {
                return tag;
            }

            set
            {
                if (tag != value)
                {
                    tag = value;
                    NotifyPropertyChanged("Tag");
                }
            }
        }

        /// <summary>
        /// Only assigning a different collection instance raises this notification; items added to
        /// or removed from the same collection are reported by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<AttributeDetail> ListAttributeDetail
        {
            get
            {
                return listAttributeDetail;
            }

            set
            {
                if (value != listAttributeDetail)
                {
                    listAttributeDetail = value;
                    NotifyPropertyChanged("ListAttributeDetail");
                }
            }
        }
    }

    public static class DefaultValueValidator
    {
        /// <summary>
        /// Returns Success unless DataType is Int or Numerical and the text fails to parse. For
        /// Int, "12" passes and "12.5" fails; for Numerical, "12.5" passes. A null or empty value
        /// fails both of those types, and any other data type accepts every value. Parsing follows
        /// the current culture, so the accepted decimal separator depends on it.
        /// </summary>
        public static ValidationResult AcceptValue(string defaultValue, ValidationContext validationContext)
        {
            var attributeSetupType = validationContext.ObjectInstance as AttributeSetupType;
            int intVal;
            decimal decimalVal;

            switch (attributeSetupType.DataType)
            {
                case (int)WorkbookEnums.TypeDataEnum.Int:

                    intVal = default(int);
                    // The error names the validated member so the binding can show it against that
                    // field.
                    return int.TryParse(defaultValue, out intVal) ? ValidationResult.Success : new ValidationResult("Default value must be a integer", new[] { validationContext.MemberName });
                case (int)WorkbookEnums.TypeDataEnum.Numerical:
                    decimalVal = default(decimal);
                    return decimal.TryParse(defaultValue, out decimalVal) ? ValidationResult.Success : new ValidationResult("Default value must be a decimal", new[] { validationContext.MemberName });
                default:
                    return ValidationResult.Success;
            }
        }        
    }
}
