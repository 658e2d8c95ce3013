/*
 * Writes a generic list of entity objects as UTF-8 text: a header row of property names, then one
 * row per item, with fields separated by semicolons. Columns are the public properties of the
 * list's element type, minus any whose name also exists on Entity, and every value is wrapped in
 * double quotes.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Text;
using System.Reflection;
using System;

namespace WorkBook.Client.Common.Export
{
    public class CSVExporter : IExporter
    {
        public string DefaultExt
        {
            get { return ".csv"; }
        }

        public string DefaultFilter
        {
            get { return "Comma separated file (*.csv)|*.csv"; }
        }

        /// <summary>
        /// Exports content as CSV file
        /// </summary>
        /// <param name="content">Typed list of Entity-derived objects</param>
        /// <param name="output">Stream to write output in</param>
        public void Export(IEnumerable content, Stream output)
        {
            // Disposing the StreamWriter also closes the output stream.
            using (StreamWriter writer = new StreamWriter(output, Encoding.UTF8))
            {
                // The element type is the first generic argument of the collection's runtime type,
                // so content must be a constructed generic type such as List<T>.
                Type contentItemType = content.GetType().GetGenericArguments()[0];
                List<PropertyInfo> properties = contentItemType.GetProperties().ToList();

                // Remove all properties inherited from Entity
                foreach (PropertyInfo property in properties.ToArray())
                {
                    // Matching is by name only, so a derived property whose name matches an Entity
                    // property is also dropped.
                    if (EntityHasProperty(property))
                    {
                        properties.Remove(property);
                    }
                }

                // Column descriptions
                bool first = true;
                foreach (PropertyInfo property in properties)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        writer.Write(";");
                    }

                    writer.Write(property.Name);
                }
                writer.WriteLine();

                // Rows
                foreach (object item in content)
                {
                    first = true;
                    foreach (PropertyInfo property in properties)
                    {
                        if (first)
                        {
                            first = false;
                        }
                        else
                        {
                            writer.Write(";");
                        }

                        // A null value turns into an empty string, so it is written as "".
                        var value = Convert.ToString(property.GetValue(item, null));
                        // Only string properties have quotes doubled: He said "hi" becomes "He
                        // said ""hi""". Other types are quoted without escaping.
                        if (property.PropertyType == typeof(string))
                        {
                            value = value.Replace("\"", "\"\"");
                        }
                        writer.Write(string.Format("\"{0}\"", value));
                    }
                    writer.WriteLine();
                }
            }
        }

        private bool EntityHasProperty(PropertyInfo property)
        {
            return typeof(Entity).GetProperty(property.Name) != null;
        }
    }
}
