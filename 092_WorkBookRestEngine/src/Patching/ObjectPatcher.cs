/*
 * Turns a string-keyed patch into a loaded patch object for one database row and can then write
 * it. PatchObjectAsync strips metadata keys and converts the dictionary into a PatchDictionary<T>.
 * It then picks the acting resource id, builds a parameterized WHERE clause from the patch's
 * primary-key values, and hands both to a repository from which PatchDataObject<T> loads the
 * stored row. PatchToReturnDTOAsync wraps that path, can first drop fields that reference the
 * Resource table, and then executes the patch.
 */
using System.Data;
using System.Text;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess;
// using ServiceStack.Client; (not in the ServiceStack stand-in; nothing of it is used here)
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Patching
{
	public class ObjectPatcher : IObjectPatcher
	{
		private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
		private readonly IDbConnector _dbConnector;
		private readonly IUserSessionProvider _userSessionProvider;

		public ObjectPatcher(IDbConnector dbConnector
			, IConfigurationFromDbGetter configurationFromDbGetter
			, IUserSessionProvider userSessionProvider
			)
		{
			_dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
			_configurationFromDbGetter = configurationFromDbGetter ?? throw new ArgumentNullException(nameof(configurationFromDbGetter));
			_userSessionProvider = userSessionProvider ?? throw new ArgumentNullException(nameof(userSessionProvider));
		}

		public async Task<IPatchDataObject<T>> PatchObjectAsync<T>(Dictionary<string, string> patch, MessageEnum? customMessageId = null) where T : new()
		{
			var db = _dbConnector.Db;
			// A null patch is rejected here; an empty one passes on to the conversion below.
			if (patch == null)
			{
				throw new ArgumentNullException(nameof(patch), "No suitable item for Patch found. The values to patch should be included in the request parameter called \"Patch\".");
			}
			//remove metadata fields
			patch.Keys.Where(x => x.StartsWith("_"))
				.ToList()
				.ForEach(x => patch.Remove(x));

			// By this point the keys starting with "_" have been removed from the caller's own
			// dictionary, which is changed in place, so they never reach the conversion.
			var patchDictionary = PatchDictionary<T>.Build(patch);
			// An authenticated session with a positive user id acts as itself; otherwise, for
			// example an anonymous call or UserId 0, the service user from the system variables is
			// used.
			var resourceId = _userSessionProvider.UserSession.IsAuthenticated && _userSessionProvider.UserSession.UserId > 0 ? _userSessionProvider.UserSession.UserId : _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.WorkbookServiceUser);
			// The WHERE clause and its parameters come only from the patch's primary-key values,
			// and the repository below receives both.
			var (whereClause, parameters) = BuildWhereClause(patchDictionary, db);

			var repo = new PatchDataObjectRepository<T>(db, whereClause, parameters);
			// InitializeAsync loads the stored row and throws when none matches, so a returned
			// object always has Original and Current filled.
			var patchDataObj = await PatchDataObject<T>.InitializeAsync(resourceId, patchDictionary, customMessageId, repo);
			return patchDataObj;
		}
		/// <summary>Set by <see cref="PatchService"/> from <see cref="PatchRequest.ExcludePatchFieldsRelatedToResource"/>.</summary>
		public bool ExcludePatchFieldsRelatedToResource { get; set; }

		/// <summary>
		/// Writes the patch and answers the patched object (null when <see cref="ObjectPatchInternalOptions.ReturnData"/>
		/// is false). With <see cref="ExcludePatchFieldsRelatedToResource"/> the patch's fields that are foreign keys to the
		/// Resource table are dropped first.
		/// </summary>
		public async Task<T> PatchToReturnDTOAsync<T>(Dictionary<string, string> patch, ObjectPatchInternalOptions options) where T : new()
		{
			// The filter runs only when the flag is set; a null patch skips it and then fails in
			// the null check of PatchObjectAsync.
			if (ExcludePatchFieldsRelatedToResource && patch != null)
			{
				// Property names whose ForeignKeyInformation points at Resource are collected
				// case-insensitively, so a patch key "resourceid" would also match a property
				// "ResourceId".
				var resourceFields = typeof(T).GetProperties()
					.Where(p => p.GetCustomAttributes(typeof(WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformationAttribute), true)
						.Cast<WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformationAttribute>()
						.Any(a => a.ForeignKeyInformation == typeof(WorkBook.Shared.ServiceModel.DTO.Resources.Resource)))
					.Select(p => p.Name)
					.ToHashSet(StringComparer.OrdinalIgnoreCase);
				patch.Keys.Where(resourceFields.Contains).ToList().ForEach(x => patch.Remove(x));
			}

			var patchDataObject = await PatchObjectAsync<T>(patch);
			// A null options object counts as ReturnData true: Execute reloads the row after
			// saving, and the reloaded object is returned. With ReturnData false the reload is
			// skipped and default is returned.
			var patched = await patchDataObject.Execute(options?.ReturnData ?? true);
			return options == null || options.ReturnData ? patched : default;
		}

		private static (string whereClause, IReadOnlyCollection<IDbDataParameter> parameters) BuildWhereClause<T>(PatchDictionary<T> patch, IDbConnection dbConnection) where T : new()
		{
			var dialect = OrmLiteConfig.GetDialectProvider(dbConnection);

			var whereClause = new StringBuilder();
			var parameters = new List<IDbDataParameter>();

			// The command serves only as a parameter factory; the parameters it creates are
			// returned and used after it is disposed.
			using (var cmd = dbConnection.CreateCommand())
			{
				foreach (var (field, fieldValue) in patch.EnumeratePrimaryKeys())
				{
					whereClause.Append($"{dialect.GetQuotedColumnName(field.FieldName)} = ");
					whereClause.Append(dialect.ParamString);
					whereClause.Append(field.FieldName);
					whereClause.Append(" AND ");

					var param = cmd.CreateParameter();
					param.ParameterName = dialect.GetParam(dialect.SanitizeFieldNameForParamName(field.FieldName));
					param.Value = fieldValue;
					// InitDbParam sets the provider type on the parameter from the field's column
					// type.
					dialect.InitDbParam(param, field.ColumnType);
					if (param.DbType == DbType.String)
					{
						// Size -1 is the ADO.NET convention for a string parameter of unbounded
						// length.
						param.Size = -1;
					}
					parameters.Add(param);
				}
			}
			// The last five characters are the trailing " AND ", so the cut needs at least one
			// primary key in the patch.
			return (whereClause.ToString(0, whereClause.Length - 5), parameters);
		}
	}
}
