/*
 * Translates a general message. One that is already translated comes back as is, a
 * TranslatableMessage goes through the provider, and any other untranslated kind throws
 * InvalidOperationException.
 */
using System;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.Shared.ServiceTools
{
    public static class PelreTiaMessageExceptionExtensions
    {
        public static WorkBookMessage Translate(this IMessageProvider provider, WorkBookMessage message)
        {
            if (message.IsTranslated)
            {
                return message;
            }

            if (message is TranslatableMessage translatableMessage)
            {
                return provider.Translate(translatableMessage);
            }

            throw new InvalidOperationException("Could not translate message.");
        }
    }
}
