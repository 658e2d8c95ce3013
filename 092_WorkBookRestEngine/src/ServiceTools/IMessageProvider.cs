/*
 * Turns a message ID into text, optionally for a given locale ID, filling in string parameters,
 * and builds a WorkBookMessageException for a message ID.
 */
using ServiceStack;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Cache;
using WorkBook.RestEngine.Db;
using WorkBook.Shared.Constants;
using WorkBook.Utility.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;

using System.Web;
using WorkBook.RestEngine.Helpers;

namespace WorkBook.RestEngine.ServiceTools;

public interface IMessageProvider
{
    /// <summary>
    /// LCID is nullable here; the next overload takes no locale argument at all.
    /// </summary>
    string GetMessage(MessageEnum messageId, int? LCID, params string[] parms);
    string GetMessage(MessageEnum messageId, params string[] parms);
    WorkBookMessageException MessageException(MessageEnum id, params string[] parms);
}
