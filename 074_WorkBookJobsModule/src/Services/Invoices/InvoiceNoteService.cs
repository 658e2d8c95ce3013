/*
 * Serves read, create, update and delete calls for notes attached to invoices, stored as
 * InvoiceNote rows keyed by invoice id and note id. Each handler first resolves the parent invoice
 * through InvoiceRequest; the Get handlers and Delete then run a job access check on its JobId
 * before querying. Invoices whose Status is at or above Winning are treated as locked: new notes
 * are forced hidden, patches may neither change Show nor leave it set, and visible notes cannot be
 * deleted. Post turns a full note into a patch dictionary and hands it to Patch, so both paths
 * share the same lock and alignment rules.
 */
namespace WorkBook.Jobs.Module.Services.Invoices
{
    using ServiceStack;
    using ServiceStack.OrmLite;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using WorkBook.RestEngine;
    using WorkBook.RestEngine.Patching;
    using WorkBook.RestEngine.Shared.Authentication;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
    using WorkBook.Shared.ServiceModel.Requests.Job;
    using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;

    /// <summary>
    /// Callers need an authenticated session with the Employee role; job-level access is checked
    /// per call on top of this.
    /// </summary>
    [Authenticate]
    [RequiredRole(Roles.Employee)]
    internal class InvoiceNoteService : WorkBookService
    {
        /// <summary>
        /// Filters on both Id and InvoiceId, so a note id paired with another invoice's id matches
        /// no row instead of returning that other invoice's note.
        /// </summary>
        public async Task<InvoiceNote> Get(InvoiceNoteRequest request)
        {
            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "Comment Id must be larger then 0");
            }

            if (request.InvoiceId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.InvoiceId), request.InvoiceId, "Invoice Id must be larger then 0");
            }

            // The invoice is resolved first because its JobId feeds the access check; that check's
            // result is discarded, so it can stop the call only by throwing.
            var invoice = await ResolveAsync(new InvoiceRequest()
            {
                Id = request.InvoiceId
            });

            if (invoice is null)
            {
                throw MessageException(MessageEnum.AMessageExplaningWhatWentWrongCouldNotFindTheRequestedInvoice);
            }

            await ResolveAsync(new JobAccessCheckRequest()
            {
                Id = invoice.JobId
            });

            var result = await this.Db.SingleAsync(Db
                .From<InvoiceNote>()
                .Where<InvoiceNote>(x => x.InvoiceId == request.InvoiceId && x.Id == request.Id));

            return result;
        }

        public async Task<List<InvoiceNote>> Get(InvoiceNotesRequest request)
        {
            if (request.InvoiceId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.InvoiceId), request.InvoiceId, "Invoice Id must be larger then 0");
            }

            var invoice = await ResolveAsync(new InvoiceRequest()
            {
                Id = request.InvoiceId
            });

            if (invoice is null)
            {
                throw MessageException(MessageEnum.AMessageExplaningWhatWentWrongCouldNotFindTheRequestedInvoice);
            }

            await ResolveAsync(new JobAccessCheckRequest()
            {
                Id = invoice.JobId
            });

            // Rows are ordered by Number, the per-invoice sequence that Put assigns.
            var result = await this.Db.SelectAsync(Db
                .From<InvoiceNote>()
                .Where<InvoiceNote>(x => x.InvoiceId == request.InvoiceId)
                .OrderBy<InvoiceNote>(x => x.Number));

            return result;
        }

        public async Task<InvoiceNote> Put(InvoiceNote request)
        {
            var invoice = await ResolveAsync(new InvoiceRequest()
            {
                Id = request.InvoiceId
            });

            if (invoice is null)
            {
                throw MessageException(MessageEnum.YouAreTryingToViewAResourceThatYouAreNotAllowedToView);
            }

            // A missing, zero or already used Number is replaced by the highest Number on the
            // invoice plus one. Example: notes numbered 1, 2 and 5 with a requested 2 give 6. With
            // no notes, Max over the nullable values is null, GetValueOrDefault turns it into 0,
            // and the note gets 1.
            if (request.Number <= 0 || await Db.ExistsAsync<InvoiceNote>(n => n.InvoiceId == request.InvoiceId && n.Number == request.Number))
            {
                var invoiceNotes = await Db.SelectAsync<InvoiceNote>(n => n.InvoiceId == request.InvoiceId);

                request.Number = invoiceNotes.Max(n => n?.Number).GetValueOrDefault() + 1;
            }

            // An alignment that is not a listed InvoiceNoteTextAlignment value falls back to Left
            // instead of failing the insert.
            if (!EnumValueCheck(WBEnumsEnum.InvoiceNoteTextAlignment, request.TextAllignment))
            {
                request.TextAllignment = (int)InvoiceNoteTextAllignment.Left;
            }

            // On a locked invoice a new note is always stored hidden, whatever Show the caller
            // sent.
            if (invoice.Status >= (int)InvoiceStatus.Winning)
            {
                request.Show = false;
            }

            // Only the request's non-default property values are copied onto a fresh object, so
            // unset fields keep the InvoiceNote defaults.
            var dbObject = new InvoiceNote().PopulateWithNonDefaultValues(request);

            // The identity returned by the insert is used to re-read the row, so the caller gets
            // the stored values.
            var id = (int)await this.Db.InsertAsync(dbObject, selectIdentity: true);

            return await this.Db.SingleByIdAsync<InvoiceNote>(id);
        }

        public async Task<InvoiceNote> Post(InvoiceNote request)
        {
            // The whole submitted note becomes a patch dictionary, so a full update goes through
            // the same checks as a partial one.
            return await Patch(new InvoiceNotePatchRequest()
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        public async Task<InvoiceNote> Patch(InvoiceNotePatchRequest request)
        {
            // The checks below compare the Original and Current states held by the patch object
            // and may adjust Current before Execute is called.
            var po = await this.PatchObject<InvoiceNote>(_userSessionProvider, request.Patch);

            var invoice = await ResolveAsync(new InvoiceRequest()
            {
                Id = po.Current.InvoiceId
            });

            if (invoice is null)
            {
                throw MessageException(MessageEnum.YouAreTryingToViewAResourceThatYouAreNotAllowedToView);
            }

            // Once locked, a patch fails both when it touches Show and when the resulting note
            // would still be visible, so a note already visible at lock time cannot be patched at
            // all.
            if (invoice.Status >= (int)InvoiceStatus.Winning)
            {
                if (po.Changed(x => x.Show))
                {
                    throw MessageException(MessageEnum.TheVisibilityOfInvoiceNotesCanNotBeChangedAfterAnInvoiceHasBeenLocked);
                }

                if (po.Current.Show)
                {
                    throw MessageException(MessageEnum.AnInvoiceNoteIsMarkedAsVisibleToSupplierWhileTheInvoiceIsLocked);
                }
            }

            if (po.Changed(x => x.TextAllignment))
            {
                var allignmentValues = await ResolveAsync(new WBEnumRequest()
                {
                    Id = WBEnumsEnum.InvoiceNoteTextAlignment
                });

                // An invalid new alignment is quietly corrected rather than rejected. Example:
                // stored value valid, patch sends an unknown value, result keeps the stored value;
                // if the stored value is also unknown, the note gets Left.
                if (allignmentValues.Find(e => e.Value == po.Current.TextAllignment) is null)
                {
                    if (allignmentValues.Find(e => e.Value == po.Original.TextAllignment) is not null)
                    {
                        po.Current.TextAllignment = po.Original.TextAllignment;
                    }
                    else
                    {
                        po.Current.TextAllignment = (int)InvoiceNoteTextAllignment.Left;
                    }
                }
            }

            return await po.Execute();
        }

        public async Task<bool> Delete(InvoiceNote request)
        {
            // Check if invoice is locked for editing
            var invoice = await ResolveAsync(new InvoiceRequest()
            {
                Id = request.InvoiceId
            });

            if (invoice is null)
            {
                throw MessageException(MessageEnum.AMessageExplaningWhatWentWrongCouldNotFindTheRequestedInvoice);
            }
            await ResolveAsync(new JobAccessCheckRequest()
            {
                Id = invoice.JobId
            });
            // Hidden notes on a locked invoice can still be deleted; only a visible one blocks the
            // delete. The note is re-read through Get, which repeats the invoice lookup and access
            // check.
            if (invoice.Status >= (int)InvoiceStatus.Winning)
            {
                var currentNote = await Get(new InvoiceNoteRequest()
                {
                    Id = request.Id,
                    InvoiceId = request.InvoiceId
                });

                if (currentNote.Show)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.VisibleInvoiceNotesCanNotBeDeletedAfterAnInvoiceHasBeenLocked),
                    MessageEnum.VisibleInvoiceNotesCanNotBeDeletedAfterAnInvoiceHasBeenLocked);
                }
            }

            // Matching on both ids keeps the delete within the named invoice; true is returned
            // whatever number of rows matched.
            await this.Db.DeleteAsync<InvoiceNote>(x => x.InvoiceId == request.InvoiceId && x.Id == request.Id);

            return true;
        }

        /// <summary>
        /// Uses a stricter lock test than the Winning threshold above: the invoice is editable only
        /// while Status is Open and Number is null. It reads the invoice straight from the database
        /// and signals failures with argument exceptions rather than message exceptions.
        /// </summary>
        private async Task CheckInvoiceStatus(int invoiceId)
        {
            if (invoiceId <= 0)
            {
                throw new ArgumentOutOfRangeException("InvoiceId", invoiceId, "InvoiceId must be larger then 0");
            }

            var invoice = await this.Db.SingleByIdAsync<Invoice>(invoiceId);

            if (invoice is null)
            {
                throw new ArgumentOutOfRangeException("InvoiceId", invoiceId, "An invoice with the specified invoice id does not exist");
            }

            await ResolveAsync(new JobAccessCheckRequest()
            {
                Id = invoice.JobId
            });

            if (invoice.Status != (int)InvoiceStatus.Open || invoice.Number != null)
            {
                throw new ArgumentException("The invoice specified is locked for editing", "InvoiceId");
            }
        }
    }
}
