/*
 * Serves company-filtered lists of banks, finance accounts, VAT codes, journal headers, groups and
 * currencies to signed-in employees, and handles bank edits, deletes and two stored-procedure
 * actions. Most queries take the company id from the caller. The holding-account delete takes it
 * from the current user instead. Update and delete only attach entities to the data context, so
 * nothing is written until the change set is submitted. A nonzero return code from either stored
 * procedure becomes an exception through ThrowExceptionFromErrorID.
 */
using System.Collections.Generic; using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server; namespace WorkBook.Server.Services.Setup.Finance {

[EnableClientAccess()] [RequiresRole("Employee")] [RequiresAuthentication]
public class HoldingAccountDomainService : WorkBookDomainService<
HoldingAccountDataClassesDataContext > { 
    public IQueryable <Bank> GetBanksByCompanyId(int companyId)
    {
        return this.DataContext.Banks.Where(b => b.CompId == companyId);       
    }

    public IOrderedQueryable<BankFinanceAccount> GetFinanceAccountByCompanyId(int companyId)
    {
        // Keeps only accounts whose AccType is 1 and sorts them by AccNo.
        var linqQuery = this.DataContext.BankFinanceAccounts.Where(f=> f.CompId == companyId && f.AccType == 1).OrderBy(f=>f.AccNo);
        return linqQuery;
    }  
    
    public IQueryable<Bank> GetSingleBankById(int bankId)
    {
        return this.DataContext.Banks.Where(b => b.BankId == bankId);
    }
     public IEnumerable<BankArpVat> GetVATCodeByCompany(int companyId)
        {
            var vat = this.DataContext.BankArpVats.Where(c => c.CompId == companyId);
          // A blank entry with id 0 is placed first, so the list opens with an empty choice ahead
          // of the stored codes.
          var vatCd = new BankArpVat(){ArpVatId=0,ArpVatCd=" "};
            BankArpVat[] vatArray = {vatCd};
            return vatArray.Union(vat);
        }
 public IEnumerable<BankFinanceJournalHeader> GetBankFinanceJournalHeadersByCompany(int companyId)
        {
            // Blocked headers are left out, and a blank entry with id 0 is placed first.
            var bankFinanceJournalHeader = this.DataContext.BankFinanceJournalHeaders.Where(h => h.CompId == companyId && h.IsBlocked == false);
            var BankFinanceJournalHeaderSelect = new BankFinanceJournalHeader(){JournHdrId = 0,JournName = " "};
            BankFinanceJournalHeader[] BankFinanceJournalHeaderArray = { BankFinanceJournalHeaderSelect };
            return BankFinanceJournalHeaderArray.Union(bankFinanceJournalHeader);
        }
  public void UpdateBank(Bank bank)
  {
      // Attaching with the original values from the change set lets LINQ to SQL work out which
      // columns changed.
      this.DataContext.Banks.Attach(bank, this.ChangeSet.GetOriginal( bank));
  }
 public void DeleteBank(Bank bank)
  {
      // The entity comes from the client and is not tracked, so it must be attached before
      // DeleteOnSubmit.
      this.DataContext.Banks.Attach(bank);
      this.DataContext.Banks.DeleteOnSubmit(bank);
  }


 //Add basic Account section
 [Invoke()]
 public int? AddBasicFinanceSetting(int? companyId,int? accountId)
 {
     var accUser = base.CurrentUser.UserID;
     // The procedure fills refId through the ref parameter, and that value is returned.
     int? refId = null;
     var returnCode = this.DataContext.FinBasicAddSetting(
         accUser,
         companyId,
         "Holding",
         accountId,
         null,
         ref refId);
     if (returnCode != 0){        ThrowExceptionFromErrorID(returnCode);    }

     return refId;
 }

 [Invoke()]
 public void deleteHoldingAccount(int? bankId)
 {
     int accUser = base.CurrentUser.UserID;
     // The company is taken from the signed-in user, not from the client.
     int CurrentCompId = base.CurrentUser.CompId;
     var returnCode = this.DataContext.BankDelete(
         accUser,
         CurrentCompId,
         bankId);
     if (returnCode != 0) { ThrowExceptionFromErrorID(returnCode); }
 }
  public IQueryable<ArpGrpData> GetArpGrp(int companyId)
        {
        return this.DataContext.ArpGrpDatas.Where(g => g.CompId == companyId).OrderBy(g => g.ArpGrpDesc);
       }
  public IQueryable<Currency> GetCurrencies()
        {
        return this.DataContext.Currencies.Where(x=> x.IsBlocked==false);       
       }
}
}
