/*
 * A RIA Services client entity for a country used in sales tax setup, keyed by SalesTaxCountryID.
 * The name is required and limited to 128 characters, and both properties take part in concurrency
 * checks through their round-tripped original values.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Tax
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
	public sealed class SalesTaxCountry : Entity
	{
		private string _countryName;
		private int _salesTaxCountryID;

		public SalesTaxCountry()
		{
		}

		[DataMember]
		[Required]
		[StringLength(128)]
		[ConcurrencyCheck]
		[RoundtripOriginal]
		public string CountryName
		{
			get { return _countryName; }
			set
			{
				// An equal name (string content comparison) returns early, so no change tracking
				// is started.
				if (_countryName != value)
				{
					RaiseDataMemberChanging("CountryName");
					ValidateProperty("CountryName", value);
					_countryName = value;
					RaiseDataMemberChanged("CountryName");
				}
			}
		}

		[DataMember]
		[Key]
		[ConcurrencyCheck]
		[Editable(false, AllowInitialValue = true)]
		[RoundtripOriginal]
		public int SalesTaxCountryID
		{
			get { return _salesTaxCountryID; }
			set
			{
				if (_salesTaxCountryID != value)
				{
					ValidateProperty("SalesTaxCountryID", value);
					_salesTaxCountryID = value;
					RaisePropertyChanged("SalesTaxCountryID");
				}
			}
		}

		/// <summary>
		/// Entity sets match instances by SalesTaxCountryID alone.
		/// </summary>
		public override object GetIdentity()
		{
			return _salesTaxCountryID;
		}
	}
}
