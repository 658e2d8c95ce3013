/*
 * Wraps reflection in static helpers that read and write properties and fields by name, invoke
 * methods, attach event handlers, test interfaces, base types and attributes, map enum members to
 * and from their Description text, and create instances. Most members start from the argument's
 * runtime type via GetType, so a null object argument throws before any lookup. The enum helpers
 * chain together: GetEnumValueFromDescription walks the members from GetValues and compares each
 * with GetEnumDescription. Lookups that ask for NonPublic and Instance also reach private instance
 * members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ComponentModel;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// 反射助手
    /// </summary>
    public static class ReflectionHelper
    {
        #region Methods

        /// <summary>
        /// 获取某个对象的属性值
        /// </summary>
        public static object GetPropertyValue(this object target, string propertyName)
        {
            Type type = target.GetType();
            // Only the GetProperty access flag is passed, with no Public, NonPublic or Instance
            // lookup flags, so unlike SetPropertyValue this relies on InvokeMember's default
            // visibility.
            object obj2 = type.InvokeMember(propertyName, BindingFlags.GetProperty, null, target, new object[0]);
            return obj2;
        }

        /// <summary>
        /// 获取某个对象的字段值.
        /// </summary>
        public static object GetFieldValue(object target, string fieldName)
        {
            Type type = target.GetType();
            // NonPublic plus Instance lets this read private instance fields; static fields are
            // not searched because Static is absent.
            object obj2 = type.InvokeMember(fieldName, BindingFlags.GetField | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, target, new object[0]);
            return obj2;
        }

        /// <summary>
        /// 设置某个对象的字段值.
        /// </summary>
        public static object SetFieldValue(object target, string fieldName, object value)
        {
            Type type = target.GetType();
            // The value is wrapped as the single argument; if its type is not assignable to the
            // field, InvokeMember throws.
            object obj2 = type.InvokeMember(fieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetField, null, target, new object[] { value });
            return obj2;
        }

        /// <summary>
        /// 设置某个对象的属性值.
        /// </summary>
        public static object SetPropertyValue(this object target, string propertyName, object value)
        {
            Type type = target.GetType();
            // Unlike GetPropertyValue, NonPublic and Instance are requested here, so private
            // instance properties and private setters are reached.
            object obj2 = type.InvokeMember(propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, target, new object[] { value });
            return obj2;
        }

        /// <summary>
        /// 检索某个对象的属性集合
        /// </summary>
        public static System.Reflection.PropertyInfo[] GetPropertyInfo(object obj)
        {
            Type type = obj.GetType();
            return GetPropertyInfo(type);
        }

        /// <summary>
        /// 检索某种类型的属性集合
        /// </summary>
        public static System.Reflection.PropertyInfo[] GetPropertyInfo(Type type)
        {
            // Static properties are excluded because only Instance is requested; private
            // properties declared on base classes are not returned by GetProperties.
            System.Reflection.PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return properties;
        }

        /// <summary>
        /// 获取某个特定属性的对象
        /// </summary>
        public static PropertyInfo GetPropertyInfo(object obj, string property)
        {
            PropertyInfo[] properties = GetPropertyInfo(obj);
            // Linear scan with a case-sensitive ordinal comparison; the first property with the
            // exact name wins, and null is returned when none matches, so "name" does not find
            // Name.
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i].Name.Equals(property))
                {
                    return properties[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 获取对象的属性名称
        /// </summary>
        public static List<string> GetPropertyNames(object obj)
        {
            // Returns an empty list rather than null when the type has no instance properties.
            List<string> names = new List<string>();
            PropertyInfo[] properties = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if ((properties != null))
            {
                foreach (PropertyInfo info in properties)
                {
                    names.Add(info.Name);
                }
            }
            return names;
        }

        /// <summary>
        /// 指定类型是否有特定属性
        /// </summary>
        public static bool ContainProperty(Type type, string propertyName)
        {
            // GetProperty by name throws AmbiguousMatchException instead of returning true when
            // more than one property carries the name, such as one hidden by a derived class.
            PropertyInfo info = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return (info != null);
        }

        /// <summary>
        /// 对象是否允许某个接口
        /// </summary>
        public static bool Implements(object obj, Type ifaceType)
        {
            return Implements(obj.GetType(), ifaceType);
        }

        /// <summary>
        /// 对象是否允许某个接口.
        /// </summary>
        public static bool Implements(object obj, string ifaceName)
        {
            string.Format("The paramaters are invalid : obj = {0},ifaceName = {0}", obj, ifaceName);
            Type objType = obj.GetType();
            // The lookup is case-sensitive because ignoreCase is false; the name may be the simple
            // or the namespace-qualified interface name.
            return (objType.GetInterface(ifaceName, false) != null);
        }

        /// <summary>
        /// 类型是否实现了特定接口
        /// </summary>
        public static bool Implements(Type type, Type ifaceType)
        {
            // Interfaces are matched by FullName rather than by Type identity, so a same-named
            // interface from another assembly also counts; the second test repeats the match over
            // every implemented interface.
            return (type.GetInterface(ifaceType.FullName, false) != null) || type.GetInterfaces().Any(i => i.FullName == ifaceType.FullName);
        }

        /// <summary>
        /// 对象是否继承自某个类型
        /// </summary>
        public static bool Inherits(object derived, Type baseType)
        {
            // A null object returns false instead of throwing, unlike the Type overload.
            if (derived != null)
            {
                Type objType = derived.GetType();
                string.Format("The paramaters are invalid : obj = {0},ifaceName = {0}", derived, baseType);
                return Inherits(objType, baseType);
            }
            return false;
        }

        /// <summary>
        /// 某种类型是否继承自某个类型
        /// </summary>
        public static bool Inherits(Type derivedType, Type baseType)
        {
            // IsSubclassOf is strict: a type is not its own subclass, and the result is false when
            // baseType is merely an interface the type implements.
            return derivedType.IsSubclassOf(baseType);
        }

        /// <summary>
        /// 调用实例方法
        /// </summary>
        public static object InvokeInstanceMethod(object target, string method, object[] arguments)
        {
            Type type = target.GetType();
            // Instance methods of any visibility are reachable; the arguments array selects the
            // overload, and null or an empty array selects a parameterless method.
            return type.InvokeMember(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod, null, target, arguments);
        }

        /// <summary>
        /// 调用静态方法
        /// </summary>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="method">The method.</param>
        /// <param name="arguments">The arguments.</param>
        /// <returns></returns>
        public static object InvokeStaticMethod(Type targetType, string method, object[] arguments)
        {
            // The target is null because the method is static; only InvokeMethod is given, so
            // lookup uses InvokeMember's default visibility.
            return targetType.InvokeMember(method, BindingFlags.InvokeMethod, null, null, arguments);
        }

        /// <summary>
        /// 事件处理
        /// </summary>
        /// <param name="obj">Obj.</param>
        /// <param name="eventName">Event name.</param>
        /// <param name="eventHandler">Event handler.</param>
        /// <param name="isAdd">If set to <c>true</c> is add.</param>
        public static void AddRemoveEventHandler(object obj, string eventName, Delegate eventHandler, bool isAdd)
        {
            // An unknown event name leaves info null, so the add or remove below throws
            // NullReferenceException.
            EventInfo info = obj.GetType().GetEvent(eventName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (isAdd)
            {
                info.AddEventHandler(obj, eventHandler);
            }
            else
            {
                info.RemoveEventHandler(obj, eventHandler);
            }
        }

        /// <summary>
        /// 清除事件处理.
        /// </summary>
        public static void ClearEventHandler(object obj, string eventName)
        {
            EventInfo info = obj.GetType().GetEvent(eventName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo raiseMethod = info.GetRaiseMethod(false);
        }

        /// <summary>
        /// 获取枚举类型的值集合.
        /// </summary>
        public static object[] GetValues(Type enumType)
        {
            // Non-enum types are rejected first, which also makes GetEnumValueFromDescription
            // throw for a non-enum T.
            if (!enumType.IsEnum)
            {
                throw new ArgumentException("Type '" + enumType.Name + "' is not an enum");
            }
            List<object> enumValues = new List<object>();
            // Enum members are static literal fields; the IsLiteral filter drops the instance
            // value__ field that holds an enum's underlying value.
            var filds = enumType.GetFields().Where(field => field.IsLiteral);
            foreach (FieldInfo field in filds)
            {
                // The instance argument is ignored for static fields, so passing the Type here
                // still returns the member's value.
                object value = field.GetValue(enumType);
                enumValues.Add(value);
            }
            return enumValues.ToArray();
        }

        /// <summary>
        /// 获取枚举类型的描述信息.
        /// 如果未定义，则返回枚举值的字符串.
        /// </summary>
        /// <param name="value">枚举类型成员.</param>
        /// <returns>枚举的描述信息.</returns>
        public static string GetEnumDescription(Enum value)
        {
            // value.ToString() must name a single declared member: an undefined number or a
            // combined flags value gives text with no matching field, so field is null and the
            // next call throws.
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute[] numArray = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            // For example, a member Open marked [Description("Opened")] returns "Opened"; without
            // the attribute it returns "Open".
            if (numArray.Length > 0)
            {
                return numArray[0].Description;
            }
            return value.ToString();
        }

        /// <summary>
        /// 根据描述值获取枚举类型成员
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <param name="attribute">描述值</param>
        public static T GetEnumValueFromDescription<T>(string attribute)
        {
            Type type = typeof(T);
            string name = string.Empty;
            string description = string.Empty;
            // The loop does not stop at a match, so when several members share a description the
            // last one in GetValues order wins.
            foreach (object ob in GetValues(type))
            {
                description = GetEnumDescription((Enum)ob);
                // string.Equals is a case-sensitive ordinal comparison, so the description must
                // match exactly.
                if (string.Equals(description, attribute))
                {
                    name = Enum.GetName(type, ob);
                }
            }
            // With no match, name stays empty and default(T) is returned, which for an enum is the
            // value 0 whether or not a member has it.
            if (!string.IsNullOrWhiteSpace(name) && type != null)
            {
                // Parsing the found name gives a typed T; ignoreCase has no effect here because
                // the name comes straight from Enum.GetName.
                return (T)Enum.Parse(type, name, true);
            }
            return default(T);
        }

        /// <summary>
        /// 获取泛型类型的元素类型列表
        /// </summary>
        public static Type[] GetGenericArgumentType(Type genericType)
        {
            // Returns an empty array for a non-generic type; for an open generic definition the
            // entries are its generic parameters.
            Type[] types = genericType.GetGenericArguments();
            return types;
        }

        /// <summary>
        /// 获取对象的名称
        /// </summary>
        public static string GetName(object obj)
        {
            Type objType = obj.GetType();
            // This is the runtime type's short name, not any name held by the object; a List<int>
            // gives "List`1".
            return objType.Name;
        }

        /// <summary>
        /// 创建某个类型的实例
        /// </summary>
        public static object CreateObject(Assembly asm, Type type)
        {
            // type.ToString() gives the namespace-qualified name; CreateInstance calls the
            // parameterless constructor and returns null when the assembly does not define that
            // type.
            object obj = asm.CreateInstance(type.ToString());
            return obj;
        }

        /// <summary>
        /// 创建某个类型的实例.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public static object CreateObject(string assembly, string type)
        {
            // The assembly is loaded by display name, and type must be the full type name inside
            // it; an unknown type yields null.
            Assembly asm = Assembly.Load(assembly);
            object obj = asm.CreateInstance(type);
            return obj;
        }

        /// <summary>
        /// 创建某个类型的实例.
        /// </summary>
        public static object CreateObject(Type type, object[] constructorParams)
        {
            // The constructor signature is built from the runtime type of each argument, so a null
            // element throws on GetType, and a null array selects the parameterless constructor.
            Type[] paramsTypes = new Type[] { };
            if (constructorParams != null)
            {
                paramsTypes = new Type[constructorParams.Length];
                for (int i = 0; i < constructorParams.Length; i++)
                {
                    paramsTypes[i] = constructorParams[i].GetType();
                }
            }
            type.GetConstructors();
            // If no constructor matches the built signature, constructorInfo is null and the
            // Invoke call throws.
            ConstructorInfo constructorInfo = type.GetConstructor(paramsTypes);
            return constructorInfo.Invoke(constructorParams);
        }

        /// <summary>
        /// 判断两个对象是否相同类型
        /// </summary>
        public static bool HasSameType(object source, object target)
        {
            // Exact runtime type equality: an instance of a class and an instance of a derived
            // class compare false.
            return source.GetType() == target.GetType();
        }

        /// <summary>
        /// 获取某个类型上的特定属性
        /// </summary>
        public static T GetAttribute<T>(Type type)
        {
            // Inherit is false, so only attributes declared directly on this type are seen; the
            // first is returned, or default(T), which is null for attribute classes, when none
            // exist.
            object[] atts = type.GetCustomAttributes(typeof(T), false);
            if (atts != null && atts.Count() > 0)
            {
                return (T)atts[0];
            }
            return default(T);
        }

        /// <summary>
        /// 获取某个类型上的特定属性
        /// </summary>
        public static object GetAttribute(Type type, Type attrType)
        {
            object[] atts = type.GetCustomAttributes(attrType, false);
            // Unlike the generic overload, an absent attribute leaves an empty array, and indexing
            // it throws IndexOutOfRangeException.
            return atts[0];
        }

        /// <summary>
        /// 获取对象上的特定属性
        /// </summary>
        public static object GetAttribute(object obj, Type attrType)
        {
            Type type = obj.GetType();
            return GetAttribute(type, attrType);
        }

        /// <summary>
        /// 获取某个类型上的特定属性
        /// </summary>
        public static object[] GetAttributes(Type type, Type attrType)
        {
            // Returns an empty array, not null, when the attribute is absent; attributes from base
            // types are ignored.
            return type.GetCustomAttributes(attrType, false);
        }

        /// <summary>
        /// 获取某个对象上的特定属性
        /// </summary>
        public static object[] GetAttributes(object obj, Type attrType)
        {
            Type type = obj.GetType();
            return GetAttributes(type, attrType);
        }

        #endregion
    }
}
