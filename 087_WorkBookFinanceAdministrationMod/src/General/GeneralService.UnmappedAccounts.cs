/*
 * Finds, for each company, which of the requested account numbers have no matching record in the
 * database. The caller passes a dictionary keyed by company id, holding the numbers to check for
 * that company. For each company, one distinct-column query runs against the table that the
 * account type selects, and the numbers it returns are removed from the requested set. Each
 * company's query is awaited before the next company starts, so the method makes one database
 * round trip per company. The result has the same keys as the input, each mapped to the numbers
 * left over.
 */
using System.Linq;
using WorkBook.FinanceAdministration.BusinessModel.Services;
using WorkBook.FinanceAdministration.Logic.Code;
using WorkBook.FinanceAdministration.Logic.Code.BankOrderLines;
using WorkBook.FinanceAdministration.Logic.Code.Settings;
using WorkBook.FinanceAdministration.Logic.Services.Account;
using WorkBook.FinanceAdministration.Logic.Services.AccrualAccount;
using WorkBook.FinanceAdministration.Logic.Services.AccrualAccount.FinanceArchiveEntryAccrualAccount;
using WorkBook.FinanceAdministration.Logic.Services.AccrualAccount.FinanceJournalEntryAccrualAccount;
using WorkBook.FinanceAdministration.Logic.Services.Bank;
using WorkBook.FinanceAdministration.Logic.Services.BankOrder;
using WorkBook.FinanceAdministration.Logic.Services.Batch;
using WorkBook.FinanceAdministration.Logic.Services.Company;
using WorkBook.FinanceAdministration.Logic.Services.Company.CompanyLogo;
using WorkBook.FinanceAdministration.Logic.Services.CompanyBankAccount;
using WorkBook.FinanceAdministration.Logic.Services.Content;
using WorkBook.FinanceAdministration.Logic.Services.Department;
using WorkBook.FinanceAdministration.Logic.Services.Document;
using WorkBook.FinanceAdministration.Logic.Services.Financial;
using WorkBook.FinanceAdministration.Logic.Services.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.Services.FinanceArchive;
using WorkBook.FinanceAdministration.Logic.Services.FinanceArchiveEntry;
using WorkBook.FinanceAdministration.Logic.Services.FinanceException;
using WorkBook.FinanceAdministration.Logic.Services.FinanceImportTemplate;
using WorkBook.FinanceAdministration.Logic.Services.FinanceJournalEntry;
using WorkBook.FinanceAdministration.Logic.Services.FinanceJournalEntryImportTemplate;
using WorkBook.FinanceAdministration.Logic.Services.FinanceJournalEntrySet;
using WorkBook.FinanceAdministration.Logic.Services.FinancialDimension;
using WorkBook.FinanceAdministration.Logic.Services.FinancialDimensionRule;
using WorkBook.FinanceAdministration.Logic.Services.FinancialPartner;
using WorkBook.FinanceAdministration.Logic.Services.FinancialPartnerImportTemplate;
using WorkBook.FinanceAdministration.Logic.Services.ImportExport;
using WorkBook.FinanceAdministration.Logic.Services.ProductionOrder;
using WorkBook.FinanceAdministration.Logic.Services.ReportTemplate;
using WorkBook.FinanceAdministration.Logic.Services.Settings.CompanySettings;
using WorkBook.FinanceAdministration.Logic.Services.Settings.EmployeeSettings;
using WorkBook.FinanceAdministration.Logic.Services.Setup;
using WorkBook.FinanceAdministration.Logic.Services.Setup.Apis;
using WorkBook.FinanceAdministration.Logic.Services.Setup.Apis.SimpleCommands;
using WorkBook.FinanceAdministration.Logic.Services.Setup.MigrateToLatestVersion;
using WorkBook.FinanceAdministration.Logic.Services.Setup.MigrateToLatestVersion.Actions;
using WorkBook.FinanceAdministration.Logic.Services.Setup.SystemUpdates;
using WorkBook.FinanceAdministration.Logic.Services.Setup.WorkBookSettingsPublisher;
using WorkBook.FinanceAdministration.Logic.Services.Terms;
using WorkBook.FinanceAdministration.Logic.Services.WorkFlows;
using WorkBook.FinanceAdministration.Logic.Services.WorkFlows.FinanceJournalEntryWorkFlow;
using WorkBook.FinanceAdministration.Logic.Services.WorkScheduler;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Security;
using WorkBook.RestEngine.Shared.Models.WorkBookCompany;
using WorkBook.RestEngine.Shared.ServiceTools.Models;
using WorkBook.Report.Logic;
using WorkBook.RestEngine.Security.CustomAttributes;
using WorkBook.RestEngine.Security.CustomExceptions;
using WorkBook.Settings.Logic.Services.Developers;
using WorkBook.Settings.Logic.Services.Developers.UpdateFieldsForAllCompanies;
using WorkBook.Settings.Logic.Services.WorkBookVersion;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Common;
using WorkBook.Shared.ServiceModel.RequestObjects.UserManagement.General;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using System;
using System.Collections.Generic;
using WorkBook.FinanceAdministration.Logic.Services.Budget;
using WorkBook.FinanceAdministration.Logic.Services.CustomServices.GarmeLor;
using WorkBook.FinanceAdministration.Logic.Services.CustomServices.Default;
using WorkBook.FinanceAdministration.Logic.Services.CustomServices.Pagero;
using WorkBook.FinanceAdministration.Logic.Services.CustomServices.Skat;
using WorkBook.FinanceAdministration.Logic.Services.CustomServices.Landenia;
using WorkBook.FinanceAdministration.Logic.Services.CustomServices.SolriVio;
using WorkBook.FinanceAdministration.Logic.Services.Integration.GarmeLor;
using WorkBook.FinanceAdministration.Logic.Services.Integration.LimitedCompany;
using WorkBook.FinanceAdministration.Logic.Services.Library;
using WorkBook.FinanceAdministration.Logic.Services.Payment;
using WorkBook.FinanceAdministration.Logic.Services.Role;
using WorkBook.FinanceAdministration.Logic.Services.Settings;
using WorkBook.FinanceAdministration.Logic.Services.TimeRegistration;
using WorkBook.FinanceAdministration.Logic.Services.User;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Report.Logic.Services.ReportGeneration;
using WorkBook.Report.Logic.Services.ReportGenerationProcess;
using WorkBook.Report.Logic.Services.ReportGenerationSubmitter;
using WorkBook.Report.Logic.Services.ReportTemplateEditor;
using WorkBook.Report.Logic.Services.ReportTemplateExecution;
using WorkBook.Settings.Logic.Services.UserProfile;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.Group;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Apis.SimpleCommands;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Apis.SimpleCommands.SimpleCommandResults;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Archive;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankOrder;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Batch;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Budget;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Budget.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Code;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Company;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Company.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Content;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CustomServices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Department;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Document.WorkGroup.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceException;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceException.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceImportTemplate;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceJournalEntry;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceJournalEntry.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceJournalEntryAttachment;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceJournalEntryImportTemplate;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceJournalEntrySet.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Financial;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialDimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ImportExport;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Library;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProductionOrder.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReportTemplate.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setup.Apis.SimpleCommands.SimpleCommandResults;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setup.MigrateToLatestVersion.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setup.WorkBookSettingsPublisher;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Terms;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.WorkFlows.FinanceJournalEntryWorkFlow;
using WorkBook.Shared.ServiceModel.RequestObjects;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.BankOrderLines;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.Code;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.CompanySettings;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.Financial;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.Payment;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.ProductionOrder;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.TimeRegistration;
using WorkBook.Settings.Logic.Services.Settings;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setup.SystemUpdates;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setup;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Setup.Apis;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Settings;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.Apis.SimpleCommands;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.Apis.SimpleCommands.AccessTokens;
using WorkBook.Shared.ServiceModel.RequestObjects.FinanceAdministration.TimeRegistration.Settings.Custom;
using WorkBook.FinanceAdministration.Logic.Services.Agreement;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Agreement;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Agreement.Accrual;
using WorkBook.FinanceAdministration.Logic.Services.Agreement.AgreementAccrual;
using WorkBook.FinanceAdministration.Logic.Services.Agreement.AgreementAccruals.AgreementAccrual;
using WorkBook.FinanceAdministration.Logic.Services.Agreement.AgreementExport;
using WorkBook.Settings.Logic.Services.Settings.Entities;
using WorkBook.Shared.ServiceModel.DTO.Common;
using WorkBook.Report.Logic.Services.ReportTemplateEditor.ObjectObservers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Report;
using WorkBook.Integration.Csv.Logic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.fai.Authentication;
using WorkBook.FinanceAdministration.Logic.Services.Agreement.Agreement;
using WorkBook.FinanceAdministration.Logic.Services.Integration.Kom;
using WorkBook.FinanceAdministration.Logic.Services.FinanceJournalEntry.TemplateFunctions;
using WorkBook.FinanceAdministration.Logic.Services.Integration.Kom.Account;
using WorkBook.FinanceAdministration.Logic.Services.FinanceJournalEntrySet.TemplateFunctions;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : WorkBookService
    {
        /// <summary>
        /// Returns, for every key of accountNumbers, the numbers that no row of the selected table
        /// holds for that company. For example, company 7 asks for {"1000","2000","3000"} and
        /// FinanceAccount rows exist for "1000" and "3000", so the result is 7 -&gt; {"2000"}. An
        /// empty input dictionary gives an empty result without touching the database. The last
        /// comparison is Except with default string equality, which is case-sensitive, so a
        /// requested number is kept unless the query returns exactly the same string.
        /// </summary>
        async Task<Dictionary<int, HashSet<string>>> GetAccountsWithNoMappingNumbers(Dictionary<int, HashSet<string>> accountNumbers, AccountType type)
        {
            // Built fresh and filled with one entry per input company; the input dictionary itself
            // is only read.
            var accounts = new Dictionary<int, HashSet<string>>();

            // The loop variable is the whole key/value pair: Key is the company id and Value is
            // the set of numbers requested for it.
            foreach (var companyId in accountNumbers)
            {
                // Starts empty, so an AccountType with no case below leaves nothing to subtract,
                // and every requested number of that company is then reported as unmapped.
                var existingAccountNumbers = new HashSet<string>();
                // Picks the table and column to search. Each branch asks OrmLite for the distinct
                // values of that column among this company's rows, filtered by WBIn on the
                // requested numbers, so only numbers that exist come back. The result replaces the
                // empty set above.
                switch (type)
                {
                    // Financial numbers are looked up in FinanceAccount.AccountNumber.
                    case AccountType.Financial: 
                        existingAccountNumbers = await Db.ColumnDistinctAsync<string>(Db.From<FinanceAccount>().WBIn(x => x.AccountNumber, companyId.Value.Select(x => x)).Where(x => x.CompanyId == companyId.Key).Select(x => x.AccountNumber));
                        break;
                    // Partner and Vendor fall through to the same lookup against
                    // FinancialPartner.AccountNumber, so a vendor number counts as found whenever
                    // any partner row of the same company has that number.
                    case AccountType.Partner:
                    case AccountType.Vendor:
                        existingAccountNumbers = await Db.ColumnDistinctAsync<string>(Db.From<FinancialPartner>().WBIn(x => x.AccountNumber, companyId.Value.Select(x => x)).Where(x => x.CompanyId == companyId.Key).Select(x => x.AccountNumber));
                        break;
                    // Bank entries are matched against Bank.BankCodeShort instead of an account
                    // number column, so the input for this type must hold short bank codes.
                    case AccountType.Bank:
                        existingAccountNumbers = await Db.ColumnDistinctAsync<string>(Db.From<Bank>().WBIn(x => x.BankCodeShort, companyId.Value.Select(x => x)).Where(x => x.CompanyId == companyId.Key).Select(x => x.BankCodeShort));
                        break;
                }

                // Except drops every number the query found and also collapses repeats, and the
                // remainder becomes the set stored for this company. Add cannot meet a duplicate
                // key here, because the keys come from a dictionary. For example, requested
                // {"4000","4010"} with found {"4010"} stores {"4000"}. When every number was
                // found, the company still appears, with an empty set.
                accounts.Add(companyId.Key,  companyId.Value.Select(x => x).Except(existingAccountNumbers).ToWBHashSet()
                );
            }

            // Holds exactly the companies of the input, including those with empty sets, so
            // callers must check set sizes rather than key presence to learn whether anything is
            // unmapped.
            return accounts;
        }
    }
}
