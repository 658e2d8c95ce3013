using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Data;
using System.Collections;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Converter.TemplateConverter
{
    /// <summary>
    ///  TemplateConvert
    ///  说明：通过实现IValueConvert接口，创建了一个TemplateConvert类，用于根据源数据值，返回与其对应的对象
    /// </summary>
    public abstract class TemplateConverter<T> : IValueConverter where T : System.ServiceModel.DomainServices.Client.Entity
    {
        public delegate void ConvertHandler(ConverterEventArgs<T> args);
        public event ConvertHandler BeforeConvert;
        public event ConvertHandler AfterConvert;
        /// <summary>
        /// 绑定属性的名字
        /// </summary>
        protected string BindingProperty { get; private set; }

        /// <summary>
        /// default constructor
        /// </summary>
        public TemplateConverter()
        {
            // The key property name is read once here from the ConverterInfoAttribute on the
            // concrete converter class; a subclass without that attribute fails at construction
            // with a null reference.
            GetBindingProperty();
        }

        #region implement IValueConverter interface

        /// <summary>
        /// source value to target value
        /// </summary>
        /// <param name="value">source value</param>
        /// <param name="targetType">The type of the Target value</param>
        /// <param name="parameter">The converter parameter to use</param>
        /// <param name="culture">The culture to use in the converter</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ConverterInfo<T> converterInfo = new ConverterInfo<T>()
            {
                BindingValue = value,
                TargetType = targetType,
                Parameters = parameter,
                Culture = culture
            };
            object val = null;

            // BeforeConvert handlers get the same ConverterInfo that is then converted, so they
            // can change the binding value or parameters before the lookup runs.
            OnConvert(BeforeConvert, converterInfo, ConvertType.Convert);
            val = Convert(converterInfo);
            OnConvert(AfterConvert, converterInfo, ConvertType.Convert);

            return val;
        }

        /// <summary>
        /// target value to source value
        /// </summary>
        /// <param name="value">The target load value</param>
        /// <param name="targetType">The type of the System.Type targetType value</param>
        /// <param name="parameter">The converter parameter to use</param>
        /// <param name="culture">The culture to use in the converterInfo</param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object val = null;
            // Only an item of type T is converted back; any other value, including null, yields
            // null without raising either event.
            if (value is T)
            {
                ConverterInfo<T> info = new ConverterInfo<T>()
                {
                    Item = (T)value,
                    TargetType = targetType,
                    Parameters = parameter,
                    Culture = culture
                };
                OnConvert(BeforeConvert, info, ConvertType.ConvertBack);
                val = ConvertBack(info);
                OnConvert(AfterConvert, info, ConvertType.ConvertBack);
            }
            return val;
        }

        #endregion

        /// <summary>
        /// convert value
        /// </summary>
        /// <param name="converterInfo"></param>
        /// <returns></returns>
        protected virtual object Convert(ConverterInfo<T> converterInfo)
        {
            // Validate ensures a non-null binding value and a usable list, so the loop below never
            // sees a null collection.
            if (Validate(converterInfo))
            {
                IEnumerable collections = null;
                CollectionViewSource cvs = converterInfo.Parameters as CollectionViewSource;
                if (cvs != null)
                {
                    // A CollectionViewSource is matched through its View, so filtering or sorting
                    // on the view decides which records can match and which comes first.
                    collections = cvs.View;
                }
                else
                {
                    collections = converterInfo.Parameters as IList<T>;
                }

                // The first record whose key matches wins; duplicates after it are never returned.
                // With no match the result is null.
                foreach (T c in collections)
                {
                    if (CompareKey(c, converterInfo.BindingValue))
                    {
                        converterInfo.Item = c;
                        return DisplayFormat(converterInfo);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// convert back
        /// </summary>
        /// <param name="converterInfo"></param>
        /// <returns></returns>
        protected virtual object ConvertBack(ConverterInfo<T> converterInfo)
        {
            return ReflectionHelper.GetPropertyValue(converterInfo.Item, BindingProperty);
        }

        /// <summary>
        /// validate
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        protected virtual bool Validate(ConverterInfo<T> info)
        {
            if (info.BindingValue != null)
            {
                // A CollectionViewSource counts as valid only once its Source is set, which keeps
                // a source still loading from being searched.
                if (info.Parameters is CollectionViewSource &&
                    ((CollectionViewSource)info.Parameters).Source != null)
                {
                    return true;
                }
                if (info.Parameters is IList<T>)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// compare converter key
        /// </summary>
        /// <param name="item"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected virtual bool CompareKey(T item, object value)
        {
            // Keys are compared by their string form, so a stored int 5 matches a key property
            // holding "5". A record whose key property is null throws here.
            object val1 = ReflectionHelper.GetPropertyValue(item, BindingProperty);
            if (val1.ToString().Equals(value.ToString()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 触发事件时调用的方法
        /// </summary>
        /// <param name="method"></param>
        /// <param name="converterInfor"></param>
        /// <param name="type"></param>
        protected void OnConvert(ConvertHandler method, ConverterInfo<T> converterInfor, ConvertType type)
        {
            if (method != null)
            {
                // Each handler call receives fresh event args wrapping the shared ConverterInfo.
                ConverterEventArgs<T> args = new ConverterEventArgs<T>(converterInfor, type);
                method(args);
            }
        }

        /// <summary>
        /// display format
        /// </summary>
        /// <param name="converterInfo"></param>
        /// <returns></returns>
        protected virtual object DisplayFormat(ConverterInfo<T> converterInfo)
        {
            return converterInfo.Item;
        }


        private void GetBindingProperty()
        {
            object attri = ReflectionHelper.GetAttribute(this, typeof(ConverterInfoAttribute));
            // The attribute's BindingProperty names the key property on T used by both CompareKey
            // and ConvertBack.
            BindingProperty = (attri as ConverterInfoAttribute).BindingProperty;
        }
    }
}
