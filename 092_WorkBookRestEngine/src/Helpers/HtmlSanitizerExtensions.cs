/*
 * Registers a handler on the sanitizer's attribute-removal event. It keeps an img src data: URI
 * that was rejected for its value, provided the value is at least 65520 characters long; all other
 * removals go ahead. Each call adds one more handler.
 */
using ServiceStack;
using System;
using Ganss.Xss;
using WorkBook.Utility.Abstractions;
// using WorkBook.Utility.Models; (namespace held by no part)
using IHtmlSanitizer = Ganss.Xss.IHtmlSanitizer;

namespace WorkBook.RestEngine.Helpers
{
    public static class HtmlSanitizerExtensions
    {
        public static void AllowEmbeddedImages(this IHtmlSanitizer sanitizer)
        {
            sanitizer.RemovingAttribute += (s, e) =>
            {
                var removeAttribute =
                    e.Reason == RemoveReason.NotAllowedValue &&
                    e.Attribute.Value.Length >= 65520 &&
                    // value truncated?
                    e.Attribute.Value.StartsWith("data:", StringComparison.OrdinalIgnoreCase) &&
                    e.Attribute.Name.Equals("src", StringComparison.OrdinalIgnoreCase) &&
                    e.Tag.TagName.Equals("img", StringComparison.OrdinalIgnoreCase);

                // Setting Cancel to true keeps the attribute in the output; false lets the removal
                // proceed.
                e.Cancel = removeAttribute;
            };
        }
    }
}
