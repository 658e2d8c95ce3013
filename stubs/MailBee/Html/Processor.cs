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

        public string Value
        {
            get => attribute.Value;
            set => attribute.Value = value;
        }
    }
}
