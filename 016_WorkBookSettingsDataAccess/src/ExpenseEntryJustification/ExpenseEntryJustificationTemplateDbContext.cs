/*
 * Manages expense justification templates and their detail rows, where each detail is identified
 * by TemplateId and FieldId. Each method runs one OrmLite query or command on the connector's Db
 * connection. Templates and their details are created, updated and deleted through separate calls,
 * so removing a template fully takes both delete methods. Two checks report whether a template is
 * still referenced by an Activity or a CompanyActivity.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Settings.DataAccess.ExpenseEntryJustification
{
    public class ExpenseEntryJustificationTemplateDbContext : IExpenseEntryJustificationTemplateDbContext
    {
        private readonly IDbConnector _dbConnector;
        public ExpenseEntryJustificationTemplateDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// Returns null when no template has this id.
        /// </summary>
        public async Task<ExpenseEntryJustificationTemplate> GetExpenseEntryJustificationTemplate(int id)
            => await _dbConnector.Db.SingleAsync<ExpenseEntryJustificationTemplate>(_dbConnector.Db.From<ExpenseEntryJustificationTemplate>()
                    .Where(x => x.Id == id));

        /// <summary>
        /// Returns every template with no filter, inactive ones included.
        /// </summary>
        public async Task<List<ExpenseEntryJustificationTemplate>> GetExpenseEntryJustificationTemplates()
            => await _dbConnector.Db.SelectAsync<ExpenseEntryJustificationTemplate>(_dbConnector.Db.From<ExpenseEntryJustificationTemplate>());

        /// <summary>
        /// Returns an empty list when the template has no details.
        /// </summary>
        public async Task<List<ExpenseEntryJustificationTemplateDetail>> GetExpenseEntryJustificationTemplateDetails(int templateId)
            => await _dbConnector.Db.SelectAsync<ExpenseEntryJustificationTemplateDetail>(_dbConnector.Db.From<ExpenseEntryJustificationTemplateDetail>()
                    .Where(x => x.TemplateId == templateId));

        /// <summary>
        /// selectIdentity makes the insert return the generated id as a long, which is cast to int
        /// for the caller.
        /// </summary>
        public async Task<int> CreateExpenseEntryJustificationTemplate(ExpenseEntryJustificationTemplate template)
            => (int)await _dbConnector.Db.InsertAsync<ExpenseEntryJustificationTemplate>(template, selectIdentity: true);

        public async Task CreateExpenseEntryJustificationTemplateDetails(List<ExpenseEntryJustificationTemplateDetail> templateDetails)
            => await _dbConnector.Db.InsertAllAsync<ExpenseEntryJustificationTemplateDetail>(templateDetails);

        /// <summary>
        /// True if at least one detail row of the template is marked Active.
        /// </summary>
        public async Task<bool> AnyActiveFieldOnTheTemplate(int id)
            => await _dbConnector.Db.ExistsAsync<ExpenseEntryJustificationTemplateDetail>(_dbConnector.Db.From<ExpenseEntryJustificationTemplateDetail>()
                .Where(x => x.TemplateId == id && x.Active));

        /// <summary>
        /// Only the Name column changes.
        /// </summary>
        public async Task UpdateTemplateName(int id, string name)
            => await _dbConnector.Db.UpdateOnlyAsync(() => new ExpenseEntryJustificationTemplate { Name = name },
                    x => x.Id == id);

        /// <summary>
        /// Only the Active flag changes, and details keep their own Active values.
        /// </summary>
        public async Task UpdateTemplateStatus(int id, bool active)
            => await _dbConnector.Db.UpdateOnlyAsync(() => new ExpenseEntryJustificationTemplate { Active = active },
                    x => x.Id == id);

        /// <summary>
        /// Matches the row by TemplateId and FieldId and writes only these four columns, so other
        /// values on templateDetail are not stored.
        /// </summary>
        public async Task UpdateTemplateDetail(ExpenseEntryJustificationTemplateDetail templateDetail)
            => await _dbConnector.Db.UpdateOnlyAsync(() => new ExpenseEntryJustificationTemplateDetail {
                    LabelText = templateDetail.LabelText,
                    IsMandatory = templateDetail.IsMandatory,
                    Active = templateDetail.Active,
                    DescriptionText = templateDetail.DescriptionText },
                    x => x.TemplateId == templateDetail.TemplateId && x.FieldId == templateDetail.FieldId);

        /// <summary>
        /// Returns null when that template has no detail with this field id.
        /// </summary>
        public async Task<ExpenseEntryJustificationTemplateDetail> GetExpenseEntryJustificationTemplateDetail(int templateId, int fieldId)
            => await _dbConnector.Db.SingleAsync<ExpenseEntryJustificationTemplateDetail>(_dbConnector.Db.From<ExpenseEntryJustificationTemplateDetail>()
                .Where(x => x.TemplateId == templateId && x.FieldId == fieldId));

        /// <summary>
        /// Deletes only the template row by primary key, and its detail rows are left in place.
        /// </summary>
        public async Task DeleteExpenseEntryJustificationTemplate(int id)
            => await _dbConnector.Db.DeleteByIdAsync<ExpenseEntryJustificationTemplate>(id);

        /// <summary>
        /// Removes every detail row of the template.
        /// </summary>
        public async Task DeleteExpenseEntryJustificationTemplateDetails(int templateId)
            => await _dbConnector.Db.DeleteAsync<ExpenseEntryJustificationTemplateDetail>(x => x.TemplateId == templateId);

        public async Task<bool> ExpenseEntryJustificationTemplateExists(int id)
            => await _dbConnector.Db.ExistsAsync<ExpenseEntryJustificationTemplate>(_dbConnector.Db.From<ExpenseEntryJustificationTemplate>().Where(x => x.Id == id));

        /// <summary>
        /// Looks only at Activity. CompanyActivity references are checked by
        /// IsTemplateUsedOnAnyCompanyActivity.
        /// </summary>
        public async Task<bool> IsTemplateUsedOnAnyActivity(int templateId)
            => await _dbConnector.Db.ExistsAsync<Activity>(_dbConnector.Db.From<Activity>().Where(x => x.ExpenseJustificationTemplateId == templateId));

        public async Task<bool> IsTemplateUsedOnAnyCompanyActivity(int templateId)
            => await _dbConnector.Db.ExistsAsync<CompanyActivity>(_dbConnector.Db.From<CompanyActivity>().Where(x => x.ExpenseJustificationTemplateId == templateId));
        /// <summary>
        /// Only the Instructions column changes.
        /// </summary>
        public async Task UpdateTemplateInstructions(int id, string instructions)
            => await _dbConnector.Db.UpdateOnlyAsync(() => new ExpenseEntryJustificationTemplate { Instructions = instructions },
                    x => x.Id == id);
    }
}
