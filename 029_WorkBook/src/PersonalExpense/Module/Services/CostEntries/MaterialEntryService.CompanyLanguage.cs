/*
 * Handles authenticated requests that add, patch, delete and read two kinds of link rows:
 * material-to-company access rows and material-to-language rows. It also passes a material job
 * lookup through to the logic layer. Inserts and patches first select rows with the same pair and
 * stop with a message if any exist. They then write, and return the row read back through the
 * matching single-row Get, so callers see what was stored. Patches carry their values as a string
 * dictionary. The Id in it picks the row, and the stored row supplies any pair value the patch
 * leaves out.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
using static ServiceStack.OrmLite.OrmLiteReadApi;
using static ServiceStack.OrmLite.OrmLiteReadExpressionsApi;
using static ServiceStack.OrmLite.OrmLiteWriteExpressionsApi;
using static ServiceStack.OrmLite.OrmLiteWriteApi;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MaterialEntryService : WorkBookService
    {
        /// <summary>
        /// Confirms the material row exists by primary key, rejects a duplicate MaterialId and
        /// CompanyId pair, and only then inserts. CompanyId is not looked up anywhere here.
        /// </summary>
        public async Task<MaterialCompany> Put(MaterialCompanyAccessInsertRequest request)
        {
            var materialExists = await Db.SingleByIdAsync<MaterialDTO>(request.MaterialId);

            if (materialExists == null)
            {
                throw new WorkBookMessageException("Material doesn't exists");
            }

            var exists = Db.From<MaterialCompany>()
                .Where(x => x.MaterialId == request.MaterialId && x.CompanyId == request.CompanyId);

            // Any matching row, even one, aborts before the insert.
            if ((await Db.SelectAsync(exists)).Count > 0)
            {
                throw new WorkBookMessageException("Material and company combination already exists");
            }

            var materialCompany = new MaterialCompany
            {
                MaterialId = request.MaterialId,
                CompanyId = request.CompanyId
            };

            // With selectIdentity set, InsertAsync returns the new identity as a long. It is cast
            // to int to fit Id and drives the re-read below.
            materialCompany.Id = (int)await Db.InsertAsync(materialCompany, selectIdentity: true);

            return await Get(new MaterialCompanyAccessSingleRequest { Id = materialCompany.Id });
        }

        public async Task<MaterialCompany> Patch(MaterialCompanyAccessUpdateRequest request)
        {
            // Id must be present and numeric because it selects the row both for the current pair
            // values and for the final re-read.
            if (!request.Patch.ContainsKey("Id"))
            {
                throw new WorkBookMessageException("Id is required.");
            }

            var id = 0;

            if (!int.TryParse(request.Patch["Id"], out id))
            {
                throw new WorkBookMessageException("Id must be an int.");
            }

            // Starting from the stored pair means a patch that changes one field is checked
            // against the combined result. For example, stored (MaterialId 5, CompanyId 7) with a
            // patch of CompanyId "9" checks (5, 9).
            var materialAccess = await Db.SingleByIdAsync<MaterialCompany>(id);
            var materialId = materialAccess.MaterialId;
            var companyId = materialAccess.CompanyId;

            if (request.Patch.ContainsKey("MaterialId"))
            {
                int.TryParse(request.Patch["MaterialId"], out materialId);
            }

            if (request.Patch.ContainsKey("CompanyId"))
            {
                int.TryParse(request.Patch["CompanyId"], out companyId);
            }

            SqlExpression<MaterialCompany> exists = Db.From<MaterialCompany>().Where(x => x.MaterialId == materialId && x.CompanyId == companyId);

            if ((await Db.SelectAsync(exists)).Count > 0)
            {
                throw new WorkBookMessageException("Material and company combination must be unique.");
            }

            // The uniqueness check above runs before this, so a rejected patch writes nothing. The
            // raw dictionary and the session provider are handed over as they are.
            var po = await this.PatchObject<MaterialCompany>(_userSessionProvider, request.Patch);

            // Execute saves the changed fields and opens or commits no transaction of its own; the
            // re-read that follows sees the change within the same connection or transaction scope.
            await po.Execute();

            return await Get(new MaterialCompanyAccessSingleRequest { Id = id });
        }

        public async Task Delete(MaterialCompanyAccessDeleteRequest request)
        {
            SqlExpression<MaterialCompany> q = Db.From<MaterialCompany>();
            // Deletes by an Id expression and discards the returned row count, so an Id with no
            // row ends without an error here.
            q.Where(x => x.Id == request.Id);
            await Db.DeleteAsync(q);
        }

        public async Task<MaterialLanguage> Get(MaterialLanguageSingleRequest request)
        {
            // Reads by primary key and returns the result unchanged, including when OrmLite finds
            // no row.
            return await Db.SingleByIdAsync<MaterialLanguage>(request.Id);
        }

        public async Task<List<MaterialLanguage>> Get(MaterialLanguagesRequest request)
        {
            var q = Db.From<MaterialLanguage>();

            // Filters on MaterialId alone, so a material with no language rows yields an empty
            // list.
            q.Where(x => x.MaterialId == request.MaterialId);

            return await Db.SelectAsync(q);
        }

        public async Task<MaterialLanguage> Put(MaterialLanguageInsertRequest request)
        {
            var q = Db.From<MaterialLanguage>();

            // Unlike the company insert, the material row is not loaded first; only the pair is
            // checked.
            q.Where(x => x.MaterialId == request.MaterialId && x.LanguageCodeId == request.LanguageCodeId);

            if ((await Db.SelectAsync(q)).Count > 0)
            {
                throw new WorkBookMessageException("Material and language combination already exists");
            }

            MaterialLanguage materialLanguage = new MaterialLanguage
            {
                MaterialId = request.MaterialId,
                LanguageCodeId = request.LanguageCodeId,
            };

            // The identity returned as a long is cast to int and used for the re-read through the
            // single-row Get.
            materialLanguage.Id = (int)await Db.InsertAsync(materialLanguage, selectIdentity: true);

            return await Get(new MaterialLanguageSingleRequest { Id = materialLanguage.Id });
        }

        public async Task<MaterialLanguage> Patch(MaterialLanguageUpdateRequest request)
        {
            if (!request.Patch.ContainsKey("Id"))
            {
                throw new WorkBookMessageException("Id is required.");
            }

            var id = 0;

            if (!int.TryParse(request.Patch["Id"], out id))
            {
                throw new WorkBookMessageException("Id must be an int.");
            }

            // As with the company patch, the stored MaterialId and LanguageCodeId are the defaults
            // that any patched values replace before the uniqueness check.
            var materialLanguage = await Db.SingleByIdAsync<MaterialLanguage>(id);
            var materialId = materialLanguage.MaterialId;
            var languageCodeId = materialLanguage.LanguageCodeId;

            if (request.Patch.ContainsKey("MaterialId"))
            {
                int.TryParse(request.Patch["MaterialId"], out materialId);
            }

            if (request.Patch.ContainsKey("LanguageCodeId"))
            {
                int.TryParse(request.Patch["LanguageCodeId"], out languageCodeId);
            }

            SqlExpression<MaterialLanguage> exists = Db.From<MaterialLanguage>().Where(x => x.MaterialId == materialId && x.LanguageCodeId == languageCodeId);

            if ((await Db.SelectAsync(exists)).Count > 0)
            {
                throw new WorkBookMessageException("Material and language combination must be unique.");
            }

            var po = await this.PatchObject<MaterialLanguage>(_userSessionProvider, request.Patch);

            // No transaction of its own; see the company patch above.
            await po.Execute();

            return await Get(new MaterialLanguageSingleRequest { Id = id });
        }

        public async Task Delete(MaterialLanguageDeleteRequest request)
        {
            SqlExpression<MaterialLanguage> q = Db.From<MaterialLanguage>();
            q.Where(x => x.Id == request.Id);
            await Db.DeleteAsync(q);
        }
        
        public async Task<List<JobCustomerVisualization>> Get(MaterialJobRequests request)
        {
            // When the request carries no JobMode, 2 is passed. The logic layer's list is returned
            // without change.
            return await _materialEntryLogic.GetMaterialJobRequests(request.ResourceId, request.JobMode ?? 2);
        }

    }
}
