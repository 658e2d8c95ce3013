/*
 * Applies a resource patch held by the scope and runs the follow-up work that each kind of change
 * needs. EditResource reads state kept on the scope: patchObject, service, employee, request,
 * originalAccessRole and the change flags. Order matters: activation checks, the activation stored
 * procedure, the supplier reset and API-key invalidation all run before patchObject.Execute saves
 * the patch. Login, notification, account-type and folder work runs after the save. The patched
 * resource is returned only if the caller can still access it, otherwise null.
 * GetFailedCountryHierarchyEntries passes the country, state and county ids to a separate
 * validation request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services
{
	public partial class ResourcesService :
		WorkBookService
	{
		#region private methods

		#region Patch

		#region IPatchResource

		private sealed partial class ResourcePatchScope
		{
			internal async Task<Resource> EditResource()
			{
				// Everything in this block runs only when Active differs between the original and
				// current values, so a patch that leaves Active alone skips the checks, the stored
				// procedure and the contact notification.
				if (patchObject.Changed<bool>(x => x.Active))
				{
					if (patchObject.Current.Active)
					{
						// Either flag blocks reactivation, so a patch that clears Anonymised while
						// also setting Active still fails.
						if (patchObject.Original.Anonymised || patchObject.Current.Anonymised)
						{
							string msg = service.GetMessage(MessageEnum.CannotReactivateAnonymisedResource);
							throw new WorkBookMessageException(msg, MessageEnum.CannotReactivateAnonymisedResource);
						}
					}
					// For TypeId 2, turning the resource active is refused when the linked
					// employee is permanently disabled.
					if (patchObject.Current.TypeId == 2 && patchObject.Current.Active && employee.PermanentlyDisabled)
					{
						string msg = service.GetMessage(MessageEnum.UserPermanentlyDisabled);
						throw new WorkBookMessageException(msg, MessageEnum.UserPermanentlyDisabled);
					}
					// The name check covers every active type except 10, and type 10 only when
					// bookable. The returned value is not read here, so the edit goes on unless
					// the call throws.
					if (patchObject.Current.Active && (patchObject.Current.TypeId != 10 || (patchObject.Current.TypeId == 10 && patchObject.Current.ResourceBookable)))
					{
						GenericBoolResponse genericBoolResponse = await service.ResolveAsync<GenericBoolResponse>(new ResourceCheckDuplicateNameRequest
						{
							Name = patchObject.Current.Name,
							ParentResourceId = patchObject.Current.ParentResourceId
						}, "GET");
					}
					// Non-bookable type 10 uses the contact duplicate check instead, and only when
					// a parent is set, since .Value below needs one. A parentless non-bookable
					// type 10 gets no name check.
					if (patchObject.Current.Active && patchObject.Current.TypeId == 10 && !patchObject.Current.ResourceBookable && patchObject.Current.ParentResourceId != null)
					{
						ResourcesService duplicateCheckService = service;
						ContactCheckDuplicateNameRequest contactCheckDuplicateNameRequest = new ContactCheckDuplicateNameRequest();
						contactCheckDuplicateNameRequest.Name = patchObject.Current.Name;
						int? parentResourceId = patchObject.Current.ParentResourceId;
						contactCheckDuplicateNameRequest.ParentResourceId = parentResourceId.Value;
						GenericBoolResponse genericBoolResponse = await duplicateCheckService.ResolveAsync<GenericBoolResponse>(contactCheckDuplicateNameRequest, "GET");
					}
					// The stored procedure runs directly against the database before Execute,
					// keyed by the resource id and the session user.
					string sqlProc = "ResourceReActivate";
					if (!patchObject.Current.Active)
					{
						sqlProc = "ResourceDeActivate";
					}
					using (IDbCommand dbCmd = service.Db.SqlProc(sqlProc, new
					{
						Licensee = service.UserSession.UserId,
						Id = patchObject.Current.Id
					}))
					{
						await dbCmd.ExecuteNonQueryAsync();
					}
					ResourcesService notifyService = service;
					// Queues the contact notification as background work, with ErrorType None and
					// delivery only to the current user.
					CreateMessageQueueRequest createMessageQueueRequest = new CreateMessageQueueRequest();
					createMessageQueueRequest.ErrorType = CreateTaskErrorType.None;
					createMessageQueueRequest.OnlyMessageToCurrentUser = true;
					createMessageQueueRequest.Verb = "Post";
					ResourceContactNotifyRequest resourceContactNotifyRequest = new ResourceContactNotifyRequest();
					resourceContactNotifyRequest.ResourceId = patchObject.Current.Id;
					createMessageQueueRequest.Request = resourceContactNotifyRequest;
					notifyService.CreateBackgroundWork(createMessageQueueRequest);
				}
				// A changed UsedAsSupplier is kept only for TypeId 3 or 4. For any other type it
				// is forced back to false before Execute saves it.
				if (patchObject.Changed<bool>(x => x.UsedAsSupplier) && patchObject.Current.TypeId != 3 && patchObject.Current.TypeId != 4)
				{
					patchObject.Current.UsedAsSupplier = false;
				}
				if (invalidateApiKeys)
				{
					// A null originalAccessRole counts as not API-only, which sends the
					// personal-key invalidation request.
					bool wasApiOnlyUser = originalAccessRole?.API ?? false;
					string note = "You were moved to an account type and/or application access role that does not allow this kind of API keys.";
					// The original role, not the new one, picks which kind of keys are invalidated
					// for this resource.
					await service.RunInProcessAsync(async () =>
					{
						ResourcesService resourcesService = service;
						object request;
						if (!wasApiOnlyUser)
						{
							PersonalAPIKeyInvalidateByUserRequest personalAPIKeyInvalidateByUserRequest = new PersonalAPIKeyInvalidateByUserRequest();
							personalAPIKeyInvalidateByUserRequest.ResourceId = patchObject.Current.Id;
							personalAPIKeyInvalidateByUserRequest.Note = note;
							request = personalAPIKeyInvalidateByUserRequest;
						}
						else
						{
							APIKeyInvalidateByUserRequest aPIKeyInvalidateByUserRequest = new APIKeyInvalidateByUserRequest();
							aPIKeyInvalidateByUserRequest.ResourceId = patchObject.Current.Id;
							aPIKeyInvalidateByUserRequest.Note = note;
							request = aPIKeyInvalidateByUserRequest;
						}
						await resourcesService.ResolveAsync(request, "POST");
					});
				}
				// Persists the patch. The work below runs against the saved state, so an exception
				// above leaves the record unsaved.
				await patchObject.Execute(true);
				if (userLoginChanged)
				{
					// Marks the request as in-process only if it was not already, and releases it
					// only in that case, so an outer in-process marking is left intact.
					bool isInProcessRequest = service.Request.IsInProcessRequest();
					if (!isInProcessRequest)
					{
						service.Request.SetInProcessRequest();
					}
					ResourcesService resourcesService2 = service;
					AuthenticationService.ResetPasswordByUserNameChangeRequest resetPasswordByUserNameChangeRequest = new AuthenticationService.ResetPasswordByUserNameChangeRequest();
					resetPasswordByUserNameChangeRequest.UserName = patchObject.Current.UserLogin;
					bool flag = await resourcesService2.ResolveAsync<bool>(resetPasswordByUserNameChangeRequest, "POST");
					if (!isInProcessRequest)
					{
						service.Request.ReleaseIfInProcessRequest();
					}
				}
				// An edit notification goes out for every saved patch. TypeId 1 also gets a
				// company edit notification.
				ResourcesService resourcesService3 = service;
				ResourceUpdatedNotification resourceUpdatedNotification = new ResourceUpdatedNotification();
				resourceUpdatedNotification.Id = patchObject.Current.Id;
				resourceUpdatedNotification.ResourceType = (int)patchObject.Current.TypeId;
				resourceUpdatedNotification.Type = NotificationType.Edit;
				resourcesService3.SendToChannel(resourceUpdatedNotification);
				if (patchObject.Current.TypeId == 1)
				{
					ResourcesService resourcesService4 = service;
					CompanyUpdatedNotification companyUpdatedNotification = new CompanyUpdatedNotification();
					companyUpdatedNotification.Id = patchObject.Current.Id;
					companyUpdatedNotification.Type = NotificationType.Edit;
					resourcesService4.SendToChannel(companyUpdatedNotification);
				}
				if (emailChanged)
				{
					service.SendToChannel("ResourceEmailUpdated", new
					{
						Id = patchObject.Current.Id,
						ResourceType = patchObject.Current.TypeId,
						Email = patchObject.Current.Email,
						Action = "Update"
					});
				}
				if (accountTypeChanged)
				{
					// Other users whose account type changed are sent a logout. Editors who change
					// their own type are not logged out.
					if (patchObject.Current.Id != service.UserSession.UserId)
					{
						service.SendToUser(patchObject.Current.Id, "Logout", service.GetMessage(MessageEnum.AccountTypeChanged));
					}
					int? userAccountType = patchObject.Current.UserAccountType;
					// With UserAccountType 1, customer access is switched on for this resource
					// (Type 1, State true).
					if (userAccountType == 1)
					{
						ResourcesService accessService = service;
						CustomerAccessMultiRequest customerAccessMultiRequest = new CustomerAccessMultiRequest();
						customerAccessMultiRequest.Id = patchObject.Current.Id;
						customerAccessMultiRequest.Type = 1;
						customerAccessMultiRequest.State = true;
						await accessService.ResolveAsync<List<ResourceAccessVisualization>>(customerAccessMultiRequest, "POST");
					}
				}
				bool isValidationEnabled = service.GetSystemVariable<bool>(SystemVariableEnum.WebAppValidationOn);
				bool changeResourceNameFeature = service.GetSystemVariable<bool>(SystemVariableEnum.ApplicationInstalledFeatureRenaming);
				// The folder moves only when AllowChangeResourceFolder is false, renaming is
				// installed, and the name changed. It also needs validation off or
				// ChangeResourceFolder true. Example: validation on with ChangeResourceFolder null
				// gives false, so nothing moves.
				if (!request.AllowChangeResourceFolder && changeResourceNameFeature && resourceNameChanged && (!isValidationEnabled || (isValidationEnabled && (request.ChangeResourceFolder ?? false))))
				{
					// Enum.Parse on the numeric text of TypeId yields the ResourceType with that
					// underlying value.
					await service._resourcesLogic.ChangeResourceFolder(patchObject.Current.Id, (ResourceType)Enum.Parse(typeof(ResourceType), patchObject.Current.TypeId.ToString()));
				}
				// ThrowMessage false makes the check report through Val instead of throwing. A
				// false result gives null even though the patch is already saved.
				if ((await service.Get(new ResourceAccessCheckRequest
				{
					ResourceId = patchObject.Current.Id,
					ThrowMessage = false
				})).Val)
				{
					return patchObject.Current;
				}
				return null;
			}

			/// <summary>
			/// A null country sends a null Id. State and county come from the current patch values,
			/// and the tuple is returned as the validation request produced it.
			/// </summary>
			internal async Task<Tuple<int?, int?, int?>> GetFailedCountryHierarchyEntries(CountryDTO country)
			{
				Tuple<int?, int?, int?> failedCountryHierarchyEntries = await service.ResolveAsync<Tuple<int?, int?, int?>>(new CountryValidationCheckRequest
				{
					Id = country?.Id,
					StateId = patchObject.Current.CountryStateId,
					CountyId = patchObject.Current.CountryCountyId
				}, "GET");
				return failedCountryHierarchyEntries;
			}
		}

		#endregion IPatchResource

		#endregion Patch

		#endregion private methods
	}
}
