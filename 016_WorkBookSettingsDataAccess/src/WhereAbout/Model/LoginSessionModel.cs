/*
 * Maps login sessions to a resource and its optional last-seen time.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Settings.DataAccess.WhereAbout.Model;

[Alias("LoginSession")]
internal class LoginSessionModel
{
    public int ResourceId { get; set; }

    public DateTime? LastSeen { get; set; }
}
