namespace Infrastructure.Helper {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// It is a common support about Reflection fearatures.
    /// <example>
    /// Public API List:
    /// GetAttribute,
    /// GetPropertyValue,
    /// GetFiledValue,
    /// SetFieldValue,
    /// SetPropertyValue,
    /// GetPropertyInfo,
    /// GetPropertyNames(property),
    /// Implements,
    /// Inherits,
    /// InvokeInstanceMethod,
    /// InvokeStaticMethod,
    /// AddRemoveEventHandler,
    /// ClearEventHandler,
    /// RemoveAllEventDelegates,
    /// GetGenericArgumentType,
    /// GetName,
    /// CreateObject,
    /// CreateObjects,
    /// HasSameType
    /// </example>
    /// </summary>
    public static class ReflectionHelper {
        /// <summary>
        /// Get Property Value
        /// </summary>
        /// <param name="target"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static object GetPropertyValue(object target, string propertyName) {
            // Only public instance properties are found here, because no Instance or NonPublic
            // flags are passed with GetProperty.
            Type type = target.GetType();
            return type.InvokeMember(propertyName, BindingFlags.GetProperty, null, target, new object[] { });
        }

        /// <summary>
        /// Get Field Value
        /// </summary>
        /// <param name="target"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static object GetFieldValue(object target, string fieldName) {
            Type type = target.GetType();
            // Reads public and non-public instance fields; a missing field makes InvokeMember
            // throw rather than return null.
            return type.InvokeMember(fieldName, BindingFlags.GetField | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, target, new object[] { });
        }

        /// <summary>
        /// Set Value for target field
        /// </summary>
        /// <param name="target"></param>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static object SetFieldValue(object target, string fieldName, object value) {
            Type type = target.GetType();
            return type.InvokeMember(fieldName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetField, null, target, new object[] { value });
        }

        /// <summary>
        /// Set Value for target property
        /// </summary>
        /// <param name="target"></param>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static void SetPropertyValue(object target, string propertyName, object value) {
            Type type = target.GetType();
            // GetProperty returns null for an unknown name, so pi.PropertyType then throws.
            PropertyInfo pi = type.GetProperty(propertyName);
            Type pt = pi.PropertyType;
            // Only int, decimal, double, DateTime, bool, int? and string are converted; a property
            // of any other type is left unchanged without an error.
            if (pt == typeof(int)) {
                pi.SetValue(target, Convert.ToInt32(value), null);
            }
            if (pt == typeof(decimal)) {
                pi.SetValue(target, Convert.ToDecimal(value), null);
            }
            if (pt == typeof(double)) {
                pi.SetValue(target, Convert.ToDouble(value), null);
            }
            if (pt == typeof(DateTime)) {
                pi.SetValue(target, Convert.ToDateTime(value), null);
            }
            if (pt == typeof(bool)) {
                pi.SetValue(target, Convert.ToBoolean(value), null);
            }
            // A nullable int is filled through Convert.ToInt32, and a null value stores null.
            if (pt == typeof(int?)) {
                pi.SetValue(target, value == null ? (int?)null : Convert.ToInt32(value), null);
            }
            if (pt == typeof(string)) {
                // value.ToString() throws when value is null.
                pi.SetValue(target, value.ToString(), null);
            }
        }

        /// <summary>
        ///  获取对象所有属性的PropertyInfo数组 
        ///  PropertyInfo['Name']就是当前属性的名称 
        /// </summary>
        /// <param name="obj"></param>
        public static PropertyInfo[] GetPropertyInfo(object obj) {
            Type type = obj.GetType();
            PropertyInfo[] arrayPi = type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return arrayPi;
        }

        /// <summary>
        /// Get Property information with specific propertyName
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        public static PropertyInfo GetPropertyInfo(object obj, string property) {
            // A linear scan with a case-sensitive, exact match; the first property with that name
            // wins and null means none was found.
            PropertyInfo[] properties = GetPropertyInfo(obj);

            for (int i = 0; i < properties.Length; i++) {
                if (properties[i].Name.Equals(property))
                    return properties[i];
            }

            return null;
        }

        /// <summary>
        ///  获取对象所有属性的名称的数组 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static List<string> GetPropertyNames(object obj) {
            List<String> lstNames = new List<string>();
            PropertyInfo[] arrayPi = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (arrayPi != null) {
                foreach (PropertyInfo pi in arrayPi) {
                    lstNames.Add(pi.Name);
                }
            }
            return lstNames;
        }

        /// <summary>
        /// 通过Type判断 对象是否 实现了 某个接口 支持 接口名模糊检索
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="iface">接口类型</param>
        /// <returns></returns>
        public static bool Implements(object obj, Type ifaceType) {
            // Matching is by the interface's full name, not by type identity, so a same-named
            // interface from another assembly also counts.
            return Implements(obj.GetType(), ifaceType);
        }

        ///<summary>
        /// 通过Type判断 对象是否 实现了 某个接口 支持 接口名模糊检索
        ///</summary>
        ///<param name="obj"></param>
        ///<param name="iface"></param>
        ///<returns></returns>
        public static bool Implements(object obj, String ifaceName) {
            // This String.Format result is thrown away and has no effect on the check.
            String.Format("The paramaters are invalid : obj = {0},ifaceName = {0}", obj, ifaceName);
            Type objType = obj.GetType();
            // The false argument makes the interface name match case-sensitive.
            return !(objType.GetInterface(ifaceName, false) == null);
        }

        /// <summary>
        /// 通过该 Type 判断 Type的类型 是否实现某个接口 支持 接口名模糊检索
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="iface"></param>
        /// <returns></returns>
        public static bool Implements(Type type, Type ifaceType) {
            return !(type.GetInterface(ifaceType.FullName, false) == null) || type.GetInterfaces().Any(i => i.FullName == ifaceType.FullName);
        }


        ///<summary>
        /// 通过Type判断 对象是否继承了 某个基类 类为父类
        ///</summary>
        ///<param name="derived"></param>
        ///<param name="ifaceType"></param>
        ///<returns></returns>
        public static bool Inherits(this object derived, Type baseType) {
            Type derivedType = derived.GetType();
            String.Format("The paramaters are invalid : obj = {0},ifaceName = {0}", derived, baseType);
            return Inherits(derivedType, baseType);
        }

        /// <summary>
        /// 通过该 Type 判断 Type的类型 是否继承了 某个基类
        /// </summary>
        /// <param name="type"></param>
        /// <param name="ifaceType"></param>
        /// <returns></returns>
        public static bool Inherits(Type derivedType, Type baseType) {
            // IsSubclassOf is false when both types are the same and false for interfaces, so a
            // type never "inherits" itself.
            return derivedType.IsSubclassOf(baseType);
        }

        /// <summary>
        /// 调用 普通 的方法
        /// </summary>
        /// <param name="target"></param>
        /// <param name="method"></param>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public static object InvokeInstanceMethod(object target, string method, Object[] arguments) {
            Type type = target.GetType();
            // Public and non-public instance methods are both reachable; arguments must match a
            // signature or InvokeMember throws.
            return type.InvokeMember(method, BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.NonPublic, null, target, arguments);
        }

        /// <summary>
        /// 调用静态方法
        /// </summary>
        /// <param name="target"></param>
        /// <param name="method"></param>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public static object InvokeStaticMethod(Type targetType, string method, Object[] arguments) {
            // Only BindingFlags.InvokeMethod is passed, with no Static or Public flag.
            return targetType.InvokeMember(method, BindingFlags.InvokeMethod, null, null, arguments);
        }

        /// <summary>
        ///  对所有的事件都能使用
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="eventName"></param>
        /// <param name="eventHandler"></param>
        /// <param name="isAdd"></param>
        public static void AddRemoveEventHandler(object obj, string eventName, Delegate eventHandler, bool isAdd) {
            // GetEvent returns null for an unknown name, which makes the add or remove call throw.
            EventInfo eventinfo = obj.GetType().GetEvent(eventName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            if (isAdd) {
                eventinfo.AddEventHandler(obj, eventHandler);
            } else {
                eventinfo.RemoveEventHandler(obj, eventHandler);
            }
        }

        /// <summary>
        /// 用于Windows.FormControl 控件 
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="eventName"></param>
        public static void ClearEventHandler(object obj, string eventName) {
            EventInfo eventinfo = obj.GetType().GetEvent(eventName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            MethodInfo miRaise = eventinfo.GetRaiseMethod(false);
        }

        /// <summary>
        /// (对多个事件都能用)
        /// 初始化一个对象上所有的事件的委托和事件处理函数方法(去除对事件处理器delegate的引用,解除订阅)
        /// 用于Windows.FormControl 控件 
        /// </summary>
        /// <param name="obj"></param>
        public static void RemoveAllEventDelegates(this object obj) {
            Type type = obj.GetType();
            foreach (EventInfo ei in type.GetEvents(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)) {
                // Looks for a backing field that shares the event's name on the declaring type;
                // events without such a field are skipped.
                FieldInfo fi = ei.DeclaringType.GetField(ei.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);

                // Private backing fields are skipped, so only events whose field is not private
                // are cleared.
                if (fi != null && !fi.IsPrivate) {
                    MulticastDelegate del = fi.GetValue(obj) as MulticastDelegate;
                    if (del != null) {
                        // Each delegate in the invocation list is removed one at a time through
                        // the event's own remove accessor.
                        foreach (Delegate d in del.GetInvocationList()) {
                            ei.RemoveEventHandler(obj, d);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get Generic type if exist
        /// 获取泛型参数
        /// </summary>
        /// <param name="genericType"></param>
        /// <returns></returns>
        public static Type[] GetGenericArgumentType(Type genericType) {
            Type[] arrayType = genericType.GetGenericArguments();
            return arrayType;
        }

        /// <summary>
        /// 获取对象类型名称
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetName(object obj) {
            Type type = obj.GetType();
            return type.Name;
        }

        /// <summary>
        /// Usually used for SilverLight Application
        /// 
        /// Create Object with specifid Assembly
        /// </summary>
        /// <param name="asm"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object CreateObject(Assembly asm, Type type) {
            // type.ToString() gives the full type name used for the lookup inside asm; null is
            // returned if asm does not contain it.
            object obj = asm.CreateInstance(type.ToString());
            return obj;
        }

        /// <summary>
        /// Create Object with specifid Assembly name
        /// </summary>
        /// <param name="asm"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object CreateObject(string assembly, string type) {
            Assembly asm = Assembly.Load(assembly);
            object obj = asm.CreateInstance(type);
            return obj;
        }

        /// <summary>
        /// Create Object with specifid Type
        /// Which not specific the assembly.
        /// </summary>
        /// <param name="asm"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object CreateObject(Type type, object[] constructorParams) {
            // Constructor parameter types are taken from the runtime types of the arguments, so a
            // null argument throws and a subtype argument may find no constructor.
            Type[] paramTypes = Type.EmptyTypes;
            if (constructorParams != null) {
                paramTypes = new Type[constructorParams.Length];
                for (int i = 0; i < constructorParams.Length; i++) {
                    paramTypes[i] = constructorParams[i].GetType();
                }
            }
            type.GetConstructors();
            // GetConstructor returns null when no public constructor fits, and the Invoke below
            // then throws.
            ConstructorInfo constructor = type.GetConstructor(paramTypes);

            return constructor.Invoke(constructorParams);

        }

        /// <summary>
        /// Judge whether the two objects having the same type.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static bool HasSameType(object source, object target) {
            return source.GetType() == target.GetType();
        }

        /// <summary>
        /// 获取类型的AttributeValue
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <returns></returns>
        public static T GetAttribute<T>(System.Type type) {
            //get the attributes of specified type.
            object[] attributes = type.GetCustomAttributes(typeof(T), true);
            //return the targeted attribute.
            if (attributes != null && attributes.Count() > 0)
                return (T)attributes[0];
            // Returns default(T), null for a reference type, when the type has no such attribute;
            // inherited attributes are included.
            return default(T);
        }

        /// <summary>
        /// Get Attribute
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T GetAttribute<T>(object obj) {
            if (obj != null) {
                Type type = obj.GetType();
                return GetAttribute<T>(type);
            }
            // A null object gives default(T) instead of throwing.
            return default(T);
        }
    }
}
