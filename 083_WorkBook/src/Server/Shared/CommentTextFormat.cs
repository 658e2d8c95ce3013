/*
 * PlainText, at 0, is the only comment text format and also the default.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Shared
{
    #region Enums
    
    public enum CommentTextFormat
    {
        PlainText = 0
    }
    #endregion
}
