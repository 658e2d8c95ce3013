/*
 * Custom code types are managed here: listing, fetching, creating, patching and deleting them,
 * plus checks that a reference id exists for a given reference type. A type is stored as one
 * CustomCodeType row plus one CustomCodeReference row per reference type it applies to. Create and
 * patch both require admin rights and CheckAccessToSettings, validate the default value against
 * the value type, and send "CustomCodeSettingsUpdated" on success. Delete first runs
 * checkJobCreationCustomCodeExists on each type's reference ids, which throws a message naming the
 * companies or clients that still use them, before removing the references and then the type.
 */
using ARSoft.Tools.Net;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
// using WorkBook.Shared.ServiceModel.DTO.Core.DataStorage; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Core.Membership; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Resources.QA; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resources.Rate; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.DataStorage; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Quality; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.Rate; (namespace held by no part)
// using WorkBook.Core.Module.Extras; (namespace held by no part)
using Role = WorkBook.Shared.Constants.Roles;

namespace WorkBook.Core.Module.Services
{
	[Authenticate]
	public partial class CoreService : WorkBookService
	{
		/// <summary>
		/// Throws unless referenceId names an existing entity of the given reference type; it
		/// returns nothing on success.
		/// </summary>
		private async Task CheckCustomCode(int referenceType, int referenceId)
		{
			switch (referenceType)
			{
				case CustomCodeReferenceType.Client:
					// Clients are looked up through ResourceRequest, the same request the Resource
					// case uses, so both cases pass or fail together for a given id.
					Resource resource = await ResolveAsync<Resource>(new ResourceRequest { Id = referenceId }) ?? throw new Exception("Invalid client id: {0}".Fmt(referenceId));
					break;

				// Jobs are checked twice, so callers can tell an unknown id ("Invalid job id")
				// from a job the user may not see ("No access").
				case CustomCodeReferenceType.Job:
					SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> jobExistsExp = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>()
						.Where(x => x.Id == referenceId);

					if (!await Db.ExistsAsync(jobExistsExp))
					{
						throw new Exception("Invalid job id: {0}".Fmt(referenceId));
					}

					// The resolved expression is taken to be limited to jobs the current user can
					// access; filtering it to referenceId finds a row only if that job is visible.
					var jobExp = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
					jobExp.Where(x => x.Id == referenceId);

					if (!await Db.ExistsAsync(jobExp))
					{
						throw new WorkBookMessageException("No access to the job with id: {0}".Fmt(referenceId));
					}

					break;

				// Companies get only an existence check, with no access filter.
				case CustomCodeReferenceType.Company:
					SqlExpression<WorkBook.Shared.ServiceModel.DTO.Core.Company> exLoop1 = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Company>()
						.Where(x => x.Id == referenceId);
					if (!await Db.ExistsAsync(exLoop1))
					{
						throw new Exception("Invalid company id: {0}".Fmt(referenceId));
					}
					break;
				case CustomCodeReferenceType.Resource:
					Resource resource2 = await ResolveAsync<Resource>(new ResourceRequest { Id = referenceId }) ?? throw new Exception("Invalid resource id: {0}".Fmt(referenceId));
					break;

				default:
					throw new Exception("Invalid reference type");
			}
		}
		public async Task<List<CustomCodeType>> Get(CustomCodeTypesRequest request)
		{
			var exp = Db.From<CustomCodeType>();

			// Without ReferenceType every type is returned; with it, the inner join keeps only
			// types that have a reference row of that type.
			if (request.ReferenceType.HasValue)
			{
				exp.Join<CustomCodeReference>((type, reference) => type.Id == reference.CustomCodeTypeId);
				exp.Where<CustomCodeReference>(x => x.ReferenceType == request.ReferenceType);
			}

			// Sorted by name, for example "Alpha" before "Beta".
			exp.OrderBy(x => x.Name);
			return await Db.SelectAsync(exp);
		}
		public async Task<CustomCodeType> Get(CustomCodeTypeRequest request)
		{
			// OrmLite returns null here when no row has that id.
			return await Db.SingleByIdAsync<CustomCodeType>(request.Id);
		}
		[RequiredRole(Role.Admin)]
		public async Task<CustomCodeType> Put(CustomCodeTypeInsertRequest request)
		{
			// Null, empty or whitespace-only names are rejected, but the untrimmed name is what
			// gets stored and checked for uniqueness.
			if ((request.Name?.Trim()).IsNullOrEmpty())
			{
				throw new WorkBookMessageException("Name is required!");
			}
			if (request.ValueType <= 0)
			{
				throw new WorkBookMessageException("ValueType is required!");
			}
			// At least one reference type is required, because each entry becomes its own
			// CustomCodeReference row.
			if (request.ReferenceType == null || request.ReferenceType.Length == 0)
			{
				throw new WorkBookMessageException("ReferenceType is required!");
			}
			await CheckAccessToSettings();
			// A blank FriendlyName falls back to Name, so Name "Cost" with FriendlyName "  "
			// stores "Cost" for both.
			CustomCodeType customCodeType = new CustomCodeType
			{
				Name = request.Name,
				FriendlyName = string.IsNullOrWhiteSpace(request.FriendlyName) ? request.Name : request.FriendlyName,
				ValueType = request.ValueType,
				DefaultValue = request.DefaultValue,
				ValueRequired = request.ValueRequired
			};

			await RunInProcessAsync(async () =>
			{
				SystemVariableDataTypeValidityResult result = await Get(new CheckEnum522DataTypeValidityInternalRequest { DataType = customCodeType.ValueType.Value, Value = customCodeType.DefaultValue, AllowNull = true });

				// The validity result counts only when a non-blank default was given; a type with
				// no default always passes.
				if (!string.IsNullOrWhiteSpace(customCodeType.DefaultValue) && result.MessageId.HasValue)
				{
					throw new WorkBookMessageException(GetMessage(result.MessageId.Value), result.MessageId.Value);
				}
			});

			// Uniqueness is an exact match on Name, so "Cost" and "Cost " count as different.
			bool exists = await Db.ExistsAsync<CustomCodeType>(x => x.Name == request.Name);
			if (exists)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.UniqueSystemVariableName));
			}

			// selectIdentity returns the new row's id, which the reference rows need as their
			// foreign key.
			long id = await Db.InsertAsync(customCodeType, selectIdentity: true);

			// Each entry gets its own row, so a repeated entry such as [1, 1] stores two identical
			// references.
			foreach (int type in request.ReferenceType)
			{
				CustomCodeReference reference = new CustomCodeReference()
				{
					ReferenceType = type,
					CustomCodeTypeId = Convert.ToInt32(id)
				};

				await Db.InsertAsync(reference);
			}

			SendToChannel("CustomCodeSettingsUpdated", new { Id = id, Action = "Insert" });
			// The type is re-read so the caller gets the stored row with its new Id.
			return await Db.SingleByIdAsync<CustomCodeType>(id);
		}
		/// <summary>
		/// This method is obsolete and is only here for backwards compatibility. Please usw the <see cref="CustomCodeTypePatchRequest" /> in stead
		/// </summary>
		[RequiredRole(Role.Admin)]
		[Obsolete("Use CustomCodeTypePatchRequest in stead")]
		public async Task Patch(CustomCodeTypeRequest request)
		{
			// The patch must carry its own Id, and it must equal the route Id, before it is
			// forwarded to the newer patch method, whose result is dropped here.
			if (!request.Patch.ContainsKey("Id"))
			{
				throw new WorkBookServerException("Patch object must specify ID");
			}

			if (request.Id != request.Patch["Id"].ToInt())
			{
				throw new WorkBookServerException("Request ID must match ID of patch object.");
			}

			await Patch(new CustomCodeTypePatchRequest { Patch = request.Patch });
		}

		[RequiredRole(Role.Admin)]
		public async Task<CustomCodeType> Patch(CustomCodeTypePatchRequest request)
		{
			// A null patch is reported as a patch with no changes.
			if (request.Patch == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.PatchContainNoChanges), MessageEnum.PatchContainNoChanges);
			}

			await CheckAccessToSettings();

			// ToDictionary throws if two enum entries share the same Value.
			var systemVariableDataTypes = (await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.SystemVariableDataType })).ToDictionary(x => x.Value);

			var po = await this.PatchObject<CustomCodeType>(_userSessionProvider, request.Patch);

			bool changedToType = po.Changed(x => x.ValueType);
			bool changedToDefaultValue = po.Changed(x => x.DefaultValue);

			// Value type "2" changed to "3" with no new default clears DefaultValue, because the
			// old default may not fit the new type.
			if (changedToType)
			{
				// ValueType changed without a new default value, then we have to reset DefaultValue
				if (!changedToDefaultValue || !po.Current.ValueType.HasValue)
				{
					// Clearing the type also clears the default, even when the patch supplies one;
					// the default-value block below then throws because no type remains.
					po.Current.DefaultValue = null;
				}

				if (po.Current.ValueType.HasValue)
				{
					// Only a non-null new type is checked against the SystemVariableDataType enum;
					// clearing the type skips this check.
					if (!EnumValueCheck(WBEnumsEnum.SystemVariableDataType, po.Current.ValueType.Value))
					{
						throw new WorkBookServerException("Invalid type");
					}
				}
			}

			if (changedToDefaultValue)
			{
				// A blank new default with a type set is accepted without validation.
				if (po.Current.ValueType.HasValue && !string.IsNullOrWhiteSpace(po.Current.DefaultValue))
				{
					await RunInProcessAsync(async () =>
					{
						SystemVariableDataTypeValidityResult result = await Get(new CheckEnum522DataTypeValidityInternalRequest { Value = po.Current.DefaultValue, DataType = po.Current.ValueType.Value, AllowNull = true });
						if (result.MessageId.HasValue)
						{
							throw new WorkBookMessageException(GetMessage(result.MessageId.Value), result.MessageId.Value);
						}
					});
				}
				else if (!po.Current.ValueType.HasValue)
				{
					throw new WorkBookServerException("You cannot set default value if value type does not have a value");
				}
			}
			// Changes are written only after every check above has passed, and the channel is
			// notified only after a successful write.
			await po.Execute(true);
			SendToChannel("CustomCodeSettingsUpdated", new { Id = po.Current.Id, Action = "Update" });

			return po.Current;
		}

		[RequiredRole(Role.Admin)]
		public async Task<bool> Delete(CustomCodeTypeDeleteRequest request)
		{
			// A null list is an error, while an empty list deletes nothing and returns true.
			if (request.Ids == null)
			{
				throw new ArgumentNullException("Ids");
			}

			await CheckAccessToSettings();

			// Ids are handled one at a time, so a check that throws for one id stops the loop and
			// leaves the later ids untouched.
			foreach (int Id in request.Ids)
			{
				//Check if CustomCodeReference is used on any Job - if not do allow delete CustomCodeReference
				SqlExpression<CustomCode> exp1 = Db.From<CustomCode>()
					.Where(x => x.CodeId == Id);
				await checkCustomCodeReferenceExists(exp1);

				SqlExpression<CustomCodeReference> expLoop = Db.From<CustomCodeReference>()
					.Where(x => x.CustomCodeTypeId == Id).Select(x => x.Id);

				// The ids of this type's reference rows are what job-creation custom codes point
				// to, so they are gathered before those rows are deleted.
				List<int> listIds = await Db.ColumnAsync<int>(expLoop);
				await checkJobCreationCustomCodeExists(listIds);

				// References are removed before the type row they point to.
				await Db.DeleteAsync<CustomCodeReference>(x => x.CustomCodeTypeId == Id);
				await Db.DeleteAsync<CustomCodeType>(x => x.Id == Id);
			}

			return true;
		}

		/// <summary>
		/// Returns false when no job-creation custom code uses any of the given reference ids. When
		/// some do, it throws a message naming the companies, the clients or both that use them,
		/// and returns true only when none of those rows has the Client or Company reference type.
		/// </summary>
		public async Task<bool> checkJobCreationCustomCodeExists(List<int> customCodeReferenceIds)
		{
			var jobCustomCodeCreationExp = Db.From<CustomCodeJobCreation>()
				.WBIn(x => x.CustomCodeReferenceId, customCodeReferenceIds);


			List<int> companyIds = new List<int>();
			List<int> clientIds = new List<int>();

			// A clone is used for the existence check so that jobCustomCodeCreationExp can still
			// be used for the select below.
			if (await Db.WBExistsAsync(jobCustomCodeCreationExp.Clone()))
			{
				var customCodeCreations = await Db.WBSelectAsync(jobCustomCodeCreationExp);

				foreach (CustomCodeJobCreation customCodeCreation in customCodeCreations)
				{
					// Rows of any other reference type are ignored here.
					switch (customCodeCreation.ReferenceType)
					{
						case CustomCodeReferenceType.Client:
							clientIds.Add(customCodeCreation.ReferenceId);
							break;
						case CustomCodeReferenceType.Company:
							companyIds.Add(customCodeCreation.ReferenceId);
							break;
					}
				}
				string companyString = "";
				string clientString = "";
				if (companyIds.Any())
				{
					foreach (WorkBook.Shared.ServiceModel.DTO.Core.Company company in await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Core.Company>>(companyIds.Select(x => new CompanyRequest() { Id = x }).ToArray()))
					{
						// Companies "Acme"/"AC" and "Beta"/"BT" build "Acme @AC, Beta @BT, ", and
						// dropping the last two characters gives "Acme @AC, Beta @BT".
						companyString += "{name} @{initials}, ".Replace("{name}", company.Name).Replace("{initials}", company.Initials);
					}

					companyString = companyString.Remove(companyString.Length - 2);

					// With only companies found, the company message is thrown with the names in
					// place of "¤T1".
					if (!clientIds.Any())
					{

						throw new WorkBookMessageException(GetMessage(MessageEnum.CoreService_DataRestrictionDeleteReferencesCompany).Replace("¤T1", companyString), MessageEnum.CoreService_DataRestrictionDeleteReferencesCompany);
					}
				}
				if (clientIds.Any())
				{
					foreach (Customer client in await ResolveAsync<List<Customer>>(clientIds.Select(x => new CustomerRequest() { Id = x }).ToArray()))
					{
						// Clients "X" and "Y" build "X , Y , ", which after removing the last two
						// characters becomes "X , Y ".
						clientString += "{name} , ".Replace("{name}", client.Name);
					}
					clientString = clientString.Remove(clientString.Length - 2);
					if (!companyIds.Any())
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.CoreService_DataRestrictionDeleteReferenceClients).Replace("¤T1", clientString), MessageEnum.CoreService_DataRestrictionDeleteReferenceClients);
					}
				}

				// When both lists are filled, the combined message gets the client names first and
				// the company names second.
				if (companyIds.Any() && clientIds.Any())
				{
					throw MessageException(MessageEnum.CoreService_DataRestrictionDeleteReferences, new string[] { clientString, companyString });
				}
				return true;
			}
			return false;
		}
	}
}
