/*
 * Contract creating a lazy fixed assets journal for a company and posting date, with a description
 * defaulting to null.
 */
using System;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public interface IFixedAssetsJournalFactory
    {
        ILazyFixedAssetsJournal CreateFixedAssetsJournal(
            Company company,
            DateTime postingDate,
            string description = null);
    }
}
