/*
 * Describes a view control used in URI navigation. It holds the control, the control's runtime
 * type, and a map from URI parameter names to writable properties of that type that carry
 * UriParameterAttribute. LoadParameterProperties fills the map from RunTimeType, and it must run
 * before SetParameterProperty can match any name. SetParameterProperty then writes a query value
 * into Control by reflection. CreateBaseViewInfo picks the view-info class named by a control's
 * BaseViewInfoAttribute and falls back to a plain instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Infrastructure.Helper;
using Infrastructure.View.UriMapper;

namespace Infrastructure.View
{
    public class BaseViewInfo
    {
        public BaseViewInfo()
        {
            this.ParameterProperties = new Dictionary<string,string>();
        }

        /// <summary>
        /// Keys are URI parameter names and values are property names on Control's type; the
        /// constructor starts it empty.
        /// </summary>
        public IDictionary<string,string> ParameterProperties { get; set; }

        public Type RunTimeType { get; set; }
        public object Control { get; set; }

        public virtual void LoadParameterProperties()
        {
            // RunTimeType must already be set, and only public properties are scanned.
            PropertyInfo[] properties = RunTimeType.GetProperties();
            foreach (PropertyInfo pInfo in properties)
            {
                // Attribute declarations inherited from base members are not searched, and only
                // the first UriParameterAttribute on a property is used.
                object[] attributes = pInfo.GetCustomAttributes(typeof(UriParameterAttribute), false);

                if (attributes != null && attributes.Count() > 0)
                {
                    UriParameterAttribute parameterAttribute = attributes[0] as UriParameterAttribute;

                    if (parameterAttribute != null && pInfo.CanWrite)
                    {
                        // When two properties claim the same parameter name, the first one
                        // reflection returns keeps it and later ones are ignored.
                        if (!this.ParameterProperties.ContainsKey(parameterAttribute.ParameterName))
                        {
                            this.ParameterProperties.Add(parameterAttribute.ParameterName, pInfo.Name);
                        }
                    }
                }
            }
        }

        public bool SetParameterProperty(string propertyName, string propertyValue)
        {
            if (Control != null)
            {
                // Empty values are rejected, so a query piece such as "mode=" never changes a
                // property and the call returns false.
                if ((this.ParameterProperties == null) ||
                    string.IsNullOrEmpty(propertyName) ||
                    string.IsNullOrEmpty(propertyValue))
                {
                    return false;
                }

                if (this.ParameterProperties.ContainsKey(propertyName))
                {
                    object tmpPropertyValue = null;

                    // A whitespace-only value becomes null, and that null is written only when the
                    // property is currently null.
                    if (!string.IsNullOrWhiteSpace(propertyValue))
                    {
                        tmpPropertyValue = propertyValue;
                    }

                    object oPropertyValue = ReflectionHelper.GetPropertyValue(Control, this.ParameterProperties[propertyName]);

                    // Writes only when the property is null or holds something not equal to the
                    // incoming string; true tells the caller that a value was written. For
                    // example, a string property already holding "5" is left alone when "5"
                    // arrives again.
                    if (oPropertyValue == null || ( tmpPropertyValue != null && !oPropertyValue.Equals(tmpPropertyValue))) 
                    {
                        ReflectionHelper.SetPropertyValue(Control, this.ParameterProperties[propertyName], tmpPropertyValue);
                        return true;
                    }
                }
            }

            return false;
        }

        public static BaseViewInfo CreateBaseViewInfo(object userControl)
        {
            BaseViewInfo result = null;

            if (userControl != null)
            {
                BaseViewInfoAttribute attribute = ReflectionHelper.GetAttribute<BaseViewInfoAttribute>(userControl);

                if (attribute != null)
                {
                    // The cast requires the attribute's type to derive from BaseViewInfo.
                    result = (BaseViewInfo)ReflectionHelper.CreateObject(attribute.BaseViewInfoType, null);
                }
            }

            // A null control, a missing attribute or a null result from CreateObject all yield a
            // plain BaseViewInfo.
            if (result == null)
            {
                result = new BaseViewInfo();
            }

            return result;
        }
    }
}
