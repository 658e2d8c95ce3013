/*
 * Contract that validates one company's finance settings, answering no value.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public interface IFinanceSettingsValidator
{
    Task ValidateFinanceSettings(int companyId);
}
