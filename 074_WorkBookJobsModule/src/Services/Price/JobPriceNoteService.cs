/*
 * Serves job price notes and the reusable note templates for them. The note reads build on a
 * shared job query that is joined down through the job's price to its notes. Each note write first
 * resolves a CanEditJobPriceRequest for the affected price, then checks alignment and page-break
 * codes against the enum lists, replacing invalid values before saving. Template saves are limited
 * to employees whose record has the template-saving flag.
 */
using System.Threading.Tasks;
using ServiceStack;
using System;
using System.Data;
using ServiceStack.OrmLite;
using System.Linq;
using System.Collections.Generic;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;

using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

using WorkBook.Shared.Constants;

namespace WorkBook.Jobs.Module.Services.Price
{
    /// <summary>
    /// Every operation below needs an authenticated session, and Put(TemplateNotes) also needs the
    /// Employee role.
    /// </summary>
    [Authenticate]
    class JobPriceNoteService : WorkBookService
    {
        public async Task<JobPriceNote> Get(JobPriceNoteRequest request)
        {          
            // The resolved job query is the base that the price and note joins are added to, so
            // any filtering it already carries also limits which notes are returned.
            var jobQurey = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            jobQurey.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
            jobQurey.Join<JobPrice, JobPriceNote>((jp, jpa) => jp.Id == jpa.PriceId);
            jobQurey.Where<JobPriceNote>(x => x.Id == request.Id);

            // OrmLite's SingleAsync gives null rather than throwing when the note id does not
            // match.
            return await Db.SingleAsync<JobPriceNote>(jobQurey);
        }

        /// <summary>
        /// Same joins as the single read, but filtered on the price, so all notes of one price come
        /// back.
        /// </summary>
        public async Task<List<JobPriceNote>> Get(JobPriceNotesRequest request)
        {            
            var jobQurey = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            jobQurey.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
            jobQurey.Join<JobPrice, JobPriceNote>((jp, jpa) => jp.Id == jpa.PriceId);
            jobQurey.Where<JobPrice>(x => x.Id == request.PriceId);

            return await Db.SelectAsync<JobPriceNote>(jobQurey);
        }

        public async Task<JobPriceNote> Patch(JobPriceNoteRequest request)
        {
            // The permission checks use the note's current and original PriceId, so the user must be
            // allowed to edit both prices before the patch is applied.
            var po = await this.PatchObject<JobPriceNote>(_userSessionProvider, request.Patch);

            //Check user is allowed to edit job price
            await ResolveAsync(new CanEditJobPriceRequest { Id = po.Current.PriceId });
            // Moving a note to another price also needs edit rights on the price it is leaving.
            if (po.Changed(x => x.PriceId))
                await ResolveAsync(new CanEditJobPriceRequest { Id = po.Original.PriceId });

            #region Check allignment
            
            // The value is checked only when the patch changes it; an invalid new value reverts to
            // the stored one if that is still listed, and otherwise falls back to Left.
            if (po.Changed(x => x.TextAllignment) == true)
            {
                var allignements = await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.JobPriceNoteAllignType });

                //Check allignement is valid
                if (allignements.Find(e => e.Value == po.Current.TextAllignment) == null)
                {
                    // revert or default
                    if (allignements.Find(e => e.Value == po.Original.TextAllignment) != null)
                        po.Current.TextAllignment = po.Original.TextAllignment;
                    else
                        po.Current.TextAllignment = (int)JobPriceNoteAllignTypeEnum.Left;
                }
            }
            
            #endregion

            #region Check note page break
            
            // Same revert-or-default rule as alignment, with EnumValueCheck testing membership and
            // PageBreakDefault as the fallback.
            if (po.Changed(x => x.NotePageBreak) == true && EnumValueCheck(WBEnumsEnum.JobPriceNotePageBreakType, po.Current.NotePageBreak) == false)
            {
                // revert or default
                if (EnumValueCheck(WBEnumsEnum.JobPriceNotePageBreakType, po.Original.NotePageBreak))
                    po.Current.NotePageBreak = po.Original.NotePageBreak;
                else
                    po.Current.NotePageBreak = (int)JobPriceNotePageBreakEnum.PageBreakDefault;
            }

            #endregion
            
            // The corrected Current values are what Execute writes.
            return await po.Execute();
        }

        public async Task<JobPriceNote> Put(JobPriceNote request)
        {
            //Check user is allowed to edit job price
            await ResolveAsync(new CanEditJobPriceRequest { Id = request.PriceId });

            #region Add number to job note

            // Numbers run per price. With existing notes numbered 1, 2 and 5, the new note gets 6;
            // a price with no notes starts at 1.
            if ((await Db.SelectAsync<JobPriceNote>(y => y.PriceId == request.PriceId)).Count > 0)
            {
                // jobNote is the same object as request, so the number is set on the request
                // itself.
                var jobNote = request;
                jobNote.Number = (await Db.SelectAsync<JobPriceNote>(y => y.PriceId == request.PriceId)).Max(x => x.Number) + 1;
            }
            else
            {
                request.Number = 1;
            }

            #endregion

            #region Check allignment

            // Default is accepted without a lookup; any other value must appear in the alignment
            // enum list.
            if (request.TextAllignment != (int)JobPriceNoteAllignTypeEnum.Default)
            {
                var allignements = await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.JobPriceNoteAllignType });

                //Check allignement is valid
                if (allignements.Find(e => e.Value == request.TextAllignment) == null)
                {
                    // An invalid alignment becomes Default here, not Left as Patch does.
                    request.TextAllignment = (int)JobPriceNoteAllignTypeEnum.Default;
                }
            }

            #endregion

            #region Check note page break

            // Page-break codes other than PageBreakDefault must pass EnumValueCheck, or they are
            // reset to PageBreakDefault.
            if (request.NotePageBreak != (int)JobPriceNotePageBreakEnum.PageBreakDefault && EnumValueCheck(WBEnumsEnum.JobPriceNotePageBreakType, request.NotePageBreak) == false)
            {
                request.NotePageBreak = (int)JobPriceNotePageBreakEnum.PageBreakDefault;
            }
            
            #endregion

            var defaults = new JobPriceNote
            {
                TextAllignment = (int)JobPriceNoteAllignTypeEnum.Left
            };

            // PopulateWithNonDefaultValues copies only request properties that are not their
            // type's default value. If TextAllignment holds the int default, Left stays in place.
            defaults.PopulateWithNonDefaultValues(request);

            // Passing true makes InsertAsync return the new identity, which is then used to
            // re-read the stored row.
            var id = await Db.InsertAsync(defaults, true);

            return await Db.SingleByIdAsync<JobPriceNote>(id);
        }

        public async Task<bool> Delete(JobPriceNoteRequest request)
        {
            //Check item exists
            var dbObject = await Db.SingleByIdAsync<JobPriceNote>(request.Id);
            // A missing note raises a message exception before any permission check runs.
            if (dbObject == null)
                throw MessageException(MessageEnum.DELETE_JOBPRICENOTEHASBEENDELTED);
            
            //Check user is allowed to edit price
            await ResolveAsync(new CanEditJobPriceRequest { Id = dbObject.PriceId });

            //Delete item from database
            await Db.DeleteByIdAsync<JobPriceNote>(request.Id);

            return true;
        }

        public async Task<IEnumerable<TemplateNotes>> Get(JobPriceNoteTemplatesRequest request)
        {
            // Only job price note templates with a non-null Description and a non-empty Headline
            // are listed. Ordering by SortIndex, then Headline, runs in memory on the fetched
            // rows.
            var templates = (await Db.SelectAsync<TemplateNotes>(x => x.TextType == (int)TemplateNoteTextTypeEnum.JobPriceNote && x.Description != null && x.Headline != null && x.Headline != string.Empty ))
                            .OrderBy(y => y.SortIndex)
                            .ThenBy(z => z.Headline);

            return templates;
        }

        [RequiredRole(Roles.Employee)]
        public async Task<TemplateNotes> Put(TemplateNotes request)
        {
            // The Employee role alone is not enough; the user's Employee row must also have
            // AllowSaveNewJobTemplates set.
            if (!await Db.ExistsAsync<Employee>(x => x.Id == UserSession.UserId && x.AllowSaveNewJobTemplates == true))
                throw MessageException(MessageEnum.WARNING_NOT_AUTHORISED);

            // The text type is forced whatever the client sent, so the template always belongs to
            // the job price note list.
            request.TextType = (int)TemplateNoteTextTypeEnum.JobPriceNote;

            var sortNumberQuery = Db.From<TemplateNotes>();
            sortNumberQuery.Where(x => x.TextType == request.TextType);
            // Takes the highest SortIndex among templates of this type. Max over nullable values
            // gives null when there are no rows or every index is null.
            int? sortNumber = (await Db.SelectAsync<TemplateNotes>(sortNumberQuery)).Max(x => x.SortIndex) ?? default(int?);

            // With no usable index found, the template gets SortIndex 1.
            if (sortNumber == null)
                sortNumber = 1;

            request.EmployeeId = UserSession.UserId;
            request.SortIndex = sortNumber;

            // An empty Description keeps the template from being dropped by the Description !=
            // null filter in the template list.
            if (string.IsNullOrEmpty(request.Description))
                request.Description = string.Empty;
            
            // The template is saved with the current user as EmployeeId and is returned as read
            // back from the database.
            var id = await Db.InsertAsync(request, true);

            return await Db.SingleByIdAsync<TemplateNotes>(id);
        }
    }
}
