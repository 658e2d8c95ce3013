using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using ServiceStack.FluentValidation;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Models.Country;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Banking;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Country;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Currency;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceYears;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Providers;

// ReSharper disable CheckNamespace
namespace WorkBook.FinanceAdministration.Logic.Saft
{
    /// <summary>
    /// Builds the audit file header for a company. Company, bank and field-level checks run before
    /// any data is shaped, and missing required values are collected so that they are all reported
    /// in one exception.
    /// </summary>
    public class SaftExportLogic
    {
        /// <summary>
        /// Names of required header fields. Their names are joined into the missing-values message,
        /// so renaming a member changes the text the user sees.
        /// </summary>
        internal enum MissingField
        {
            CvrNumber,
            CompanyName,
            CompanyCurrency,
            FinanceYear,
            CompanyStreetName,
            CompanyCity,
            CompanyPostalCode,
            CompanyCountry,
            ContactName,
            BankAccountNumber,
        }

        /// <summary>
        /// Compared with Company.CountryId. This is the internal id of the country record, not an
        /// ISO code.
        /// </summary>
        private const int CountryCodeDenmark = 57;
        private readonly ICompanyRepository _companyRepository;
        private readonly ICurrencyRepository _currencyRepository;
        private readonly IBankRepository _bankRepository;
        private readonly IFinanceAccountRepository _financeAccountRepository;
        private readonly IFinanceYearRepository _financeYearRepository;
        private readonly ICountryRepository _countryRepository;
        private readonly IMessageProvider _messageProvider;
        private readonly IUserSessionProviderAsync _userSessionProvider;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly IEnvironmentSettings _environmentSettings;

        public SaftExportLogic(ICompanyRepository companyRepository,
                               ICurrencyRepository currencyRepository,
                               IBankRepository bankRepository,
                               IFinanceAccountRepository financeAccountRepository,
                               IFinanceYearRepository financeYearRepository,
                               ICountryRepository countryRepository,
                               IMessageProvider messageProvider,
                               IUserSessionProviderAsync userSessionProvider,
                               IDateTimeProvider dateTimeProvider,
                               IEnvironmentSettings environmentSettings)
        {
            _companyRepository = companyRepository;
            _currencyRepository = currencyRepository;
            _bankRepository = bankRepository;
            _financeAccountRepository = financeAccountRepository;
            _financeYearRepository = financeYearRepository;
            _countryRepository = countryRepository;
            _messageProvider = messageProvider;
            _userSessionProvider = userSessionProvider;
            _dateTimeProvider = dateTimeProvider;
            _environmentSettings = environmentSettings;
        }

        public async Task CheckExportCompanyAsync(int companyId)
        {
            await ValidateCompanySetup(companyId);
        }

        private async Task<Company> ValidateCompanySetup(int companyId)
        {
            var company = await _companyRepository.GetById(companyId);
            return ValidateCompanySetup(company);
        }

        /// <summary>
        /// Both checks must pass before the audit file is created. CreateAuditFile relies on
        /// CountryId having a value after the Denmark check.
        /// </summary>
        private Company ValidateCompanySetup(Company? company)
        {
            // A null company from the repository also fails this pattern, so an unknown id is
            // reported as an inactive company.
            if (company is not { Active: true })
            {
                throw _messageProvider.MessageException(MessageEnum.CompanyIsNotActive);
            }

            // A null CountryId also differs from the constant and is rejected here. That is why
            // CountryId!.Value later cannot throw.
            if (company.CountryId != CountryCodeDenmark)
            {
                throw _messageProvider.MessageException(MessageEnum.CompanyIsNotDanish);
            }

            return company;
        }

        /// <summary>
        /// Any bank that does not belong to the company or is inactive fails the whole export. An
        /// empty collection passes and produces no bank structures.
        /// </summary>
        private void ValidateBankAcccounts(Company company, IReadOnlyCollection<BankModel> banks)
        {
            foreach (var bank in banks)
            {
                if (bank.CompanyId != company.Id)
                {
                    throw new ValidationException($"Bank account {bank.Id} does not belong to company {company.Name}");
                }

                if (!bank.Active)
                {
                    throw new ValidationException($"Bank account {bank.Id} is not active");
                }
            }
        }

        public async Task<string> GetExportXmlFilename(int companyId)
        {
            var company = await ValidateCompanySetup(companyId).ConfigureAwait(false);
            return CreateValidFilename($"export_{company.Name}.xml");
        }

        /// <summary>
        /// Splitting on invalid characters with RemoveEmptyEntries drops them, and each run of them
        /// becomes a single "_". Spaces are then replaced too, so "export_A/B C.xml" becomes
        /// "export_A_B_C.xml".
        /// </summary>
        private static string CreateValidFilename(string filename)
        {
            var invalidChars = WBPath.GetInvalidFileNameChars();
            var split = filename.Split(invalidChars, StringSplitOptions.RemoveEmptyEntries);
            var result = string.Join("_", split);
            result = result.Replace(" ", "_");
            return result;
        }

        /// <summary>
        /// The position is reset to 0 so the caller can read the stream from the start. The caller
        /// owns the stream and must dispose it.
        /// </summary>
        public MemoryStream GetExportFileStream(AuditFile auditFile)
        {
            var stream = new MemoryStream();
            var serializer = new XmlSerializer(auditFile.GetType());
            var settings = new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true };

            // Disposing the writer flushes the buffered XML into the stream. It must happen before
            // the seek, or the stream may be incomplete.
            using (var writer = XmlWriter.Create(stream, settings))
            {
                serializer.Serialize(writer, auditFile);
            }

            stream.Seek(0, SeekOrigin.Begin);
            return stream;
        }

        /// <summary>
        /// Company and bank checks throw before anything is built. Errors raised by Map while the
        /// file is created are turned into user-facing validation messages here.
        /// </summary>
        public async Task<AuditFile> GetAuditFile(int companyId, IEnumerable<int> bankAccountIds)
        {
            var company = await ValidateCompanySetup(companyId).ConfigureAwait(false);
            var bankAccounts = await _bankRepository.GetByIds(bankAccountIds).ConfigureAwait(false);
            ValidateBankAcccounts(company, bankAccounts);

            try
            {
                return await CreateAuditFile(company, bankAccounts);
            }
            catch (InvalidCvrException)
            {
                throw _messageProvider.MessageException(MessageEnum.InvalidPublicRegNoMsg);
            }
            catch (InvalidCountryIsoCodeException ex)
            {
                throw new ValidationException("Invalid country ISO code " + ex.IsoCode);
            }
            catch (InvalidCurrencyIsoCodeException ex)
            {
                throw new ValidationException("Invalid currency ISO code " + ex.IsoCode);
            }
        }

        /// <summary>
        /// Every required field goes through rv, and the single throw at the end reports all
        /// missing fields together. An invalid value, such as a malformed CVR or ISO code, throws
        /// at once from Map instead of being collected.
        /// </summary>
        private async Task<AuditFile> CreateAuditFile(Company company, IReadOnlyCollection<BankModel> bankAccounts)
        {
            var dateTime = _dateTimeProvider.Now;
            var session = await _userSessionProvider.GetUserSessionAsync().ConfigureAwait(false);
            var currency = await _currencyRepository.GetById(company.CurrencyID).ConfigureAwait(false);
            // The export covers the finance year that contains the current time. If no year is
            // found, SelectionCriteria stays null and is reported as missing FinanceYear.
            var financeYear = await _financeYearRepository.GetFinanceYearForDateAsync(company.Id, dateTime);
            var companyResource = await _companyRepository.GetCompanyResource(company.Id);
            var contact = await _companyRepository.GetCompanyResponsible(company.Id);
            var country = await _countryRepository.GetById(company.CountryId!.Value);
            var companyCountry = await _countryRepository.GetByCountryCode(companyResource?.Country);
            var rv = new RequiredValueChecker(_messageProvider);

            var result = new AuditFile
            {
                Header = new AuditFileHeader
                {
                    AuditFileVersion = "1.0".Map(SaftType.SAFcodeType),
                    AuditFileCountry = "DK".Map( SaftType.ISOCountryCode),
                    AuditFileDateCreated = dateTime,
                    SoftwareCompanyName = "Evroren".Map(SaftType.SAFmiddle2textType),
                    SoftwareID = "WorkBook".Map(SaftType.SAFlongtextType),
                    SoftwareVersion = _environmentSettings.AssemblyVersion.ToString().Map(SaftType.SAFshorttextType),
                    Company = new CompanyHeaderStructure
                    {
                        // The CVR number of the company
                        RegistrationNumber = rv.Required(company.PublicRegNo.Map(SaftType.DanishCvrNumber), MissingField.CvrNumber),

                        // Name of the company
                        Name = rv.Required(company.Name.Map(SaftType.SAFmiddle2textType), MissingField.CompanyName),

                        // Company address
                        Address = new[] { CreateAddressStructure(companyResource, companyCountry, rv) },

                        // Company contact
                        Contact = new[] { CreateContactInformationStructure(companyResource, contact, rv) },

                        // Tax ID is VAT number
                        TaxRegistration = new[] { CreateTaxIdStructure(company, country) },

                        BankAccount = await CreateBankAccountStructures(bankAccounts, rv)
                    },

                    // ISO currency code of the company settings
                    DefaultCurrencyCode = rv.Required(GetIsoCode(currency).Map(SaftType.ISOCurrencyCode), MissingField.CompanyCurrency),

                    SelectionCriteria = rv.Required(CreateSelectionCriteria(financeYear), MissingField.FinanceYear),

                    // Always company ("Virksomhed" in DK)
                    TaxEntity = "Virksomhed",

                    // The user ID of the user running the export
                    UserID = session.UserId.ToString()
                }
            };

            // This must run after the whole header is built, so that every Required and Missing
            // call has already recorded its field.
            rv.ThrowIfAnyMissingFields();

            return result;
        }

        /// <summary>
        /// When companyResource is null, its required fields are reported as missing.
        /// </summary>
        private static AddressStructure CreateAddressStructure(ResourceCommonDTO? companyResource,
                                                               CountryModel? country,
                                                               RequiredValueChecker rv)
        {
            return new AddressStructure
            {
                // Street name is address line 1
                StreetName = rv.Required(companyResource?.Address1.Map(SaftType.SAFmiddle2textType), MissingField.CompanyStreetName),

                // House number is not applicable in DK
                Number = string.Empty.Map(SaftType.SAFshorttextType),

                // Additional address info / second address line
                AdditionalAddressDetail = string.IsNullOrEmpty(companyResource?.Address2)
                                              ? null
                                              : companyResource!.Address2.Map(SaftType.SAFmiddle2textType),

                // City
                City = rv.Required(companyResource?.City.Map(SaftType.SAFmiddle1textType), MissingField.CompanyCity),

                // Postal code is applicable in DK
                PostalCode = rv.Required(companyResource?.PostCode.Map(SaftType.SAFshorttextType), MissingField.CompanyPostalCode),

                // Country ISO 3166-1 alpha 2 country code (Denmark: DK)
                Country = rv.Required(GetIso2Code(country).Map(SaftType.ISOCountryCode), MissingField.CompanyCountry)
            };
        }

        private static ContactInformationStructure CreateContactInformationStructure(ResourceCommonDTO companyResource,
                                                                                     ResourceContact? contact,
                                                                                     RequiredValueChecker rv)
        {
            // Title, Initials and the other contact fields are optional. Only the contact name is
            // recorded as missing, and it becomes LastName.
            return new ContactInformationStructure
            {
                ContactPerson = new PersonNameStructure
                {
                    Title = contact?.Title.Map(SaftType.SAFcodeType),
                    Initials = contact?.Initials.Map(SaftType.SAFshorttextType),

                    // We only have one "Name" property in the company contact model,
                    // which is a combination of first and last name.
                    // We cannot move the "Name" property into only "FirstName" because this
                    // is a SAFT aggregation requiring both first and last name. So we just
                    // move everything in the "Name" to "LastName" and set a placeholder value
                    // for "FirstName". This is the easiest fix of the 3 options we have:
                    // 1. Duplicate both strings onto both first and last name.
                    // 2. Move first name to first name, and all other text to last name.
                    // 3. Move all text to last name and add placeholder to first name.
                    // We choose option 3 for simplicity and clarity.
                    FirstName = "NotUsed",
                    LastName = rv.Required(contact?.Name.Map(SaftType.SAFmiddle2textType), MissingField.ContactName)
                },

                Telephone = companyResource?.Phone1.Map(SaftType.SAFshorttextType),
                Fax = companyResource?.Fax.Map(SaftType.SAFshorttextType),
                Email = companyResource?.Email.Map(SaftType.SAFmiddle2textType),
                Website = companyResource?.WebAddress.Map(SaftType.Url),
                MobilePhone = companyResource?.CellPhone.Map(SaftType.SAFshorttextType),
            };
        }

        /// <summary>
        /// Returns null when no finance year is found, so the caller's Required check can flag
        /// FinanceYear.
        /// </summary>
        private static SelectionCriteriaStructure? CreateSelectionCriteria(FinanceYear? financeYear)
        {
            if (financeYear is null)
            {
                return null;
            }

            // ItemsElementName and Items are parallel arrays. Each element name tags the value at
            // the same index, so their order must match.
            return new SelectionCriteriaStructure
            {
                ItemsElementName = new[] { ItemsChoiceType1.SelectionStartDate, ItemsChoiceType1.SelectionEndDate },
                Items = new object[] { financeYear.StartDate, financeYear.EndDate }
            };
        }

        /// <summary>
        /// The tax registration number is not passed through rv, so a missing PublicRegNo leaves it
        /// null without failing the export.
        /// </summary>
        private static TaxIDStructure CreateTaxIdStructure(Company company, CountryModel? country)
        {
            var vat = MergeCountryAndPublicRegNo(GetIso2Code(country), company.PublicRegNo);
            return new TaxIDStructure
            {
                // Virksomhedens registreringsnr. (fx momsnr., selskabs CVR-nr. o.l.)
                // The registration number of the company's local VAT jurisdiction.
                // Eg 2 letter country code + VAT number
                TaxRegistrationNumber = vat.Map(SaftType.SAFmiddle1textType),
            };
        }

        /// <summary>
        /// Returns the ISO 2-letter country code of the country model, falling back to the country code,
        /// or null if no country model is given.
        /// </summary>
        private static string? GetIso2Code(CountryModel? countryModel)
        {
            if (countryModel is null)
            {
                return null;
            }

            if (!string.IsNullOrEmpty(countryModel.Iso2Cd))
            {
                return countryModel.Iso2Cd;
            }

            return countryModel.CountryCode;
        }

        /// <summary>
        /// Returns the ISO 4217 currency code of the currency model, falling back to the stored ISO code,
        /// or null if no currency model is given.
        /// </summary>
        private static string? GetIsoCode(CurrencyModel? currency)
        {
            if (currency is null)
            {
                return null;
            }

            // The property name is kept as it stands. It is the first choice, and IsoCode is used
            // only when it is empty.
            if (!string.IsNullOrEmpty(currency.Iso4127))
            {
                return currency.Iso4127;
            }

            // Assume that anything stored in iso-code is an ISO code.
            return currency.IsoCode;
        }

        /// <summary>
        /// If a public reg number exists, prefix it with the country code to create a VAT number.
        ///
        /// If the public reg number is null or empty, null is returned.
        /// If the country code is null or empty, only the public reg number is returned.
        /// If the public reg number already begins with the country code, it is returned unchanged.
        /// </summary>
        private static string? MergeCountryAndPublicRegNo(string? countryCode, string? publicRegNo)
        {
            if (string.IsNullOrEmpty(publicRegNo))
            {
                return null;
            }

            if (string.IsNullOrEmpty(countryCode))
            {
                return publicRegNo;
            }

            // This avoids a doubled prefix. For example, "DK12345678" stays unchanged instead of
            // becoming "DKDK12345678".
            if (publicRegNo.StartsWith(countryCode))
            {
                return publicRegNo;
            }

            return countryCode + publicRegNo;
        }

        /// <summary>
        /// Bank identifiers or ids that are missing from the lookups leave CurrencyCode or
        /// AccountID null. They are not reported as missing.
        /// </summary>
        private BankAccountStructure CreateBankAccountStructure(BankModel bank,
                                                                Dictionary<int, CurrencyModel> bankCurrenciesDict,
                                                                Dictionary<int, FinanceAccountModel> financeAccountDict,
                                                                RequiredValueChecker rv)
        {
            // Find the currency of the bank account
            CurrencyModel? currency = null;

            if (bank.CurrencyId.HasValue)
            {
                bankCurrenciesDict.TryGetValue(bank.CurrencyId.Value, out currency);
            }

            var itemsChoice = new List<ItemsChoiceType>();
            var items = new List<string>();

            // When an IBAN is present, only the IBAN is exported. Otherwise the account number and
            // the registration number (sort code) are exported, each only when it has a value.
            if (string.IsNullOrWhiteSpace(bank.IBAN))
            {
                if (!string.IsNullOrEmpty(bank.AccountNumber))
                {
                    itemsChoice.Add(ItemsChoiceType.BankAccountNumber);
                    items.Add(bank.AccountNumber.Map(SaftType.SAFmiddle1textType)!);
                }

                if (!string.IsNullOrEmpty(bank.RegistrationNumber))
                {
                    itemsChoice.Add(ItemsChoiceType.SortCode);
                    items.Add(bank.RegistrationNumber.Map(SaftType.SAFshorttextType)!);
                }
            }
            else
            {
                itemsChoice.Add(ItemsChoiceType.IBANNumber);
                items.Add(bank.IBAN.Map(SaftType.SAFmiddle1textType)!);
            }

            // A sort code alone does not identify an account. The bank is reported as missing an
            // account number unless it has an IBAN or an account number.
            if (!itemsChoice.Contains(ItemsChoiceType.IBANNumber) && !itemsChoice.Contains(ItemsChoiceType.BankAccountNumber))
            {
                rv.Missing(MissingField.BankAccountNumber);
            }

            // Find the bank GL account number
            string? accountNumber = null;

            if (bank.AccountId.HasValue)
            {
                if (financeAccountDict.TryGetValue(bank.AccountId.Value, out var financeAccount))
                {
                    accountNumber = financeAccount.AccountNumber;
                }
            }

            // ItemsElementName and Items are parallel arrays, built in step above, so each index
            // pairs an element name with its value.
            return new BankAccountStructure
            {
                ItemsElementName = itemsChoice.ToArray(),
                Items = items.ToArray(),
                BIC = bank.SwiftBIC.Map(SaftType.SAFshorttextType),
                CurrencyCode = GetIsoCode(currency).Map(SaftType.ISOCurrencyCode),
                AccountID = accountNumber.Map(SaftType.SAFmiddle2textType)
            };
        }

        /// <summary>
        /// Ids are made distinct before loading, so each currency and finance account is fetched
        /// once even when several banks share one. ToDictionary would throw if the repository
        /// returned a duplicate id.
        /// </summary>
        private async Task<BankAccountStructure[]> CreateBankAccountStructures(IReadOnlyCollection<BankModel> bankAccounts, RequiredValueChecker rv)
        {
            // Get all currencies for the company
            var bankCurrencies = await _currencyRepository.GetByIds(bankAccounts.Where(b => b.CurrencyId.HasValue)
                                                                                .Select(bank => bank.CurrencyId!.Value)
                                                                                .Distinct());
            var bankCurrenciesDict = bankCurrencies.ToDictionary(x => x.Id, x => x);

            // Get all finance accounts for the company
            var financeAccounts = await _financeAccountRepository.GetByIds(bankAccounts.Where(b => b.AccountId.HasValue)
                                                                                       .Select(bank => bank.AccountId!.Value)
                                                                                       .Distinct());
            var financeAccountDict = financeAccounts.ToDictionary(x => x.Id, x => x);

            return bankAccounts
                   .Select(ba => CreateBankAccountStructure(ba, bankCurrenciesDict, financeAccountDict, rv))
                   .ToArray();
        }

        /// <summary>
        /// Helper class to verify presence of required values.
        /// </summary>
        private sealed class RequiredValueChecker
        {
            private readonly IMessageProvider _messageProvider;
            /// <summary>
            /// This is a set, so a field that is missing in several places, such as on more than
            /// one bank, is listed only once.
            /// </summary>
            private readonly HashSet<MissingField> missingFields = new HashSet<MissingField>();

            public RequiredValueChecker(IMessageProvider messageProvider)
            {
                _messageProvider = messageProvider ?? throw new ArgumentNullException(nameof(messageProvider));
            }

            /// <summary>
            /// Marks the given field name as missing. The caller must test the input by itself.
            /// </summary>
            public void Missing(MissingField fieldName)
            {
                missingFields.Add(fieldName);
            }

            /// <summary>
            /// Returns the input value. If it is null or a blank string, the field name is added to the list of missing fields.
            /// </summary>
            public T Required<T>(T input, MissingField fieldName) where T: class
            {
                // A missing value is recorded, not thrown, and the input is returned unchanged so
                // it can be assigned inline.
                if (input is null)
                {
                    missingFields.Add(fieldName);
                }
                else
                {
                    // A whitespace-only string counts as missing, just like null.
                    if (input is string s && string.IsNullOrWhiteSpace(s))
                    {
                        missingFields.Add(fieldName);
                    }
                }

                return input;
            }

            /// <summary>
            /// Throws an exception if any missing fields have been recorded.
            /// </summary>
            public void ThrowIfAnyMissingFields()
            {
                if (missingFields.Count > 0)
                {
                    var fields = missingFields.Select(x => x.ToString());
                    throw _messageProvider.MessageException(MessageEnum.SaftExportMissingValues, string.Join(", ", fields));
                }
            }
        }
    }
}
