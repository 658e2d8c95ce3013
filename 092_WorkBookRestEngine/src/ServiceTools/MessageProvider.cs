/*
 * Turns a message id into localized text and into exceptions. The GetMessage overload that takes a
 * language id loads the template through the injected IMessageQuerier and fills in the parameters.
 * The shorter overload takes the language from the current user session and delegates to it, and
 * MessageException builds on that shorter overload.
 */
using WorkBook.RestEngine.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using System;

namespace WorkBook.RestEngine.ServiceTools
{
    public class MessageProvider : IMessageProvider
    {
        IMessageQuerier _messageQuerier;
#pragma warning disable
        IUserSessionProvider _userSessionProvider;
#pragma warning restore
        public MessageProvider(IMessageQuerier messageQuerier, IUserSessionProvider userSessionProvider)
        {
            _messageQuerier = messageQuerier;
            _userSessionProvider = userSessionProvider;
        }

        /// <summary>
        /// Each parameter at index i replaces every "¤T{i+1}¤" and "{i}" in the template. A
        /// parameter that matches neither placeholder is appended on a new line instead. Example:
        /// template "Saved {0}" with parms "A","B" gives "Saved A", then a line break and "B".
        /// </summary>
        public string GetMessage(MessageEnum messageId, int? LCID, params string[] parms)
        {
            var message = _messageQuerier.GetMessage(messageId, LCID);
            if (parms != null)
            {
                for (var i = 0; i < parms.Length; i++)
                {
                    // The replacements run in index order. A parameter value that contains a later
                    // placeholder is itself replaced by later parameters.
                    if (!message.Contains($"¤T{i + 1}¤") && !message.Contains($"{{{i}}}"))
                    {
                        message = message + Environment.NewLine + parms[i];
                    }
                    else
                    {
                        message = message.Replace($"¤T{i + 1}¤", parms[i]);
                        message = message.Replace($"{{{i}}}", parms[i]);
                    }
                }
            }
            return message; 
        }

        public string GetMessage(MessageEnum messageId, params string[] parms)
        {
            // The session language is used only for an authenticated user with a positive
            // InterfaceLCID; otherwise null is passed and the querier decides the language.
            if (_userSessionProvider.UserSession.IsAuthenticated && _userSessionProvider.UserSession.InterfaceLCID > 0)
            {
                return GetMessage(messageId, _userSessionProvider.UserSession.InterfaceLCID, parms);
            }
            else
            {
                return GetMessage(messageId, null, parms);
            }
        }

        /// <summary>
        /// Returns the exception rather than throwing it. The id is kept on the exception next to
        /// the formatted text.
        /// </summary>
        public WorkBookMessageException MessageException(MessageEnum id, params string[] parms)
        {
            return new WorkBookMessageException(GetMessage(id, parms), id);
        }
    }
}
