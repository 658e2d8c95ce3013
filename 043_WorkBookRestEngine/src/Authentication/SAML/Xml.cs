using ComponentSpace.Saml2.Exceptions;
using System.Text;
using System.Xml;

namespace WorkBook.RestEngine.Authentication.SAML;

/// <summary>
/// Shared helpers for reading and writing SAML XML. Missing and empty attribute values are treated
/// the same throughout.
/// </summary>
internal static class Xml
{

    /// <summary>
    /// Creates an XML document.
    /// </summary>
    /// <returns>The XML document.</returns>
    public static XmlDocument CreateDocument()
    {
        XmlDocument xmlDocument = new XmlDocument
        {
            PreserveWhitespace = true,

            // Prevent resolving external references.
            XmlResolver = null
        };

        return xmlDocument;
    }

    /// <summary>
    /// Load an XML document from XML text.
    /// </summary>
    /// <param name="xmlText">The XML text.</param>
    /// <returns>The XML document.</returns>
    public static XmlDocument LoadDocument(string xmlText)
    {
        // DTDs are skipped and no resolver is set, so entity declarations and external references
        // are never fetched while loading.
        XmlReaderSettings xmlReaderSettings = new XmlReaderSettings
        {
            DtdProcessing = DtdProcessing.Ignore,

            // Prevent resolving external references.
            XmlResolver = null
        };

        XmlDocument xmlDocument = CreateDocument();

        using (StringReader stringReader = new StringReader(xmlText))
        {
            using (XmlReader xmlReader = XmlReader.Create(stringReader, xmlReaderSettings))
            {
                xmlDocument.Load(xmlReader);
                return xmlDocument;
            }
        }
    }

    /// <summary>
    /// Load an XML document from file.
    /// </summary>
    /// <param name="fileName">The file name.</param>
    /// <returns>The XML document.</returns>
    public static XmlDocument LoadDocumentFromFile(string fileName)
    {
        XmlReaderSettings xmlReaderSettings = new XmlReaderSettings
        {
            DtdProcessing = DtdProcessing.Ignore,

            // Prevent resolving external references.
            XmlResolver = null
        };

        XmlDocument xmlDocument = CreateDocument();

        // The reader is not disposed here, but disposing the StreamReader closes the file.
        using (StreamReader streamReader = new StreamReader(fileName))
        {
            XmlReader xmlReader = XmlReader.Create(streamReader, xmlReaderSettings);
            xmlDocument.Load(xmlReader);
            return xmlDocument;
        }
    }

    /// <summary>
    /// Converts the XML string to a boolean.
    /// </summary>
    /// <param name="attributeName">The attribute name.</param>
    /// <param name="attributeValue">The attribute string value.</param>
    /// <returns>The boolean value.</returns>
    public static bool ToBoolean(string attributeName, string attributeValue)
    {
        // bool.TryParse accepts "true" and "false" in any case and with surrounding whitespace.
        // The "0" and "1" checks cover the other xs:boolean forms.
        if (bool.TryParse(attributeValue, out bool value))
        {
            return value;
        }

        if (attributeValue == "0")
        {
            return false;
        }

        if (attributeValue == "1")
        {
            return true;
        }

        throw new SamlSerializationException($"The boolean XML attribute {attributeName} value {attributeValue} is invalid.");
    }

    /// <summary>
    /// Converts the XML string to an integer.
    /// </summary>
    /// <param name="attributeName">The attribute name.</param>
    /// <param name="attributeValue">The attribute string value.</param>
    /// <returns>The integer value.</returns>
    public static int ToInteger(string attributeName, string attributeValue)
    {
        if (!int.TryParse(attributeValue, out int value))
        {
            throw new SamlSerializationException($"The integer XML attribute {attributeName} value {attributeValue} is invalid.");
        }

        return value;
    }

    /// <summary>
    /// Converts the XML string to a datetime.
    /// </summary>
    /// <param name="attributeName">The attribute name.</param>
    /// <param name="attributeValue">The attribute string value.</param>
    /// <returns>The datetime value.</returns>
    public static DateTime ToDateTime(string attributeName, string attributeValue)
    {
        // A trailing Z is dropped before parsing, so the result has Kind Unspecified and is not
        // shifted to local time. For example, "2020-01-01T10:00:00Z" reads as 10:00.
        if (attributeValue.EndsWith('Z'))
        {
            attributeValue = attributeValue.Substring(0, attributeValue.Length - 1);
        }

        // This parses with the current culture, so other formats the culture accepts are also
        // taken.
        if (!DateTime.TryParse(attributeValue, out DateTime value))
        {
            throw new SamlSerializationException($"The date XML attribute {attributeName} value {attributeValue} is invalid.");
        }

        return value;
    }

    /// <summary>
    /// Converts the boolean to an XML string.
    /// </summary>
    /// <param name="value">The boolean value.</param>
    /// <returns>The string value.</returns>
    public static string ToBooleanString(bool value)
    {
        return value ? "true" : "false";
    }

    /// <summary>
    /// Converts the integer to an XML string.
    /// </summary>
    /// <param name="value">The integer value.</param>
    /// <returns>The string value.</returns>
    public static string ToIntegerString(int value)
    {
        return value.ToString();
    }

    /// <summary>
    /// Converts the datetime to an XML string.
    /// </summary>
    /// <param name="dateTime">The datetime value.</param>
    /// <returns>The string value.</returns>
    public static string ToDateTimeString(DateTime dateTime)
    {
        // Specify the UTC format specifier.

        StringBuilder stringBuilder = new StringBuilder();

        stringBuilder.Append(dateTime.ToString("s"));
        stringBuilder.Append("Z");

        return stringBuilder.ToString();
    }

    /// <summary>
    /// Checks if the character is a valid XML character.
    /// </summary>
    /// <param name="ch">The character.</param>
    /// <returns>True if the character is valid. Otherwise, false.</returns>
    public static bool IsValidXmlCharacter(int ch)
    {
        // These are the XML 1.0 Char ranges. Values above 0xFFFF only arrive as ints from callers,
        // not from single UTF-16 chars.
        if (ch == 0x9 || ch == 0xA || ch == 0xD ||
            (ch >= 0x20 && ch <= 0xD7FF) ||
            (ch >= 0xE000 && ch <= 0xFFFD) ||
            (ch >= 0x10000 && ch <= 0x10FFFF))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Checks if the text is a valid XML string.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <returns>True if the text is valid. Otherwise, false.</returns>
    public static bool IsValidXmlString(string text)
    {
        // The check looks at UTF-16 code units one at a time. A surrogate half falls in the gap
        // 0xD800 to 0xDFFF and fails, so text outside the Basic Multilingual Plane is reported as
        // invalid.
        for (int i = 0; i < text.Length; i++)
        {
            if (IsValidXmlCharacter(text[i]) == false)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Converts the object to a string.
    /// </summary>
    /// <param name="obj">The object.</param>
    /// <returns>The string.</returns>
    /// <remarks>
    /// SAML attributes support base64 strings and others.
    /// Therefore, the supported object types are string and byte array.
    /// The byte array take the form: 0x0F 0xF0.
    /// The C# byte array byte[] takes the form: 15 240.
    /// Since the object type is known when serializing the attribute,
    /// it's not strictly necessary to use this method.
    /// Rather, just convert the object to a string.
    /// However, this approach allows a more generic serialization to be used.
    /// </remarks>
    public static string ToXmlString(object obj)
    {
        if (!(obj is byte[] byteArray))
        {
            // Any non-byte-array object uses its ToString. A null object throws
            // NullReferenceException.
            return obj.ToString()!;
        }

        try
        {
            return Convert.ToBase64String(byteArray);
        }
        catch (SamlException)
        {
            throw;
        }
        catch (Exception)
        {
            string s = Encoding.UTF8.GetString(byteArray);

            if (IsValidXmlString(s))
            {
                return s;
            }

            throw new SamlSerializationException("The byte array cannot be converted to a legal XML string.");
        }
    }

    /// <summary>
    /// Checks the name of the XML element.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="localName">The local name.</param>
    /// <param name="namespaceURI">The namespace URI.</param>
    public static void CheckElementName(XmlElement xmlElement, string localName, string namespaceURI)
    {
        if (xmlElement.NamespaceURI != namespaceURI)
        {
            throw new SamlSerializationException($"The XML element {xmlElement.LocalName} with namespace {xmlElement.NamespaceURI} is invalid.");
        }

        if (xmlElement.LocalName != localName)
        {
            throw new SamlSerializationException("The XML element " + xmlElement.LocalName + " is invalid. The expected element name is " + localName);
        }
    }

    /// <summary>
    /// Gets the optional child element.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="localName">The local name.</param>
    /// <param name="namespaceURI">The namespace URI.</param>
    /// <returns>The element or null if it doesn't exist.</returns>
    public static XmlElement GetOptionalChildElement(XmlElement xmlElement, string localName, string namespaceURI)
    {
        // The names are inserted into XPath without escaping, so a name containing a single quote
        // would break the query. Only direct children are searched, and the first match is
        // returned.
        return (XmlElement)xmlElement.SelectSingleNode($"*[local-name(.) = '{localName}' and namespace-uri(.) = '{namespaceURI}']");
    }

    /// <summary>
    /// Gets the required child element.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="localName">The local name.</param>
    /// <param name="namespaceURI">The namespace URI.</param>
    /// <returns>The element.</returns>
    /// <exception cref="SamlSerializationException">Thrown if the element doesn't exit.</exception>
    public static XmlElement GetRequiredChildElement(XmlElement xmlElement, string localName, string namespaceURI)
    {
        XmlElement childElement = GetOptionalChildElement(xmlElement, localName, namespaceURI);

        return childElement ?? throw new SamlSerializationException("The required XML element " + localName + " is missing.");
    }

    /// <summary>
    /// Gets the child elements.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="localName">The local name.</param>
    /// <param name="namespaceURI">The namespace URI.</param>
    /// <returns>The child elements.</returns>
    public static XmlNodeList GetChildElements(XmlElement xmlElement, string localName, string namespaceURI)
    {
        return xmlElement.SelectNodes($"*[local-name(.) = '{localName}' and namespace-uri(.) = '{namespaceURI}']");
    }

    /// <summary>
    /// Gets the optional XML attribute.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="attributeName">The attribute name.</param>
    /// <param name="defaultValue">The default value.</param>
    /// <returns>The attribute value or the default value if it doesn't exist.</returns>
    public static string GetOptionalAttribute(XmlElement xmlElement, string attributeName, string defaultValue)
    {
        // XmlElement.GetAttribute returns an empty string for a missing attribute, so an explicit
        // empty value also falls back to the default.
        string attributeString = xmlElement.GetAttribute(attributeName);

        if (string.IsNullOrEmpty(attributeString))
        {
            attributeString = defaultValue;
        }

        return attributeString;
    }

    /// <summary>
    /// Gets the required XML attribute.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="attributeName">The attribute name.</param>
    /// <returns>The attribute value.</returns>
    /// <exception cref="SamlSerializationException">Thrown if the attribute doesn't exit.</exception>
    public static string GetRequiredAttribute(XmlElement xmlElement, string attributeName)
    {
        string attributeString = xmlElement.GetAttribute(attributeName);

        if (string.IsNullOrEmpty(attributeString))
        {
            throw new SamlSerializationException("The required XML attribute " + attributeName + " is missing.");
        }

        return attributeString;
    }

    /// <summary>
    /// Gets the optional boolean XML attribute.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="attributeName">The attribute name.</param>
    /// <param name="defaultValue">The default value.</param>
    /// <returns>The attribute value or the default value of it doesn't exist.</returns>
    public static bool GetOptionalBoolAttribute(XmlElement xmlElement, string attributeName, bool defaultValue)
    {
        string attributeString = GetOptionalAttribute(xmlElement, attributeName, null);

        if (string.IsNullOrEmpty(attributeString))
        {
            return defaultValue;
        }

        return ToBoolean(attributeName, attributeString);
    }

    /// <summary>
    /// Gets the required boolean XML attribute.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="attributeName">The attribute name.</param>
    /// <returns>The attribute value.</returns>
    /// <exception cref="SamlSerializationException">Thrown if the attribute doesn't exit.</exception>
    public static bool GetRequiredBoolAttribute(XmlElement xmlElement, string attributeName)
    {
        string attributeString = GetRequiredAttribute(xmlElement, attributeName);

        return ToBoolean(attributeName, attributeString);
    }

    /// <summary>
    /// Gets the optional integer XML attribute.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="attributeName">The attribute name.</param>
    /// <param name="defaultValue">The default value.</param>
    /// <returns>The attribute value or the default value of it doesn't exist.</returns>
    public static int GetOptionalIntAttribute(XmlElement xmlElement, string attributeName, int defaultValue)
    {
        string attributeString = GetOptionalAttribute(xmlElement, attributeName, null);

        if (string.IsNullOrEmpty(attributeString))
        {
            return defaultValue;
        }

        return ToInteger(attributeName, attributeString);
    }

    /// <summary>
    /// Gets the required integer XML attribute.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="attributeName">The attribute name.</param>
    /// <returns>The attribute value.</returns>
    /// <exception cref="SamlSerializationException">Thrown if the attribute doesn't exit.</exception>
    public static int GetRequiredIntAttribute(XmlElement xmlElement, string attributeName)
    {
        string attributeString = GetRequiredAttribute(xmlElement, attributeName);

        return ToInteger(attributeName, attributeString);
    }

    /// <summary>
    /// Gets the optional datetime XML attribute.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="attributeName">The attribute name.</param>
    /// <param name="defaultValue">The default value.</param>
    /// <returns>The attribute value or the default value of it doesn't exist.</returns>
    public static DateTime GetOptionalDateAttribute(XmlElement xmlElement, string attributeName, DateTime defaultValue)
    {
        string attributeString = GetOptionalAttribute(xmlElement, attributeName, null);

        if (string.IsNullOrEmpty(attributeString))
        {
            return defaultValue;
        }

        return ToDateTime(attributeName, attributeString);
    }

    /// <summary>
    /// Gets the required datetime XML attribute.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="attributeName">The attribute name.</param>
    /// <returns>The attribute value.</returns>
    /// <exception cref="SamlSerializationException">Thrown if the attribute doesn't exit.</exception>
    public static DateTime GetRequiredDateAttribute(XmlElement xmlElement, string attributeName)
    {
        string attributeString = GetRequiredAttribute(xmlElement, attributeName);

        return ToDateTime(attributeName, attributeString);
    }

    /// <summary>
    /// Gets the XML element inner text with white space trimmed.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <returns>The inner text.</returns>
    public static string GetText(XmlElement xmlElement)
    {
        return GetText(xmlElement, true);
    }

    /// <summary>
    /// Gets the XML element inner text.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="trimWhiteSpace">Whether to trim the white space.</param>
    /// <returns>The inner text.</returns>
    public static string GetText(XmlElement xmlElement, bool trimWhiteSpace)
    {
        StringBuilder stringBuilder = new StringBuilder();

        // Only direct text and CDATA children are joined. Text inside nested elements and comments
        // is ignored.
        foreach (XmlNode node in xmlElement.ChildNodes)
        {
            if (node is XmlText || node is XmlCDataSection)
            {
                stringBuilder.Append(node.Value);
            }
        }

        string text = stringBuilder.ToString();

        if (trimWhiteSpace)
        {
            text = text.Trim();
        }

        return text;
    }

    /// <summary>
    /// Gets the optional child element inner text with white space trimmed.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="localName">The local name.</param>
    /// <param name="namespaceURI">The namespace URI.</param>
    /// <param name="defaultValue">The default value.</param>
    /// <returns>The element text or null if it doesn't exist.</returns>
    public static string GetOptionalChildElementText(XmlElement xmlElement, string localName, string namespaceURI, string defaultValue)
    {
        XmlElement element = GetOptionalChildElement(xmlElement, localName, namespaceURI);

        if (element == null)
        {
            return defaultValue;
        }

        return GetText(element);
    }

    /// <summary>
    /// Gets the required child element inner text with white space trimmed.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="localName">The local name.</param>
    /// <param name="namespaceURI">The namespace URI.</param>
    /// <returns>The element text.</returns>
    /// <exception cref="SamlSerializationException">Thrown if the element doesn't exit.</exception>
    public static string GetRequiredChildElementText(XmlElement xmlElement, string localName, string namespaceURI)
    {
        return GetText(GetRequiredChildElement(xmlElement, localName, namespaceURI));
    }

    /// <summary>
    /// Gets the child elements inner text with white space trimmed.
    /// </summary>
    /// <param name="xmlElement">The XML element.</param>
    /// <param name="localName">The local name.</param>
    /// <param name="namespaceURI">The namespace URI.</param>
    /// <returns>The child elements.</returns>
    public static IList<string> GetChildElementsText(XmlElement xmlElement, string localName, string namespaceURI)
    {
        IList<string> childElementsText = new List<string>();

        foreach (XmlElement xmlElementChild in GetChildElements(xmlElement, localName, namespaceURI))
        {
            childElementsText.Add(GetText(xmlElementChild));
        }

        return childElementsText;
    }
}
