/*
 * Serves read-only lists of imported mail rows, each built as one raw SQL Server query over
 * MailImport, the first 255 characters of its stored plain text, and an attachment flag. The
 * request type picks the filter: linked to a reference, private to the session user, ownerless,
 * both of these, the archived history, or one mail by id. Every list query has the same select
 * list, joins, grouping and newest-received-first ordering. It differs only in its WHERE clause
 * and an optional TOP taken from the request's Amount. The watched list reuses the ownerless query
 * and narrows it in memory with a per-user address setting.
 */
using WorkBook.Shared.ServiceModel.Requests.MailCalendar.Visualization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization;
// using WorkBook.Shared.Constants.Module; (namespace held by no part)
using ServiceStack.OrmLite;

namespace WorkBook.Mail.Module.Services.Visualization
{
    /// <summary>
    /// Every Get below needs an authenticated session holding role "3"; the private, combined and
    /// history queries also read UserSession.UserId.
    /// </summary>
    [Authenticate, RequiredRole("3")]
    class MailImportVisualizationService : WorkBookService
    {
        /// <summary>
        /// Query head template whose {0} slot takes either an empty string or a "top n" clause; it
        /// ends after the joins, so a WHERE clause and groupBy must follow it.
        /// </summary>
        private const string select =
@"
SELECT {0} LEFT(rts.PlainText, 255) AS PlainText,
        ISNULL(CAST(CASE WHEN count(mia.MailImportId) > 0 THEN 1 ELSE 0 END AS BIT),0) AS HasAttachments,
	    mi.MailImportId,
        mi.OwnerResourceId,
        mi.MailDate,
        mi.MailDateReceived,
        mi.MailFromEmail,
        mi.MailSubject,
        mi.MailPriority,
        mi.MailToDisplay,
        mi.MailBccDisplay,
        mi.MailCcDisplay,
        mi.MailFromDisplayName,
        mi.MailSubFolder,
        mi.MailIsFlagged,
        mi.MailFromDisplay,
        mi.Archived,
        mi.ImportDate,
        mi.ArchivedByResourceId,
        mi.ArchivedUpdateDate,
        mi.ArchivedRefType,
        mi.ArchivedRefId,
        mi.MailToEmail,
        mi.MailToDisplayName,
        mi.MailFromResourceId
FROM    MailImport AS mi
        LEFT JOIN RichTextStorage AS rts
            ON rts.RefType = 1
               AND rts.RefId = mi.MailImportId
		LEFT JOIN MailImportAttachment AS mia
			ON mi.MailImportId = mia.MailImportId";

        /// <summary>
        /// Lists every non-aggregate selected column, which SQL Server requires alongside the
        /// count() in HasAttachments; a column added to the select list must be added here too, and
        /// the ORDER BY must stay last.
        /// </summary>
        private const string groupBy =
@"GROUP BY LEFT(rts.PlainText, 255), mi.MailImportId, mi.OwnerResourceId, mi.MailDate, mi.MailDateReceived, mi.MailFromEmail, mi.MailSubject,
mi.MailPriority, mi.MailToDisplay, mi.MailBccDisplay, mi.MailCcDisplay, mi.MailFromDisplayName, mi.MailSubFolder, mi.MailIsFlagged, mi.MailFromDisplay, mi.Archived, mi.ImportDate,
mi.ArchivedByResourceId, mi.ArchivedUpdateDate, mi.ArchivedRefType, mi.ArchivedRefId, mi.MailToEmail, mi.MailToDisplayName, mi.MailFromResourceId
ORDER BY mi.MailDateReceived DESC";

        /// <summary>
        /// Returns mails linked to a reference, matched on both ArchivedRefType and ArchivedRefId,
        /// with no owner or Archived filter.
        /// </summary>
        public async Task<IEnumerable<MailImportVisualizationList>> Get(MailImportsVisualizationRequest request)
        {
            // Amount 20 gives "top 20" and the newest 20 rows; a null Amount leaves the slot empty
            // and returns all matches. The attachment join repeats a mail once per attachment, and
            // the GROUP BY folds those rows back together while count() still sees them.
            var query = $@"
SELECT {(request.Amount.HasValue ? "top " + request.Amount.ToString() : "")} LEFT(rts.PlainText, 255) AS PlainText,
        ISNULL(CAST(CASE WHEN count(mia.MailImportId) > 0 THEN 1 ELSE 0 END AS BIT),0) AS HasAttachments,
	    mi.MailImportId,
        mi.OwnerResourceId,
        mi.MailDate,
        mi.MailDateReceived,
        mi.MailFromEmail,
        mi.MailSubject,
        mi.MailPriority,
        mi.MailToDisplay,
        mi.MailBccDisplay,
        mi.MailCcDisplay,
        mi.MailFromDisplayName,
        mi.MailSubFolder,
        mi.MailIsFlagged,
        mi.MailFromDisplay,
        mi.Archived,
        mi.ImportDate,
        mi.ArchivedByResourceId,
        mi.ArchivedUpdateDate,
        mi.ArchivedRefType,
        mi.ArchivedRefId,
        mi.MailToEmail,
        mi.MailToDisplayName,
        mi.MailFromResourceId
FROM    MailImport AS mi
        LEFT JOIN RichTextStorage AS rts
            ON rts.RefType = 1
               AND rts.RefId = mi.MailImportId
		LEFT JOIN MailImportAttachment AS mia
			ON mi.MailImportId = mia.MailImportId
            WHERE mi.ArchivedRefType = {request.ReferenceType} and mi.ArchivedRefId = {request.ReferenceId}
            GROUP BY LEFT(rts.PlainText, 255), mi.MailImportId, mi.OwnerResourceId, mi.MailDate, mi.MailDateReceived, mi.MailFromEmail, mi.MailSubject,
mi.MailPriority, mi.MailToDisplay, mi.MailBccDisplay, mi.MailCcDisplay, mi.MailFromDisplayName, mi.MailSubFolder, mi.MailIsFlagged, mi.MailFromDisplay, mi.Archived, mi.ImportDate,
mi.ArchivedByResourceId, mi.ArchivedUpdateDate, mi.ArchivedRefType, mi.ArchivedRefId, mi.MailToEmail, mi.MailToDisplayName, mi.MailFromResourceId
ORDER BY mi.MailDateReceived DESC";
            // Rows map by column alias onto MailImportVisualizationList; an empty result gives an
            // empty sequence.
            return await Db.SelectAsync<MailImportVisualizationList>(query);
        }

        /// <summary>
        /// Lists the session user's own mails that are neither archived nor linked to a reference.
        /// </summary>
        public async Task<IEnumerable<MailImportVisualizationList>> Get(MailImportsVisualizationPrivateRequest request)
        {
            // Same query as above, with the filter keyed to UserSession.UserId instead of request
            // values.
            var query = $@"
SELECT {(request.Amount.HasValue ? "top " + request.Amount.ToString() : "")} LEFT(rts.PlainText, 255) AS PlainText,
        ISNULL(CAST(CASE WHEN count(mia.MailImportId) > 0 THEN 1 ELSE 0 END AS BIT),0) AS HasAttachments,
	    mi.MailImportId,
        mi.OwnerResourceId,
        mi.MailDate,
        mi.MailDateReceived,
        mi.MailFromEmail,
        mi.MailSubject,
        mi.MailPriority,
        mi.MailToDisplay,
        mi.MailBccDisplay,
        mi.MailCcDisplay,
        mi.MailFromDisplayName,
        mi.MailSubFolder,
        mi.MailIsFlagged,
        mi.MailFromDisplay,
        mi.Archived,
        mi.ImportDate,
        mi.ArchivedByResourceId,
        mi.ArchivedUpdateDate,
        mi.ArchivedRefType,
        mi.ArchivedRefId,
        mi.MailToEmail,
        mi.MailToDisplayName,
        mi.MailFromResourceId
FROM    MailImport AS mi
        LEFT JOIN RichTextStorage AS rts
            ON rts.RefType = 1
               AND rts.RefId = mi.MailImportId
		LEFT JOIN MailImportAttachment AS mia
			ON mi.MailImportId = mia.MailImportId 
            WHERE mi.ArchivedRefType is null and mi.Archived is null and mi.OwnerResourceId = {UserSession.UserId} 
            GROUP BY LEFT(rts.PlainText, 255), mi.MailImportId, mi.OwnerResourceId, mi.MailDate, mi.MailDateReceived, mi.MailFromEmail, mi.MailSubject,
mi.MailPriority, mi.MailToDisplay, mi.MailBccDisplay, mi.MailCcDisplay, mi.MailFromDisplayName, mi.MailSubFolder, mi.MailIsFlagged, mi.MailFromDisplay, mi.Archived, mi.ImportDate,
mi.ArchivedByResourceId, mi.ArchivedUpdateDate, mi.ArchivedRefType, mi.ArchivedRefId, mi.MailToEmail, mi.MailToDisplayName, mi.MailFromResourceId
ORDER BY mi.MailDateReceived DESC";
            return await Db.SelectAsync<MailImportVisualizationList>(query);
        }

        /// <summary>
        /// Lists ownerless mails that are neither archived nor linked; the watched list also calls
        /// this.
        /// </summary>
        public async Task<IEnumerable<MailImportVisualizationList>> Get(MailImportsVisualizationPublicRequest request)
        {
            // OwnerResourceId is null marks a mail as shared, not tied to any user.
            var query = $@"
SELECT {(request.Amount.HasValue ? "top " + request.Amount.ToString() : "")} LEFT(rts.PlainText, 255) AS PlainText,
        ISNULL(CAST(CASE WHEN count(mia.MailImportId) > 0 THEN 1 ELSE 0 END AS BIT),0) AS HasAttachments,
	    mi.MailImportId,
        mi.OwnerResourceId,
        mi.MailDate,
        mi.MailDateReceived,
        mi.MailFromEmail,
        mi.MailSubject,
        mi.MailPriority,
        mi.MailToDisplay,
        mi.MailBccDisplay,
        mi.MailCcDisplay,
        mi.MailFromDisplayName,
        mi.MailSubFolder,
        mi.MailIsFlagged,
        mi.MailFromDisplay,
        mi.Archived,
        mi.ImportDate,
        mi.ArchivedByResourceId,
        mi.ArchivedUpdateDate,
        mi.ArchivedRefType,
        mi.ArchivedRefId,
        mi.MailToEmail,
        mi.MailToDisplayName,
        mi.MailFromResourceId
FROM    MailImport AS mi
        LEFT JOIN RichTextStorage AS rts
            ON rts.RefType = 1
               AND rts.RefId = mi.MailImportId
		LEFT JOIN MailImportAttachment AS mia
			ON mi.MailImportId = mia.MailImportId
            WHERE mi.ArchivedRefType is null and mi.Archived is null and mi.OwnerResourceId is null
            GROUP BY LEFT(rts.PlainText, 255), mi.MailImportId, mi.OwnerResourceId, mi.MailDate, mi.MailDateReceived, mi.MailFromEmail, mi.MailSubject,
mi.MailPriority, mi.MailToDisplay, mi.MailBccDisplay, mi.MailCcDisplay, mi.MailFromDisplayName, mi.MailSubFolder, mi.MailIsFlagged, mi.MailFromDisplay, mi.Archived, mi.ImportDate,
mi.ArchivedByResourceId, mi.ArchivedUpdateDate, mi.ArchivedRefType, mi.ArchivedRefId, mi.MailToEmail, mi.MailToDisplayName, mi.MailFromResourceId
ORDER BY mi.MailDateReceived DESC";
            return await Db.SelectAsync<MailImportVisualizationList>(query);
        }

        /// <summary>
        /// Narrows the ownerless list to mails whose recipient display text contains one of the
        /// user's watched addresses; with no such setting it returns the plain ownerless list.
        /// </summary>
        public async Task<IEnumerable<MailImportVisualizationList>> Get(MailImportsVisualizationWatchedRequest request)
        {
            // Null is the fallback when the user has no "MailImportWatchOnMails" setting, which
            // sends control to the last return.
            string mailImportWatchMails = GetUserSetting<string>("MailImportWatchOnMails", null);
            if(!string.IsNullOrEmpty(mailImportWatchMails))
            {
                // No Amount is passed here, so every ownerless row is loaded and the limit is
                // applied only after filtering; otherwise TOP would cut rows before the address
                // match.
                var fromTo = await Get(new MailImportsVisualizationPublicRequest());

                
                string[] addresses = mailImportWatchMails.ToLower().Replace(" ", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                fromTo = fromTo.Where(x => addresses.Any(z => (x.ToDisplay??string.Empty).ToLower().Contains(z)));
                // Where keeps the query's newest-first order, so Take yields the newest n matches.
                if (request.Amount != null)
                    return fromTo.Take(request.Amount.Value);
                return fromTo;            
            }

            // Without watched addresses, Amount is passed on and applied in SQL as TOP.
            return await Get(new MailImportsVisualizationPublicRequest { Amount = request.Amount});
        }

        /// <summary>
        /// Lists unarchived, unlinked mails that are either ownerless or owned by the session user,
        /// the union of the private and ownerless lists.
        /// </summary>
        public async Task<IEnumerable<MailImportVisualizationList>> Get(MailImportsVisualizationAllRequest request)
        {
            // The parentheses around the owner test keep the OR from escaping the AND conditions
            // before it.
            var query = $@"
SELECT {(request.Amount.HasValue ? "top " + request.Amount.ToString() : "")} LEFT(rts.PlainText, 255) AS PlainText,
        ISNULL(CAST(CASE WHEN count(mia.MailImportId) > 0 THEN 1 ELSE 0 END AS BIT),0) AS HasAttachments,
	    mi.MailImportId,
        mi.OwnerResourceId,
        mi.MailDate,
        mi.MailDateReceived,
        mi.MailFromEmail,
        mi.MailSubject,
        mi.MailPriority,
        mi.MailToDisplay,
        mi.MailBccDisplay,
        mi.MailCcDisplay,
        mi.MailFromDisplayName,
        mi.MailSubFolder,
        mi.MailIsFlagged,
        mi.MailFromDisplay,
        mi.Archived,
        mi.ImportDate,
        mi.ArchivedByResourceId,
        mi.ArchivedUpdateDate,
        mi.ArchivedRefType,
        mi.ArchivedRefId,
        mi.MailToEmail,
        mi.MailToDisplayName,
        mi.MailFromResourceId
FROM    MailImport AS mi
        LEFT JOIN RichTextStorage AS rts
            ON rts.RefType = 1
               AND rts.RefId = mi.MailImportId
		LEFT JOIN MailImportAttachment AS mia
			ON mi.MailImportId = mia.MailImportId
            WHERE mi.ArchivedRefType is null and mi.Archived is null and (mi.OwnerResourceId is null or mi.OwnerResourceId = {UserSession.UserId})
            GROUP BY LEFT(rts.PlainText, 255), mi.MailImportId, mi.OwnerResourceId, mi.MailDate, mi.MailDateReceived, mi.MailFromEmail, mi.MailSubject,
mi.MailPriority, mi.MailToDisplay, mi.MailBccDisplay, mi.MailCcDisplay, mi.MailFromDisplayName, mi.MailSubFolder, mi.MailIsFlagged, mi.MailFromDisplay, mi.Archived, mi.ImportDate,
mi.ArchivedByResourceId, mi.ArchivedUpdateDate, mi.ArchivedRefType, mi.ArchivedRefId, mi.MailToEmail, mi.MailToDisplayName, mi.MailFromResourceId
ORDER BY mi.MailDateReceived DESC";

            return await Db.SelectAsync<MailImportVisualizationList>(query);
        }

        /// <summary>
        /// Lists archived history: mails with a non-null Archived value but no reference link,
        /// ownerless or owned by the session user.
        /// </summary>
        public async Task<IEnumerable<MailImportVisualizationList>> Get(MailImportsVisualizationHistoryRequest request)
        {
            // Differs from the combined list only in testing Archived is not null instead of is
            // null.
            var query = $@"
SELECT {(request.Amount.HasValue ? "top " + request.Amount.ToString() : "")} LEFT(rts.PlainText, 255) AS PlainText,
        ISNULL(CAST(CASE WHEN count(mia.MailImportId) > 0 THEN 1 ELSE 0 END AS BIT),0) AS HasAttachments,
	    mi.MailImportId,
        mi.OwnerResourceId,
        mi.MailDate,
        mi.MailDateReceived,
        mi.MailFromEmail,
        mi.MailSubject,
        mi.MailPriority,
        mi.MailToDisplay,
        mi.MailBccDisplay,
        mi.MailCcDisplay,
        mi.MailFromDisplayName,
        mi.MailSubFolder,
        mi.MailIsFlagged,
        mi.MailFromDisplay,
        mi.Archived,
        mi.ImportDate,
        mi.ArchivedByResourceId,
        mi.ArchivedUpdateDate,
        mi.ArchivedRefType,
        mi.ArchivedRefId,
        mi.MailToEmail,
        mi.MailToDisplayName,
        mi.MailFromResourceId
FROM    MailImport AS mi
        LEFT JOIN RichTextStorage AS rts
            ON rts.RefType = 1
               AND rts.RefId = mi.MailImportId
		LEFT JOIN MailImportAttachment AS mia
			ON mi.MailImportId = mia.MailImportId
            WHERE mi.ArchivedRefType is null and mi.Archived is not null and (mi.OwnerResourceId is null or mi.OwnerResourceId = {UserSession.UserId})
            GROUP BY LEFT(rts.PlainText, 255), mi.MailImportId, mi.OwnerResourceId, mi.MailDate, mi.MailDateReceived, mi.MailFromEmail, mi.MailSubject,
mi.MailPriority, mi.MailToDisplay, mi.MailBccDisplay, mi.MailCcDisplay, mi.MailFromDisplayName, mi.MailSubFolder, mi.MailIsFlagged, mi.MailFromDisplay, mi.Archived, mi.ImportDate,
mi.ArchivedByResourceId, mi.ArchivedUpdateDate, mi.ArchivedRefType, mi.ArchivedRefId, mi.MailToEmail, mi.MailToDisplayName, mi.MailFromResourceId
ORDER BY mi.MailDateReceived DESC";

            return await Db.SelectAsync<MailImportVisualizationList>(query);
        }

        /// <summary>
        /// Fetches one mail by id; there is no Amount, so the TOP slot holds an empty string.
        /// </summary>
        public async Task<IEnumerable<MailImportVisualizationList>> Get(MailImportVisualizationRequest request)
        {
            // Grouping includes the plain-text prefix, so a mail with more than one matching
            // RichTextStorage row comes back as several rows, and an unknown id gives an empty
            // sequence.
            var query = $@"
SELECT {""} LEFT(rts.PlainText, 255) AS PlainText,
        ISNULL(CAST(CASE WHEN count(mia.MailImportId) > 0 THEN 1 ELSE 0 END AS BIT),0) AS HasAttachments,
	    mi.MailImportId,
        mi.OwnerResourceId,
        mi.MailDate,
        mi.MailDateReceived,
        mi.MailFromEmail,
        mi.MailSubject,
        mi.MailPriority,
        mi.MailToDisplay,
        mi.MailBccDisplay,
        mi.MailCcDisplay,
        mi.MailFromDisplayName,
        mi.MailSubFolder,
        mi.MailIsFlagged,
        mi.MailFromDisplay,
        mi.Archived,
        mi.ImportDate,
        mi.ArchivedByResourceId,
        mi.ArchivedUpdateDate,
        mi.ArchivedRefType,
        mi.ArchivedRefId,
        mi.MailToEmail,
        mi.MailToDisplayName,
        mi.MailFromResourceId
FROM    MailImport AS mi
        LEFT JOIN RichTextStorage AS rts
            ON rts.RefType = 1
               AND rts.RefId = mi.MailImportId
		LEFT JOIN MailImportAttachment AS mia
			ON mi.MailImportId = mia.MailImportId
            WHERE mi.MailImportId = {request.Id}
            GROUP BY LEFT(rts.PlainText, 255), mi.MailImportId, mi.OwnerResourceId, mi.MailDate, mi.MailDateReceived, mi.MailFromEmail, mi.MailSubject,
mi.MailPriority, mi.MailToDisplay, mi.MailBccDisplay, mi.MailCcDisplay, mi.MailFromDisplayName, mi.MailSubFolder, mi.MailIsFlagged, mi.MailFromDisplay, mi.Archived, mi.ImportDate,
mi.ArchivedByResourceId, mi.ArchivedUpdateDate, mi.ArchivedRefType, mi.ArchivedRefId, mi.MailToEmail, mi.MailToDisplayName, mi.MailFromResourceId
ORDER BY mi.MailDateReceived DESC";
            // The caller gets a sequence and must take the single row from it.
            return await Db.SelectAsync<MailImportVisualizationList>(query);
        }
    }
}
