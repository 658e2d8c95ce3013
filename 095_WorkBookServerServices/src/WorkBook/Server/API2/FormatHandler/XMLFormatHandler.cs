/*
 * Converts between query results and XML. Export writes a Result element with one Row element per
 * record, and each column becomes an attribute of that row. Parse flattens an incoming document
 * into name/value pairs.
 */
namespace WorkBook.Server.API2.FormatHandler
{
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System.Data.Common;

    public class XMLFormatHandler : IFormatHandler
    {
        #region IFormatHandler Members

        public string ContentType
        {
            get { return "Application/xml"; }
        }

        public void Export(DbDataReader reader, Stream output, string[] onlyColumns)
        {
            using (XmlWriter writer = XmlWriter.Create(output))
            {
                writer.WriteStartElement("Result");
                while (reader.Read())
                {
                    writer.WriteStartElement("Row");
                    if (onlyColumns != null)
                    {
                        foreach (var column in onlyColumns)
                        {
                            // Columns are looked up by name in the requested order; a name missing
                            // from the result set makes the reader's indexer throw.
                            writer.WriteAttributeString(column, reader[column].ToString());
                        }
                    }
                    else
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Values go through ToString, so a database NULL becomes an empty
                            // attribute.
                            writer.WriteAttributeString(reader.GetName(i), reader[i].ToString());
                        }
                    }
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        public Dictionary<string, string> Parse(Stream stream)
        {
            var result = new Dictionary<string, string>();
            string elementName = null;

            using (XmlReader reader = XmlReader.Create(stream))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        elementName = reader.LocalName;
                    }

                    // Attributes are keyed by local name, and text or CDATA by the latest element
                    // name, so <Row Id="1"><Name>Ann</Name></Row> yields Id=1 and Name=Ann; a
                    // repeated key makes Add throw.
                    if (reader.AttributeCount > 0)
                    {
                        for (int i = 0; i < reader.AttributeCount; i++)
                        {
                            reader.MoveToAttribute(i);
                            result.Add(reader.LocalName, reader.Value);
                        }

                        // Returns the reader from its last attribute to the element so the next
                        // Read continues from there.
                        reader.MoveToElement();
                    }
                    else if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
                    {
                        result.Add(elementName, reader.Value);
                    }
                }
            }

            return result;
        }

        #endregion
    }

}
