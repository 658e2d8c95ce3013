/*
 * Holds a company's id, set through the constructor, with its currency id and optional sales tax
 * method, currency table, country and activity VAT references.
 */
namespace WorkBook.FinanceAdministration.BusinessModel;

public class Company
{
	public Company(int id)
	{
		Id = id;
	}
	
	public int Id
	{
		get;
		set;
	}

	public int? SalesTaxMethodID
	{
		get;
		set;
	}

	public int? CurrencyTableID
	{
		get;
		set;
	}

	public int CurrencyID
	{
		get;
		set;
	}

	public int? CountryId { set; get; }
	public int? ActVatId { set; get; }
	public int? ActivityVATIDFinance { set; get; }
}
