/*
 * Exposes authenticated endpoints to read, create, update and delete external reference setups and
 * the external reference rows that tie an internal id to an external key under one setup. Reads
 * build OrmLite SQL expressions through two private filter builders and return either distinct ids
 * or full rows; the single and array overloads funnel into the plural-request overload. Writes run
 * their checks and database changes inside CreateTransactionAsync and send a channel notification
 * only after that call returns, so a thrown validation error sends nothing. Cross-table checks go
 * through the shared logic instance built in the constructor. The change endpoint picks create,
 * patch or delete and calls the other write methods to do it.
 */
using Microsoft.Extensions.Logging.Abstractions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

namespace WorkBook.Core.Module.Services;
[Authenticate]
public class ExternalReferenceService : WorkBookService
{
    /// <summary>
    /// Shared by every write path and by the key validators; built once per service instance in the
    /// constructor.
    /// </summary>
    private readonly IExternalReferenceLogic _externalReferenceLogic;
    public ExternalReferenceService()
    {
        // The context and logic are built over the base service's connector and resolver, so
        // validation reads use the same database source as this service.
        IExternalReferenceDbContext context = new ExternalReferenceDbContext(_dbConnector);
        _externalReferenceLogic = new ExternalReferenceLogic(_workbookResolver, context, this.GetLogger<ExternalReferenceLogic>());
    }

    #region external reference setup

    #region get
    /// <summary>
    /// Get External Reference Setup Ids
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<int>> Get(ExternalReferencesSetupFilterRequest request)
    {
        // Only the Id column is selected and made distinct, so callers get ids without loading
        // whole setup rows.
        var q = GetExternalReferenceSetupFilter(request);
        return (await Db.ColumnDistinctAsync<int>(q.Select(x => x.Id))).ToList();
    }
    /// <summary>
    /// Get for ExternalReferenceSetupRequest
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<ExternalReferenceSetup> Get(ExternalReferenceSetupRequest request)
    {
        // The single request is wrapped in a one-element array, so the list overload does the
        // work; the one id yields that setup or null when it does not exist.
        return (await Get([request])).SingleOrDefault();
    }
    /// <summary>
    /// Get for an array of ExternalReferenceSetupRequest
    /// </summary>
    /// <param name="requests"></param>
    /// <returns></returns>
    public async Task<List<ExternalReferenceSetup>> Get(ExternalReferenceSetupRequest[] requests)
    {
        // Collects the requested ids into one plural request so the whole batch is read with a
        // single query instead of one per id.
        ExternalReferencesSetupRequest req = new ExternalReferencesSetupRequest
        {
            Ids = requests.Select(x => x.Id).ToList()
        };
        return await Get(req);
    }
    /// <summary>
    /// Get for ExternalReferencesSetupRequest
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<ExternalReferenceSetup>> Get(ExternalReferencesSetupRequest request)
    {
        // Applies the same ReferenceType and Ids filters as the id-only query, but returns full
        // rows.
        return await Db.WBSelectAsync(GetExternalReferenceSetupFilter(request));
    }
    #endregion
    #region usage
    /// <summary>
    /// Get External Reference Setup Ids that are used
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<int>> Get(ExternalReferenceUsedSetupRequest request)
    {
        // Returns each setup id that at least one external reference points to, so a setup missing
        // from this list has no references yet.
        return (await Db.ColumnDistinctAsync<int>(Db.From<ExternalReference>().GroupBy(x => x.ExternalReferenceSetupId).Select(x => x.ExternalReferenceSetupId))).ToList();
    }
    #endregion
    #region put
    /// <summary>
    /// Create a new External Reference Setup
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<ExternalReferenceSetup> Put(ExternalReferenceSetup request)
    {
        // Settings access is checked before the transaction opens, so a caller without access
        // causes no database work.
        await CheckAccessToSettings((int?)null, true);
        int id = await CreateTransactionAsync(async () =>
        {
            await _externalReferenceLogic.ValidateExternalReferenceSetup(request);
            // The reference type has to match an existing enum value; a null result from the
            // resolver means it is unknown, and the throw rolls the transaction back before the
            // insert.
            if (await ResolveAsync(new WBEnumSingleRequest { Id = WBEnumsEnum.dbo_ClientData_ReferenceType_, Value = request.ReferenceType }) == null)
            {
                throw new WorkBookServerException("ReferenceType does not exist.");
            }

            // The second argument asks OrmLite for the generated identity, which comes back as a
            // long and is narrowed to int here.
            var newId = (int)await Db.InsertAsync(request, true);
            return newId;
        });
        this.SendToChannel(new ExternalReferenceSetupNotification() { Id = id, ReferenceType = request.ReferenceType, Type = NotificationType.Save });
        // The row is read back after commit so the caller sees the stored values, including
        // anything the database filled in.
        return await Db.SingleByIdAsync<ExternalReferenceSetup>(id);
    }
    #endregion
    #region patch

    /// <summary>
    /// Update an existing External Reference Setup
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<ExternalReferenceSetup> Patch(ExternalReferenceSetupPatchRequest request)
    {
        var changedRecord = await CreateTransactionAsync(async () =>
        {
            // The patch object holds the current state with the patch applied; Changed compares it
            // field by field, and nothing is written until Execute.
            var po = await this.PatchObject<ExternalReferenceSetup>(_userSessionProvider, request.Patch);
            await CheckAccessToSettings((int?)null, true);

            // The setup is revalidated only when Name or RegexValidation change, so patches to
            // other fields skip that cost.
            if (po.Changed(x => x.Name) || po.Changed(x => x.RegexValidation))
            {
                await _externalReferenceLogic.ValidateExternalReferenceSetup(po.Current);
            }

            if (po.Changed(x => x.ReferenceType))
            {
                if (await ResolveAsync(new WBEnumSingleRequest { Id = WBEnumsEnum.dbo_ClientData_ReferenceType_, Value = po.Current.ReferenceType }) == null)
                {
                    throw new WorkBookServerException("ReferenceType does not exist.");
                }

                // A setup that already has references cannot change its reference type; for
                // example, if setup 5 has one reference row, patching its type throws the
                // duplicate message and the transaction rolls back.
                var check = Db.From<ExternalReference>().Where(x => x.ExternalReferenceSetupId == po.Current.Id);
                if (await Db.ExistsAsync(check))
                {
                    throw MessageException(MessageEnum.DuplicateEr_, []);
                }
            }

            return await po.Execute();
        });

        // No Type is set on this notification, unlike the save and delete ones, so it carries that
        // property's default value.
        this.SendToChannel(new ExternalReferenceSetupNotification() { Id = changedRecord.Id, ReferenceType = changedRecord.ReferenceType });

        return changedRecord;
    }
    #endregion
    #region delete
    /// <summary>
    /// Delete an existing External Reference Setup
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<bool> Delete(ExternalReferenceDeleteSetupRequest request)
    {
        await CheckAccessToSettings((int?)null, true);
        var result = await CreateTransactionAsync(async () =>
        {
            // Deleting an id that does not exist returns true without error, and the delete
            // notification is still sent afterwards.
            var rec = await Db.SingleByIdAsync<ExternalReferenceSetup>(request.Id);
            if (rec == null)
            {
                return true;
            }

            var q = Db.From<ExternalReference>().Where(x => x.ExternalReferenceSetupId == rec.Id);
            // Without Accept, a setup that is in use is refused; with Accept, its references are
            // removed along with it.
            if (!request.Accept && await Db.ExistsAsync(q))
            {
                throw MessageException(MessageEnum.DeleteExternalReferenceSetup_ErrorUsed_);
            }

            // Child references are removed before the setup row, so no reference is left pointing
            // at a setup id that is gone.
            await Db.DeleteAsync<ExternalReference>(x => x.ExternalReferenceSetupId == request.Id);
            await Db.DeleteByIdAsync<ExternalReferenceSetup>(request.Id);

            return true;
        });
        this.SendToChannel(new ExternalReferenceSetupNotification() { Id = request.Id, Type = NotificationType.Delete });

        return result;
    }
    #endregion
    #endregion

    #region external reference
    #region get
    /// <summary>
    /// Returns only the distinct reference ids matched by the filter, not the rows themselves.
    /// </summary>
    public async Task<List<int>> Get(ExternalReferenceFilterRequest request)
    {
        var q = GetExternalReferenceFilter(request);
        return (await Db.ColumnDistinctAsync<int>(q.Select(x => x.Id))).ToList();
    }
    /// <summary>
    /// Get External Reference for request with an explicit id
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<ExternalReference> Get(ExternalReferenceRequest request)
    {
        // The one request is wrapped in an array and passed to the array overload, which builds
        // the plural request.
        return (await Get([request])).SingleOrDefault();
    }
    /// <summary>
    /// Get External Reference for an array of request with explicit ids
    /// </summary>
    /// <param name="requests"></param>
    /// <returns></returns>
    public async Task<List<ExternalReference>> Get(ExternalReferenceRequest[] requests)
    {
        // Gathers the requested ids into a single plural request handed to the list overload
        // below.
        ExternalReferencesRequest req = new ExternalReferencesRequest
        {
            Ids = requests.Select(x => x.Id).ToList()
        };
        return await Get(req);
    }
    /// <summary>
    /// Rows are selected with the shared reference filter, which applies ReferenceType, InternalIds
    /// and ExternalIds when they are set.
    /// </summary>
    public async Task<List<ExternalReference>> Get(ExternalReferencesRequest request)
    {
        return await Db.WBSelectAsync(GetExternalReferenceFilter(request));
    }
    #endregion
    #region post
    /// <summary>
    /// Change an external reference setup. This is a delete, update or create operation
    /// </summary>
    /// <param name="request"></param>
    /// <returns>When an external reference object is returned, the request resulted in an update or insert. Otherwise a null object means it was a delete</returns>
    public async Task<ExternalReference> Post(ExternalReferenceChangeRequest request)
    {
        // The whole decision and the write it triggers run inside one transaction call, so the
        // lookup and the change are made together.
        return await CreateTransactionAsync(async () =>
        {
            ExternalReference changedRecord = null;
            // Without an id, the target row is found by the pair of setup id and internal id; for
            // example, setup 3 with internal id 42 and key "ABC" inserts a row when none exists,
            // or patches the existing row's key.
            if (!request.Id.HasValue)
            {
                var q = Db.From<ExternalReference>().Where(x => x.ExternalReferenceSetupId == request.ExternalReferenceSetupId && x.InternalId == request.InternalId);
                var er = await Db.SingleAsync(q);

                if (er == null)
                {
                    // An empty key with no existing row means there is nothing to store, so null
                    // is returned and nothing is written.
                    if (string.IsNullOrWhiteSpace(request.ExternalKey))
                    {
                        // empty value for new record... ignore
                        return changedRecord;
                    }

                    // Creation goes through Put so the internal id check, regex check, uniqueness
                    // check and save notification all apply.
                    return await Put(new ExternalReference
                    {
                        ExternalReferenceSetupId = request.ExternalReferenceSetupId,
                        InternalId = request.InternalId,
                        ExternalKey = request.ExternalKey
                    });
                }
                else
                {
                    // An empty key against an existing row means the reference is removed; the
                    // caller gets null to tell a delete from an update.
                    if (string.IsNullOrWhiteSpace(request.ExternalKey))
                    {
                        await Delete(new ExternalReferenceDeleteRequest
                        {
                            Id = er.Id
                        });

                        return changedRecord;
                    }
                    else
                    {
                        // make it a patch now that we have an id
                        request.Id = er.Id;
                        // InternalId and ExternalReferenceSetupId are removed from the patch so
                        // the located row keeps its owner and setup, and only fields such as the
                        // key change.
                        var dict = CreatePatchDictionary(request, false);
                        dict.TryRemove("InternalId", out _);
                        dict.TryRemove("ExternalReferenceSetupId", out _);
                        return await Patch(new ExternalReferencePatchRequest { Patch = dict });
                    }
                }
            }
            else
            {
                // With an explicit id, an empty key deletes that row and returns null, the same as
                // in the lookup branch.
                if (string.IsNullOrWhiteSpace(request.ExternalKey))
                {
                    await Delete(new ExternalReferenceDeleteRequest
                    {
                        Id = request.Id.Value
                    });

                    return changedRecord;
                }
                else
                {
                    // The same two owner fields are removed, so a change request with an id can
                    // change the key but not move the row to another owner or setup.
                    var dict = CreatePatchDictionary(request, false);
                    dict.TryRemove("InternalId", out _);
                    dict.TryRemove("ExternalReferenceSetupId", out _);
                    return await Patch(new ExternalReferencePatchRequest { Patch = dict });
                }
            }
        });
    }
    #endregion
    #region put
    /// <summary>
    /// Create a new External Reference
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<ExternalReference> Put(ExternalReference request)
    {
        // The key is checked before the transaction opens, so an empty or whitespace key fails
        // without touching the database.
        if (string.IsNullOrWhiteSpace(request.ExternalKey))
        {
            throw new WorkBookServerException("ExternalKey has to be provided.");
        }

        int id = await CreateTransactionAsync(async () =>
        {
            // The internal id has to be valid for the chosen setup before any key checks run.
            if (!await _externalReferenceLogic.IsInternalIdValid(request.InternalId, request.ExternalReferenceSetupId))
            {
                throw new WorkBookServerException("Invalid InternalId");
            }

            // Applies the setup's regex and, for unique setups, the duplicate check before the
            // insert.
            await validateExternalKey(request);

            // The generated identity comes back as a long and is narrowed to int for the
            // notification and the read-back below.
            var newId = (int)await Db.InsertAsync(request, true);
            return newId;
        });
        this.SendToChannel(new ExternalReferenceNotification() { Id = id, ExternalReferenceSetupId = request.ExternalReferenceSetupId, Type = NotificationType.Save });
        return await Db.SingleByIdAsync<ExternalReference>(id);
    }
    #endregion
    #region patch
    /// <summary>
    /// Update an existing External Reference
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<ExternalReference> Patch(ExternalReferencePatchRequest request)
    {
        var changedRecord = await CreateTransactionAsync(async () =>
        {
            // The patch is applied to a copy of the stored row; nothing is written until Execute
            // at the end of this block.
            var po = await this.PatchObject<ExternalReference>(_userSessionProvider, request.Patch);

            // Validity is checked on every patch. The check uses the current
            // setup id, which the Post path never patches.
            if (!await _externalReferenceLogic.IsInternalIdValid(po.Current.InternalId, po.Current.ExternalReferenceSetupId))
            {
                throw new WorkBookServerException("Invalid InternalId");
            }

            // Key validation runs only when the key actually changes, so an unchanged key is not
            // flagged as a duplicate of its own row.
            if (po.Changed(x => x.ExternalKey))
            {
                await validateExternalKey(po.Current);
            }

            return await po.Execute();
        });

        // Sent after the transaction returns; like the setup patch, it leaves Type at its default.
        this.SendToChannel(new ExternalReferenceNotification() { Id = changedRecord.Id, ExternalReferenceSetupId = changedRecord.ExternalReferenceSetupId });

        return changedRecord;
    }
    #endregion
    #region delete
    /// <summary>
    /// Delete an existing External Reference
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<bool> Delete(ExternalReferenceDeleteRequest request)
    {
        var record = await CreateTransactionAsync(async () =>
        {
            // A missing row returns null from the transaction, which skips the notification below
            // while the method still returns true.
            var reference = await Db.SingleByIdAsync<ExternalReference>(request.Id);
            if (reference == null)
            {
                return reference;
            }

            // The same internal id check used on create and patch gates deletion, and a failure is
            // reported as an access error.
            if (!await _externalReferenceLogic.IsInternalIdValid(reference.InternalId, reference.ExternalReferenceSetupId))
            {
                throw new WorkBookServerException("You do not have access to this action.");
            }

            await Db.DeleteByIdAsync<ExternalReference>(request.Id);

            return reference;

        });
        // Only a delete that actually removed a row sends a notification, using the setup id read
        // before the delete.
        if (record != null)
        {
            this.SendToChannel(new ExternalReferenceNotification() { Id = request.Id, ExternalReferenceSetupId = record.ExternalReferenceSetupId, Type = NotificationType.Delete });
        }

        return true;
    }
    #endregion
    #region special methods
    /// <summary>
    /// Checks a key against a setup's regex without storing anything; a failed check surfaces as an
    /// exception from the logic call.
    /// </summary>
    public async Task Post(ValidateExternalKeyRegexRequest request)
    {
        // Builds a separate logic instance with a logger that discards output instead of reusing
        // the shared field.
        await new ExternalReferenceLogic(_workbookResolver, new ExternalReferenceDbContext(_dbConnector), NullLogger<ExternalReferenceLogic>.Instance).ValidateExternalKeyWithRegexForSetup(request.ExternalKey, request.ExternalReferenceSetupId);
    }
    #endregion
    #endregion

    #region private method(s)
    /// <summary>
    /// Rejects an empty key, then looks for another row with the same key only when the setup is
    /// marked unique; for example, key "ABC" under unique setup 3 fails if any row of setup 3
    /// already holds "ABC", while a non-unique setup allows it.
    /// </summary>
    private async Task validateExternalKeyDuplicates(ExternalReference record)
    {
        if (string.IsNullOrWhiteSpace(record.ExternalKey))
        {
            throw MessageException(MessageEnum.ExternalKeyEmpty_);
        }

        var setup = await _externalReferenceLogic.GetExternalReferenceSetup(record.ExternalReferenceSetupId);
        if (!setup.Unique)
        {
            return;
        }

        var q = Db.From<ExternalReference>().Where(x => x.ExternalReferenceSetupId == setup.Id && x.ExternalKey == record.ExternalKey);
        if (await Db.ExistsAsync(q))
        {
            throw MessageException(MessageEnum.DuplicateExternalKeyEr_);
        }
    }

    /// <summary>
    /// Each filter is added only when its request value is set, so an empty request selects every
    /// setup, and a non-null but empty Ids list is still passed to WBIn.
    /// </summary>
    private SqlExpression<ExternalReferenceSetup> GetExternalReferenceSetupFilter(ExternalReferenceSetupBaseRequest request)
    {
        var q = Db.From<ExternalReferenceSetup>();

        if (request.ReferenceType.HasValue)
        {
            q.Where(x => x.ReferenceType == request.ReferenceType);
        }

        if (request.Ids != null)
        {
            q.WBIn(x => x.Id, request.Ids);
        }

        return q;
    }

    private SqlExpression<ExternalReference> GetExternalReferenceFilter(ExternalReferenceBaseRequest request)
    {
        var q = Db.From<ExternalReference>();

        if (request.ReferenceType.HasValue)
        {
            // The join to the setup table is added only when filtering by reference type, since
            // that column lives on the setup, not on the reference.
            q.Join<ExternalReferenceSetup>((er, ers) => er.ExternalReferenceSetupId == ers.Id);
            q.Where<ExternalReferenceSetup>(x => x.ReferenceType == request.ReferenceType);
        }

        // InternalIds and ExternalIds narrow by internal id and by external key; ExternalIds is
        // matched against the ExternalKey column.
        if (request.InternalIds != null)
        {
            q.WBIn(x => x.InternalId, request.InternalIds);
        }

        if (request.ExternalIds != null)
        {
            q.WBIn(x => x.ExternalKey, request.ExternalIds);
        }

        return q;
    }

    /// <summary>
    /// Regex validation runs before the duplicate query, so a key with the wrong format fails
    /// without a uniqueness lookup.
    /// </summary>
    private async Task validateExternalKey(ExternalReference reference)
    {
        if (string.IsNullOrWhiteSpace(reference.ExternalKey))
        {
            throw MessageException(MessageEnum.ExternalKeyEmpty_);
        }

        await _externalReferenceLogic.ValidateExternalKeyWithRegex(reference.ExternalKey, reference.ExternalReferenceSetupId);
        await validateExternalKeyDuplicates(reference);
    }

    #endregion
}
