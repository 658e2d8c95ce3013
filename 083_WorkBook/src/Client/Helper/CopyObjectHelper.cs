/*
 * Copies objects in two ways. DeepClone round-trips the value through a DataContractSerializer in
 * memory, which gives an independent object graph. Clone copies the properties that can be both
 * read and written by reflection, so any reference-typed property stays shared with the source.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;

namespace WorkBook.Client.Helper
{
    public static class CopyObjectHelper
    {
        public static T DeepClone<T>(this T obj)
        {
            using(var ms = new MemoryStream())
            {
                var serializer = new DataContractSerializer(typeof(T));
                serializer.WriteObject(ms, obj);
                // WriteObject leaves the stream at its end, so it must be rewound before
                // ReadObject can find the serialized data.
                ms.Position = 0;
                return (T)serializer.ReadObject(ms);
            }
        }

        public static T Clone<T>(this T obj)
        {
            // T must have a public parameterless constructor for this to succeed.
            var clone = Activator.CreateInstance<T>();
            if(clone != null)
            {
                // DeclaredOnly limits copying to properties declared on the runtime type of obj
                // itself, so inherited properties keep whatever values the new instance was
                // constructed with.
                var copiedProperties = obj.GetType().GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                foreach(PropertyInfo property in copiedProperties)
                {
                    if(!property.CanWrite || !property.CanRead)
                    {
                        continue;
                    }
                    property.SetValue(clone, property.GetValue(obj, null), null);
                }
            }
            return clone;
        }
    }
}
