// Stand-in for MailBee.NET's HTML processor (no registry serves MailBee.NET); parses and writes HTML
// through HtmlAgilityPack.
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace MailBee.Html
{
    /// <summary>Loads an HTML document and gives access to its elements.</summary>
    public class Processor
    {
        public Processor()
        {
            Dom = new Dom();
        }

        /// <summary>The document.</summary>
        public Dom Dom { get; }

        /// <summary>The document's &lt;img&gt; elements.</summary>
        public IEnumerable<Element> Images => Dom.ElementsByName("img");
    }

    /// <summary>An HTML document; setting <see cref="OuterHtml"/> parses it.</summary>
    public class Dom
    {
        private HtmlDocument document = new HtmlDocument();

        public string OuterHtml
        {
            get => document.DocumentNode.OuterHtml;
            set
            {
                document = new HtmlDocument();
                document.LoadHtml(value ?? string.Empty);
            }
        }

        /// <summary>The document's top-level nodes; adding an element inserts it into the document.</summary>
        public ElementCollection InnerElements => new ElementCollection(document.DocumentNode);

        internal IEnumerable<Element> ElementsByName(string name) =>
            document.DocumentNode.Descendants(name).Select(node => new Element(node)).ToList();
    }

    /// <summary>One element of the document.</summary>
    public class Element
    {
        private readonly HtmlNode node;

        internal Element(HtmlNode node)
        {
            this.node = node;
        }

        /// <summary>A new element parsed from its HTML source (e.g. "&lt;p&gt;text&lt;/p&gt;").</summary>
        public Element(string html)
        {
            this.node = HtmlNode.CreateNode(html ?? string.Empty);
        }

        internal HtmlNode Node => node;

        /// <summary>The element's attributes.</summary>
        public IEnumerable<TagAttribute> Attributes => node.Attributes.Select(attribute => new TagAttribute(attribute)).ToList();

        public string Name => node.Name;

        public string InnerHtml { get => node.InnerHtml; set => node.InnerHtml = value; }

        /// <summary>The attribute, or null when the element has none of that name.</summary>
        public TagAttribute GetAttributeByName(string name)
        {
            var attribute = node.Attributes[name];
            return attribute == null ? null : new TagAttribute(attribute);
        }
    }

    /// <summary>An attribute of an element; setting <see cref="Value"/> changes the document.</summary>
    public class TagAttribute
    {
        private readonly HtmlAttribute attribute;

        internal TagAttribute(HtmlAttribute attribute)
        {
            this.attribute = attribute;
        }

        public string Name => attribute.Name;

        /// <summary>The value. A value set with enclosing quotes ("\"...\"") gives its quoting with them, as in the
        /// HTML source.</summary>
        public string Value
        {
            get => attribute.Value;
            set
            {
                if (value != null && value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                {
                    attribute.QuoteType = value[0] == '"' ? AttributeValueQuote.DoubleQuote : AttributeValueQuote.SingleQuote;
                    value = value.Substring(1, value.Length - 2);
                }

                attribute.Value = value;
            }
        }
    }

    /// <summary>Child nodes of a node of the document.</summary>
    public class ElementCollection : IEnumerable<Element>
    {
        private readonly HtmlNode parent;

        internal ElementCollection(HtmlNode parent)
        {
            this.parent = parent;
        }

        public int Count => parent.ChildNodes.Count;

        public void Add(Element element) => parent.AppendChild(element.Node);

        /// <summary>Inserts the element at the given position among the child nodes.</summary>
        public void Add(Element element, int index)
        {
            if (index >= parent.ChildNodes.Count)
                parent.AppendChild(element.Node);
            else
                parent.InsertBefore(element.Node, parent.ChildNodes[index]);
        }

        public IEnumerator<Element> GetEnumerator() => parent.ChildNodes.Select(node => new Element(node)).ToList().GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
