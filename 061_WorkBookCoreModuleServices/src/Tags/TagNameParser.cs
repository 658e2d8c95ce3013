/*
 * Normalizes a user-entered tag name. It trims the name, optionally requires and strips a leading
 * hash, and removes every other hash. It throws a message exception with the matching message code
 * when the name is missing or nothing remains.
 */
using System;
using ServiceStack;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Module.Services.Tags
{
    public class TagNameParser : ITagNameParser
    {
        private IMessageProvider _messageProvider;

        public TagNameParser(IMessageProvider messageProvider)
        {
            _messageProvider = messageProvider;
        }

        public string ParseTagName(string name, bool checkLeadingHash)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.TagNameMissing), MessageEnum.TagNameMissing);
            }

            name = name.Trim();

            if (checkLeadingHash)
            {
                if (name.StartsWith("#"))
                {
                    name = name.Substring(1);
                }
                else
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.InvalidTagName), MessageEnum.InvalidTagName);
                }
            }

            // Example: "  #my#tag " with checkLeadingHash true trims to "#my#tag", loses its first
            // hash to become "my#tag", and ends as "mytag"; a lone "#" ends empty and fails the
            // check below.
            name = name.ReplaceAll("#", "");

            if (string.IsNullOrEmpty(name))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.InvalidTagName_Length), MessageEnum.InvalidTagName_Length);
            }

            return name;
        }
    }
}
