/*
 * Resolves gender-term titles in the current user's interface language, falling back to default
 * titles where no translation exists, and handles creating, removing and per-language editing of
 * terms. The read paths build a dictionary from term id to title. Translations for the session
 * LCID are loaded first, then defaults fill only the ids still missing, and the dictionary is
 * turned into GenderTerm objects. The write paths check ids and title length first, then run their
 * database steps inside transactions opened through the connector. When defaults are listed
 * alongside real translations, each default is shown as a translation with LCID 0.
 */
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Resources.Logic;

public class GenderTermLogic : IGenderTermLogic
{
	private readonly IGenderTermDbContext _dbContext;
	private readonly IMessageProvider _messageProvider;
	private readonly IUserSessionProviderAsync _userSessionProvider;
	/// <summary>
	/// Only used to wrap the multi-step writes in RemoveGenderTerm and UpdateGenderTermTranslation
	/// in transactions.
	/// </summary>
	private readonly IDbConnector _dbConnector;

	public GenderTermLogic(IGenderTermDbContext dbContext, IMessageProvider messageProvider,
		IUserSessionProviderAsync userSessionProvider, IDbConnector dbConnector)
	{
		_dbContext = dbContext;
		_messageProvider = messageProvider;
		_userSessionProvider = userSessionProvider;
		_dbConnector = dbConnector;
	}

	public async Task<IEnumerable<GenderTerm>> GetGenderTerms(IEnumerable<int> termIds)
	{
		if (termIds == null)
			throw new ArgumentNullException(nameof(termIds));

		// An empty id list returns at once, without reading the user session or touching the
		// database.
		if (!termIds.Any())
			return new List<GenderTerm>();

		var LCID = await GetLCID();

		var termDictionary = new Dictionary<int, string>();

		// Translations must go in before defaults, because the default fill only adds ids that are
		// still missing. For example, with ids [4, 5] and a translation only for 4, term 4 keeps
		// its translated title and term 5 gets its default.
		await FillDictionaryWithTranslatedTerms(termIds, LCID, termDictionary);
		await FillDictionaryWithDefaultTerms(termIds, termDictionary);

		return ConvertGenderTermsToList(termIds, termDictionary);
	}

	public async Task<IEnumerable<GenderTerm>> GetAllGenderTerms()
	{
		var LCID = await GetLCID();
		var termDictionary = new Dictionary<int, string>();

		await FillDictionaryWithAllTranslatedTerms(LCID, termDictionary);
		await FillDictionaryWithAllDefaultTerms(termDictionary);

		// The result follows the dictionary's enumeration order, not any sort by id or title.
		return ConvertAllGenderTermsToList(termDictionary);
	}

	public async Task<IEnumerable<GenderTermTranslation>> GetAllGenderTermTranslations()
	{
		// Defaults come first with LCID 0, followed by translations for every language with no
		// merging, so one term can appear once as a default and once for each language it is
		// translated into.
		var defaultTerms = await LoadDefaultTermsAsTranslations();
		var translations = await _dbContext.LoadAllTranslatedGenderTerms();

		var returnList = new List<GenderTermTranslation>();
		returnList.AddRange(defaultTerms);
		returnList.AddRange(translations);

		return returnList;
	}

	public async Task<GenderTerm> AddGenderTerm(string title)
	{
		// Titles that are only whitespace are rejected. The length check below uses the untrimmed
		// string, so surrounding spaces count toward the 255 limit, and the title is stored
		// exactly as given.
		if (title == null || title.Trim().Length == 0)
			throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.GenderTermTitleDoesntExist),
				MessageEnum.GenderTermTitleDoesntExist);

		if (title.Length > 255)
			throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.GenderTermTitleTooLong),
				MessageEnum.GenderTermTitleTooLong);

		return await _dbContext.CreateGenderTerm(title);
	}

	public async Task<bool> RemoveGenderTerm(int id)
	{
		if (id < 1)
			throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.GenderTermIdDoesntExist),
				MessageEnum.GenderTermIdDoesntExist);

		// Ids 1 to 3 are protected terms and can never be removed.
		if (id >= 1 && id <= 3)
			throw new WorkBookMessageException(
				_messageProvider.GetMessage(MessageEnum.GenderTermIdCantBeRemoved), MessageEnum.GenderTermIdCantBeRemoved);

		var defaultDeleted = false;
		var translationsDeleted = false;

		// Inside one transaction, usages of the term are cleared first, then its translations,
		// then the term itself. The flags are set inside the closure, so the method returns true
		// if either delete reports success, for example when only translations were left to
		// delete.
		await _dbConnector.CreateTransactionAsync(async () =>
		{
			await _dbContext.RemoveGenderTermBeingUsed(id);
			var success = await _dbContext.DeleteGenderTermTranslation(id);
			translationsDeleted = success;
			success = await _dbContext.DeleteGenderTerm(id);
			defaultDeleted = success;
		});

		return defaultDeleted || translationsDeleted;
	}

	public async Task<GenderTermTranslation> UpdateGenderTermTranslation(int genderTermId, int? LCID, string? newTitle)
	{
		// For a language, an empty or whitespace title means "delete this translation". For the
		// default title (null LCID) it is rejected below.
		var isDelete = newTitle == null || newTitle.Trim().Length == 0;

		if (genderTermId < 1)
			throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.GenderTermIdDoesntExist),
				MessageEnum.GenderTermIdDoesntExist);

		if (newTitle != null && newTitle.Length > 255)
			throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.GenderTermTitleTooLong),
				MessageEnum.GenderTermTitleTooLong);

		GenderTermTranslation? returnItem = null;
		//null LCID means default term to update
		if (!LCID.HasValue)
		{
			if (isDelete)
				throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.GenderTermTitleDoesntExist),
					MessageEnum.GenderTermTitleDoesntExist);

			await _dbConnector.CreateTransactionAsync(async () =>
			{
				if (!await _dbContext.GenderTermExists(genderTermId))
					throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.GenderTermIdDoesntExist),
						MessageEnum.GenderTermIdDoesntExist);
				// newTitle is non-null here because isDelete was false.
				var returnValue = await _dbContext.UpdateGenderTerm(genderTermId, newTitle!);
				returnItem = ConvertDefaultToTranslation(returnValue);
			});

			// returnItem is set inside the transaction. If the transaction throws, the exception
			// propagates before this point.
			return returnItem!;
		}

		//If not default, is it a valid LCID?
		await ValidateLanguage(LCID.Value);

		// There are four outcomes. An existing translation is deleted or updated. A missing one is
		// created, or left alone on delete. Both delete cases return an item with a null Title.
		await _dbConnector.CreateTransactionAsync(async () =>
		{
			if (!await _dbContext.GenderTermExists(genderTermId))
				throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.GenderTermIdDoesntExist),
					MessageEnum.GenderTermIdDoesntExist);
			//exists?
			if (await _dbContext.GenderTermTranslationExists(genderTermId, LCID.Value))
			{
				//if exists and is delete, then delete the translation
				if (isDelete)
				{
					await _dbContext.DeleteGenderTermTranslation(genderTermId, LCID.Value);
					returnItem = new GenderTermTranslation
					{ GenderTermId = genderTermId, LCID = LCID.Value, Title = null };
				}
				else
				{
					//if exists and is update, then update
					returnItem = await _dbContext.UpdateGenderTermTranslation(genderTermId, LCID.Value, newTitle!);
				}
			}
			else if (isDelete)
			{
				//if doesnt exist and is delete, then return item (no need to delete as it doesnt exist)
				returnItem = new GenderTermTranslation
				{ GenderTermId = genderTermId, LCID = LCID.Value, Title = null };
			}
			else
			{
				//if doesnt exist and is update, then create translation
				returnItem = await _dbContext.CreateGenderTermTranslation(genderTermId, LCID.Value, newTitle!);
			}
		});

		return returnItem!;
	}
	/// <summary>
	/// The language for reads comes from the session's InterfaceLCID, not from a parameter.
	/// </summary>
	private async Task<int> GetLCID()
	{
		var userSession = await _userSessionProvider.GetUserSessionAsync();
		var LCID = userSession.InterfaceLCID;

		return LCID;
	}

	private async Task FillDictionaryWithTranslatedTerms(IEnumerable<int> termIds, int LCID, Dictionary<int, string> termDictionary)
	{
		if (termIds == null)
			throw new ArgumentNullException(nameof(termIds));
		if (termDictionary == null)
			throw new ArgumentNullException(nameof(termDictionary));
		if (!termIds.Any())
			return;

		var translatedTerms = await _dbContext.LoadTranslatedGenderTerms(termIds, LCID);

		// If the load returns two rows for the same term, the later row overwrites the earlier
		// one.
		foreach (var translatedTerm in translatedTerms)
		{
			termDictionary[translatedTerm.GenderTermId] = translatedTerm.Title;
		}
	}

	private async Task FillDictionaryWithAllTranslatedTerms(int LCID, Dictionary<int, string> termDictionary)
	{
		if (termDictionary == null)
			throw new ArgumentNullException(nameof(termDictionary));

		var translatedTerms = await _dbContext.LoadAllTranslatedGenderTerms(LCID);

		foreach (var translatedTerm in translatedTerms)
		{
			termDictionary[translatedTerm.GenderTermId] = translatedTerm.Title;
		}
	}

	private async Task FillDictionaryWithDefaultTerms(IEnumerable<int> termIds, Dictionary<int, string> termDictionary)
	{
		if (termIds == null)
			throw new ArgumentNullException(nameof(termIds));
		if (termDictionary == null)
			throw new ArgumentNullException(nameof(termDictionary));
		if (!termIds.Any())
			return;

		var remainingTermIds = new List<int>();

		foreach (var termId in termIds)
		{
			// The database call is skipped when every requested id already has a translated title.
			if (!termDictionary.ContainsKey(termId))
				remainingTermIds.Add(termId);
		}

		if (remainingTermIds.Any())
		{
			// This load still gets all the requested ids, not just the remaining ones. The
			// ContainsKey check below keeps translated titles from being overwritten by defaults.
			var defaults = await _dbContext.LoadDefaultGenderTerms(termIds);

			foreach (var defaultTerm in defaults)
			{
				if (!termDictionary.ContainsKey(defaultTerm.Id))
					termDictionary[defaultTerm.Id] = defaultTerm.Title;
			}
		}
	}

	private async Task FillDictionaryWithAllDefaultTerms(Dictionary<int, string> termDictionary)
	{
		if (termDictionary == null)
			throw new ArgumentNullException(nameof(termDictionary));

		var defaults = await _dbContext.LoadAllDefaultGenderTerms();

		foreach (var defaultTerm in defaults)
		{
			if (!termDictionary.ContainsKey(defaultTerm.Id))
				termDictionary[defaultTerm.Id] = defaultTerm.Title;
		}
	}

	private IEnumerable<GenderTerm> ConvertGenderTermsToList(IEnumerable<int> termIds,
		Dictionary<int, string> termDictionary)
	{
		if (termIds == null)
			throw new ArgumentNullException(nameof(termIds));
		if (termDictionary == null)
			throw new ArgumentNullException(nameof(termDictionary));
		if (!termIds.Any())
			return new List<GenderTerm>();

		var returnList = new List<GenderTerm>();
		// Output follows the order of termIds. Ids with neither a translation nor a default are
		// left out, and a repeated id gives a repeated entry.
		foreach (var termId in termIds)
		{
			if (termDictionary.ContainsKey(termId))
				returnList.Add(new GenderTerm
				{
					Id = termId,
					Title = termDictionary[termId]
				});
		}

		return returnList;
	}

	private IEnumerable<GenderTerm> ConvertAllGenderTermsToList(Dictionary<int, string> termDictionary)
	{
		if (termDictionary == null)
			throw new ArgumentNullException(nameof(termDictionary));

		var returnList = new List<GenderTerm>();
		foreach (var term in termDictionary)
		{
			returnList.Add(new GenderTerm { Id = term.Key, Title = term.Value });
		}

		return returnList;
	}

	private async Task<IEnumerable<GenderTermTranslation>> LoadDefaultTermsAsTranslations()
	{
		var defaults = await _dbContext.LoadAllDefaultGenderTerms();

		return ConvertDefaultsToTranslation(defaults);
	}

	/// <summary>
	/// Throws LanguageDoesNotExist with the LCID as the message argument. Otherwise it returns
	/// true, and the caller ignores that value.
	/// </summary>
	private async Task<bool> ValidateLanguage(int LCID)
	{
		if (!await _dbContext.LanguageExists(LCID))
			throw new WorkBookMessageException(
				_messageProvider.GetMessage(MessageEnum.LanguageDoesNotExist, new[] { LCID.ToString() }),
				MessageEnum.LanguageDoesNotExist);

		return true;
	}

	private GenderTermTranslation ConvertDefaultToTranslation(GenderTerm genderTerm)
	{
		// The list holds exactly one item, so FirstOrDefault always returns that converted item.
		return ConvertDefaultsToTranslation(new List<GenderTerm> { genderTerm }).FirstOrDefault()!;
	}

	private IEnumerable<GenderTermTranslation> ConvertDefaultsToTranslation(IEnumerable<GenderTerm> genderTerms)
	{
		var returnList = new List<GenderTermTranslation>();

		foreach (var genderTerm in genderTerms)
		{
			// LCID 0 marks an entry as the default title rather than a language translation.
			returnList.Add(new GenderTermTranslation
			{
				GenderTermId = genderTerm.Id,
				Title = genderTerm.Title,
				LCID = 0
			});
		}

		return returnList;
	}
}
