// The voucher number service: the operations of the client's VoucherNumberDomainContext. The personal
// expense entry reads the company's voucher archive; the journal entry and the creditor invoice entry staple a voucher
// file that they uploaded to the company's voucher archive: the file is stamped with its voucher number as the mail
// voucher agent stamps one (010's VoucherNumberStaplingHelper, PDF only) and stored again under its name.
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Helpers;
using WorkBook.Server.Services.FinanceAdministrator.VoucherNumber;
using WorkBook.Server.Services.StorageProvider;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class VoucherNumberDomainService : WorkBookDomainService<VoucherNumberDataClassesDataContext>
    {
        public IQueryable<CompanySimple> GetSimpleCompany(int companyId)
        {
            return DataContext.CompanySimples.Where(x => x.CompID == companyId);
        }

        [Invoke]
        public void Staple(string voucherNumber, int companyId, string voucherFileName)
        {
            if (!VoucherNumberStaplingHelper.SupportedFileType(voucherFileName))
                return;

            var company = DataContext.CompanySimples.Single(x => x.CompID == companyId);
            if (string.IsNullOrEmpty(company.VoucherFileArchivePath) || company.VoucherFileArchivePathStorageProviderId == null)
                throw new WorkBookMessageException(GetMessageByID(64350));

            var provider = StorageProviderDomainService.GetStorageProvider(company.VoucherFileArchivePathStorageProviderId.Value);
            var path = Path.Combine(company.VoucherFileArchivePath, voucherFileName);
            var op = provider.LoadFile(path);
            if (op.HasError)
                throw new WorkBookMessageException(string.Format("Failed to load the file from storage: {0}", op.ErrorMessage));

            using (op.Value)
            using (var stamped = VoucherNumberStaplingHelper.Staple(voucherNumber, company.CompName, null, true, voucherFileName, op.Value))
            {
                var op2 = provider.SaveFile(stamped, path, WorkBook.StorageProvider.MimeTypes.Resolve(Path.GetExtension(voucherFileName)));
                if (op2.HasError)
                    throw new WorkBookMessageException(string.Format("Failed to save file to storage: {0}", op2.ErrorMessage));
            }
        }
    }
}
