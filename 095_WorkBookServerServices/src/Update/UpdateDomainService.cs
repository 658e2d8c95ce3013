/*
 * Runs one-off data migrations that are keyed by version number and records how far they have got.
 * The constructor registers each target version with the actions that bring data up to it.
 * UpdateRequired compares the highest registered version with the version stored in the
 * "ServerUpdateVersion" setting. DoUpdate runs every pending version's actions and writes that
 * version back after each one. The only registered action renames expense receipt files in each
 * company's storage provider to a prefix-plus-id scheme, then updates or clears the matching
 * database references.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.License;
// using WorkBook.Server.Services.Resource; (namespace held by no part)
using WorkBook.Utility;
using System.Data;
// using WorkBook.Server.Services.PrintHandler; (namespace held by no part)
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.IO;
// using WorkBook.Server.Util; (namespace held by no part)
// using WorkBook.Server.Services.Appointment; (namespace held by no part)
// using WorkBook.Server.Services.Job; (namespace held by no part)
// using WorkBook.Server.Services.Resource.TCPIP; (namespace held by no part)
// using WorkBook.Server.Services.Resource.HTTP; (namespace held by no part)
using WorkBook.StorageProvider.Base;
// using WorkBook.Server.Services.Resource.WindowsAzureStorage; (namespace held by no part)
using WorkBook.Server.Services.Update;
using WorkBook.Server.Services.StorageProvider;
// using WorkBook.Server.Services.Resource.FileDatabase; (namespace held by no part)
using System.Transactions;
// using WorkBook.Server.Services.Resource.SQLite; (namespace held by no part)
// using WorkBook.Server.Services.IdentityProvider; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.StorageProvider;
// using WorkBook.StorageProvider.Email; (namespace held by no part)
namespace WorkBook.Server.Services.Update
{
	/// <summary>
	/// Only authenticated callers in the "Employee" role can reach this service.
	/// </summary>
	[EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class UpdateDomainService : WorkBookDomainService<UpdateDataClassesDataContext>
    {
        /// <summary>
        /// Each entry pairs a target version with the actions that migrate data up to it. DoUpdate
        /// runs entries in list order, not sorted by version, so entries must be added in ascending
        /// version order.
        /// </summary>
        public List<KeyValuePair<Version, List<Action>>> updates;

        public UpdateDomainService()
        {
            updates = new List<KeyValuePair<Version, List<Action>>>();

            // For example, a stored version of 8.2.79 or no stored value at all makes this 8.2.80
            // entry pending, while 8.2.80 or higher skips it.
            updates.Add(new KeyValuePair<Version, List<Action>>(new Version(8, 2, 80), new List<Action>(){
                RenameExpendetureFiles })
            );

            // Loading each ExpenseEntry together with its Job means that code reaching
            // expenseEntry.Job gets the already-loaded row.
            DataLoadOptions dlo = new DataLoadOptions();
            dlo.LoadWith<WorkBook.Server.ExpenseEntry>(x => x.Job);
            DataContext.LoadOptions = dlo;
        }

        public bool UpdateRequired()
        {
            Assembly exeAssembly = Assembly.GetExecutingAssembly();
            AssemblyName exeAssemblyName = new AssemblyName(exeAssembly.FullName);
            Version serverVersion = exeAssemblyName.Version;

            // A missing setting counts as "0.0.0", so a fresh install always reports that an
            // update is required while at least one entry exists.
            return updates.Select(x => x.Key).Max() > System.Version.Parse(GetBasicSetting("ServerUpdateVersion", false) ?? "0.0.0");
        }

        public void DoUpdate()
        {
            // A missing setting is parsed as "0.0.0", so every registered version counts as
            // pending.
            Version serverVersion = System.Version.Parse(GetBasicSetting("ServerUpdateVersion", false) ?? "0.0.0");

            // Only versions strictly greater than the stored one are selected, which is what makes
            // a completed version run no more than once.
            var skippedVersions = updates.Where(x => x.Key > serverVersion);

            foreach (KeyValuePair<Version, List<Action>> version in skippedVersions)
            {
                foreach (Action action in version.Value)
                {
                    action();
                }

                // The stored version advances after each version's actions finish and is submitted
                // straight away. If a later version throws, the versions before it stay recorded
                // and only the failed version and those after it run again. This Single call
                // throws if the "ServerUpdateVersion" row is missing or duplicated.
                DataContext.SysVariablers.Single(x => x.VariableNavn == "ServerUpdateVersion").Vaerdi = version.Key.ToString();
                DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Renames each receipt file to "&lt;ExpenseEntryPrefix&gt;_&lt;expense id&gt;&lt;original
        /// extension&gt;". For example, with prefix P and id 42, "scan.pdf" becomes "P_42.pdf".
        /// </summary>
        private void RenameExpendetureFiles()
        {
            // Der laves rename først på de udgifter der er afregnet som leverandørfakturaer.
            var vendInvForComp = from vendInv in DataContext.VendInvs
                    where vendInv.ExpenseEntryId != null && vendInv.VoucherFileName != null &&
                    vendInv.VoucherFileName != string.Empty
                    group vendInv by vendInv.CompId;

            foreach (var vendInvs in vendInvForComp)
            {
                // Single throws if the grouped CompId has no matching company row, which aborts
                // the whole update.
                Comp comp = DataContext.Comps.Single(x => x.CompID == vendInvs.Key);

                // Companies with no storage provider configured are skipped, and their files and
                // references are left untouched.
                if (comp.VoucherFileArchivePathStorageProviderId != null)
                { 
                        BaseStorageProvider provider = StorageProviderDomainService.GetStorageProvider(comp.VoucherFileArchivePathStorageProviderId);
                        foreach (VendInv vendInv in vendInvs)
                        {
                            string oldFileName = Path.Combine(comp.VoucherFileArchivePath, vendInv.VoucherFileName);
                            // For invoiced expenses the id comes from the invoice's
                            // ExpenseEntryId, and both old and new files stay in the voucher
                            // archive folder.
                            string newFileName = GetBasicSetting("ExpenseEntryPrefix", true) + "_" + vendInv.ExpenseEntryId + Path.GetExtension(oldFileName);
                            string newPath = Path.Combine(comp.VoucherFileArchivePath, newFileName);

                            // An equal path means the file already has its final name, for example
                            // after an earlier partial run, so nothing is touched.
                            if (oldFileName != newPath)
                            {
                                Operation<bool> existOperation = provider.FileExist(oldFileName);
                                if (existOperation.HasError)
                                {
                                    throw new WorkBookMessageException(existOperation.ErrorMessage);
                                }
                                else if (existOperation.Value)
                                {
                                    Operation<bool> opr = provider.MoveFile(oldFileName, newPath);
                                    // A move that reports false is treated the same as an error,
                                    // so the update stops before any database reference points to
                                    // a file that was not moved.
                                    if (!opr.Value || opr.HasError)
                                    {
                                        throw new WorkBookMessageException(opr.ErrorMessage);
                                    }

                                    vendInv.VoucherFileName = newFileName;
                                    DataContext.ExpenseEntries.Single(x => x.RecID == vendInv.ExpenseEntryId).ReceiptFile = newFileName;
                                }
                                else
                                {
                                    // The file is not in storage, so both references are cleared
                                    // rather than left pointing at nothing.
                                    vendInv.VoucherFileName = null;
                                    DataContext.ExpenseEntries.Single(x => x.RecID == vendInv.ExpenseEntryId).ReceiptFile = null;
                                }
                                // Changes are submitted after each file so that the database stays
                                // in step with the storage moves already made if a later file
                                // throws.
                                DataContext.SubmitChanges();
                            }
                        }
                }
            }

            // Picks expenses with a receipt but no voucher number and groups them by the job's
            // SelID, which is then looked up as a company id.
            var expenseEntryForComp = from expenseEntry in DataContext.ExpenseEntries
                                       where expenseEntry.VoucherNumber == null && expenseEntry.Job.SelID != null && expenseEntry.ReceiptFile != null
                                       && expenseEntry.ReceiptFile != string.Empty
                                      group expenseEntry by expenseEntry.Job.SelID;

            // Der laves rename på filer på de udgifter der IKKE er afregnet som leverandørfakturaer men hvor der er en kvittering.
            foreach (var expenseEntries in expenseEntryForComp)
            {
                Comp comp = DataContext.Comps.Single(x => x.CompID == expenseEntries.Key);

                if (comp.VoucherFileArchivePathStorageProviderId != null)
                {
                    BaseStorageProvider provider = StorageProviderDomainService.GetStorageProvider(comp.VoucherFileArchivePathStorageProviderId);

                    foreach (ExpenseEntry expenseEntry in expenseEntries)
                    {
                        // Here the file moves between folders: it is read from the receipt folder
                        // and written under the new name into the voucher archive folder.
                        string oldFileName = Path.Combine(comp.ExpenseEntryReceiptFilePath, expenseEntry.ReceiptFile);
                        string newFileName = GetBasicSetting("ExpenseEntryPrefix", true) + "_" + expenseEntry.RecID + Path.GetExtension(oldFileName);
                        string newPath = Path.Combine(comp.VoucherFileArchivePath, newFileName);

                        if (oldFileName != newPath)
                        {
                            Operation<bool> existOperation = provider.FileExist(oldFileName);
                            if (existOperation.HasError)
                            {
                                throw new WorkBookMessageException(existOperation.ErrorMessage);
                            }
                            else if (existOperation.Value)
                            {
                                Operation<bool> opr = provider.MoveFile(oldFileName, newPath);
                                if (!opr.Value || opr.HasError)
                                {
                                    throw new WorkBookMessageException(opr.ErrorMessage);
                                }

                                expenseEntry.ReceiptFile = newFileName;
                            }
                            else if (expenseEntry.ReceiptFile != newFileName || !provider.FileExist(newPath).Value)
                            {
                                // This branch runs when the file is missing from the receipt
                                // folder. The reference is kept only if it already holds the new
                                // name and that file exists in the archive, as after an earlier
                                // run; otherwise it is cleared.
                                expenseEntry.ReceiptFile = null;
                            }
                            DataContext.SubmitChanges();
                        }
                    }
                }
            }
        }
    }
}
