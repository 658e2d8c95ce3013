/*
 * Anonymises an inactive employee, supplier, contact or customer resource by blanking personal
 * fields, deleting related records and rewriting change-log text. Post checks the resource type
 * and the blocking conditions, then hands off to AnonymiseEmployee, AnonymiseSupplier,
 * AnonymiseContact or AnonymiseClient. Each of these runs in a transaction and anonymises child
 * resources first through AnonymiseAllContacts. AnonymiseResource then patches the shared resource
 * fields and queues a background request that comes back to Delete to remove the resource's
 * document folders. The employee, supplier and customer paths suppress notification channels while
 * the transaction runs, collect notifications in lists, and send them after the transaction
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Resources.BusinessModel.Services.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Background;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.Requests.FlubitIntegrations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts;
// using WorkBook.Resources.DataAccess.Unsorted; (namespace held by no part)
using WorkBook.RestEngine.Background;
using WorkBook.Shared.Constants;
// using WorkBook.Resources.DataAccess.Domain; (namespace held by no part)
using WorkBook.Resources.Logic;
// using WorkBook.Resources.Logic.Repositories.Resources.Resource; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using static WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure.InfrastructureDTO;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Resources.BusinessModel.Services.Resources.Employee; (namespace held by no part)

namespace WorkBook.Resources.Module.Services
{
    /// <summary>
    /// Every endpoint in this service needs an authenticated caller holding role "1".
    /// </summary>
    [RequiredRole("1")]
    [Authenticate]
	public class ResourceAnonymiseService : WorkBookService
	{
		/// <summary>
		/// Title of the shared position that every anonymised employee is moved to;
		/// AnonymiseEmployee looks it up by this title and creates it when absent.
		/// </summary>
		const string anonymisedposition = "Legacy";

		/// <summary>
		/// Evaluated on each access, so the text follows the current MessageLanguageCode system
		/// variable, falling back to 1033 when it is null. It is the base for anonymised names,
		/// initials, the position description and change-log values.
		/// </summary>
		string anonymisedname => GetMessage(MessageEnum.Resources_AnonymisedName, GetSystemVariable<int?>(SystemVariableEnum.MessageLanguageCode) ?? 1033);

		/// <summary>
		/// Returns true on success; every refusal is a WorkBookMessageException carrying its
		/// message key, so nothing is changed when a check fails.
		/// </summary>
		public async Task<bool> Post(ResourceAnonymiseRequest request)
		{
			var resource = await ResolveAsync(new ResourceRequest
			{
				Id = request.Id
			});

			// A contact cannot be a parent of active contacts, so the active-children check below
			// is skipped for contacts.
			var resourceContact = (int)Shared.Constants.ResourceType.Contact;

			// Example: customer 42 that is itself inactive but has an active contact with
			// ParentResourceId 42 is refused here, before the type-specific checks run.
			if (resource.TypeId != resourceContact && await Db.ExistsAsync(Db.From<Resource>().Where(x => x.TypeId == resourceContact && x.ParentResourceId == request.Id && x.Active)))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseResourceHasActiveContacts), MessageEnum.Resources_CannotAnonymiseResourceHasActiveContacts);
			}

			// TypeId is cast to the enum; any value outside the four handled cases falls to the
			// default branch.
			switch ((Shared.Constants.ResourceType)resource.TypeId)
			{
				case ResourceType.Employee:
					// Every supported type must already be inactive; active resources are refused
					// before anything is written.
					if (resource.Active)
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseEmployeesActive), MessageEnum.Resources_CannotAnonymiseEmployeesActive);
					}
					await AnonymiseEmployee(request.Id);
					break;
				case ResourceType.Supplier:
					if (resource.Active)
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseSuppliersActive), MessageEnum.Resources_CannotAnonymiseSuppliersActive);
					}

					// A supplier referenced by any FinancialPartner row through SupplierResourceID
					// cannot be anonymised.
					var supplierQuery = Db.From<FinancialPartner>().Where(x => x.SupplierResourceID == request.Id);
					if (await Db.ExistsAsync(supplierQuery))
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseSupplierUsedInFinancialPartner), MessageEnum.Resources_CannotAnonymiseSupplierUsedInFinancialPartner);
					}

					await AnonymiseSupplier(request.Id);
					break;
				case ResourceType.Contact:
					if (resource.Active)
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseContactsActive), MessageEnum.Resources_CannotAnonymiseContactsActive);
					}
					await AnonymiseContact(request.Id);
					break;
				case ResourceType.Customer:
					if (resource.Active)
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseCustomersActive), MessageEnum.Resources_CannotAnonymiseCustomersActive);
					}

					// Joins the customer's projects to their jobs; a single job with StatusId
					// below 4 under any of its projects blocks anonymisation.
					var projectQuery = Db.From<CustomerProject>()
											 .Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId)
											 .Where<CustomerProject, Job>((cp, j) => cp.ResourceId == request.Id && j.StatusId < 4);

					if (await Db.ExistsAsync(projectQuery))
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseProjectsHasActiveJobs), MessageEnum.Resources_CannotAnonymiseProjectsHasActiveJobs);
					}

					// A subscription row for this customer with Expired false blocks
					// anonymisation.
					var customerSubscriptionQuery = Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionCustomer>().Where(x => x.CustomerId == request.Id && x.Expired == false);
					if (await Db.ExistsAsync(customerSubscriptionQuery))
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseCustomerHasActiveSubscription), MessageEnum.Resources_CannotAnonymiseCustomerHasActiveSubscription);
					}

					// Any CustomerDebtor row for the customer blocks anonymisation, whatever its
					// state.
					var customerDebtorQuery = Db.From<CustomerDebtor>().Where(x => x.CustomerId == request.Id);
					if (await Db.ExistsAsync(customerDebtorQuery))
					{
						throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseCustomerUsedInFinancialPartner), MessageEnum.Resources_CannotAnonymiseCustomerUsedInFinancialPartner);
					}

					await AnonymiseClient(request.Id);
					break;
				default:
					// Unsupported types raise a server exception rather than a message exception.
					throw new WorkBookServerException("The resource type is not supported for anonymisation");
			}

			return true;
		}

		/// <summary>
		/// Runs the employee path: contacts, employee fields, base resource fields, creditor
		/// mappings and accounts, cars, whereabouts, background queue, OAuth2 settings and change
		/// log, all inside one transaction.
		/// </summary>
		private async Task AnonymiseEmployee(int id)
		{
			// Filled inside the transaction and sent only after CreateTransactionAsync returns.
			List<ResourceUpdatedNotification> resourceUpdatedNotifications = new List<ResourceUpdatedNotification>();
			List<EmployeeUpdatedNotification> employeeUpdatedNotifications = new List<EmployeeUpdatedNotification>();

			// The Resource and Employee channels stay suppressed while the nested requests run;
			// the collected notifications are sent once at the end.
			SuppressNotificationChannels([
				NotificationChannel.Resource.ToString(),
				NotificationChannel.Employee.ToString()
			]);

			ReuseConnection();
			await CreateTransactionAsync(async () =>
			{
				// Uses the existing "Legacy" position or creates it with the anonymised name as
				// description; a null from both leads to a server exception.
				var position = await Db.SingleAsync<EmployeePositionDTO>(x => x.Title == anonymisedposition)
									   ?? await ResolveAsync(new PositionPutRequest { Title = anonymisedposition, Description = anonymisedname })
									   ?? throw new WorkBookServerException("Could not create a new position for anonymisation");

				// Checked before any write in this transaction, so an employee with credit cards
				// is left untouched.
				if (await Db.ExistsAsync(Db.From<EmployeeCreditCard>().Where(x => x.EmployeeId == id)))
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_CannotAnonymiseResourceHasCreditCards), MessageEnum.Resources_CannotAnonymiseResourceHasCreditCards);
				}

				// Child resources are anonymised first; their notifications come ahead of the
				// employee's own in the list.
				resourceUpdatedNotifications.AddRange(await AnonymiseAllContacts(id));

				// Null values clear a field. HireDate and ExpiryDate are both set to now, the
				// employment type is forced to internal, calendar sync is turned off and the
				// employee is marked permanently disabled.
				var patch = new Dictionary<string, string>()
				{
					{"Id", id.ToString()},
					{"PermanentlyDisabled", true.ToString()},
					{"Birthday", null},
					{"DomainLoginName", null},
					{"EmployeePosition", position.Id.ToString()},
					{"EmploymentTypeId", ((int)EmployeeTypeEnum.InternalEmployee).ToString()},
					{"ExternalCode", null},
					{"ExternalNumber", null},
					{"MailAlias", null},
					{"ManagerResourceId", null},
					{"HireDate", GetServiceStackTime(DateTime.Now)},
					{"ExpiryDate", GetServiceStackTime(DateTime.Now)},
					{"HolidayCalendarId", null},
					{"ReimbursementApproveManagerResourceId", null},
					{"SubstituteEmployeeId", null},
					{"TimeSheetApproverResourceId", null},
					{"TrafficManagerResourceId", null},
					{"PriceGroupId", null},
					{"ReportProfileId", null},
					{"ReferenceKey", null},
					{"Sex", null},
					{"UDC1", null},
					{"UDC2", null},
					{"UDC3", null},
					{"UDC4", null},
					{"UDC5", null},
					{"ExternalCalenderSync", ((int)EmployeeExternalCalenderSyncType.SyncOff).ToString()},
					{"ExchangeActiveFolder", null},
					{"ExchangeMailStatus", null},
					{"ExchangeSyncFrequency", null},
					{"ExchangeSyncMethod", null},
					{"ExchangeSyncStatus", null},
					{"Localtion", null},
					{"LocationStatus", null},
					{"OfficeId", null},
				};

				await ResolveAsync(new EmployeePatchRequest
				{
					Patch = patch
				});

				employeeUpdatedNotifications.Add(new EmployeeUpdatedNotification
				{
					Id = id,
					ResourceType = (int)Shared.Constants.ResourceType.Employee,
					Type = NotificationType.Update,
				});

				// The employee patch covers employee-only fields; AnonymiseResource then clears
				// the fields shared by all resource types.
				await AnonymiseResource(id);

				resourceUpdatedNotifications.Add(new ResourceUpdatedNotification
				{
					Id = id,
					ResourceType = (int)Shared.Constants.ResourceType.Employee,
					Type = NotificationType.Update,
				});

				// Each creditor mapping of the employee is deleted one by one with RemoveExisting
				// set.
				var employeeCreditorMapping = await ResolveAsync(new EmployeeCreditorMappingVisualizationRequest { EmployeeId = id });

				foreach (var mapping in employeeCreditorMapping)
				{
					await ResolveAsync<bool>(new EmployeeCreditorMappingDeleteRequest
					{
						Id = mapping.Id, RemoveExisting = true
					});
				}


				// Collects every account the deleted mappings used, both AccountId and any
				// PrivateWithdrawalAccountId, without duplicates. Example: mappings {10, 11} and
				// {10, null} give {10, 11}. This runs after the deletion, so AnonymiseArpAccount
				// no longer finds this employee's mappings.
				var arpAccountIdsToCheck = new HashSet<int>(
					employeeCreditorMapping.Select(x => x.AccountId)
						.Concat(employeeCreditorMapping.Where(x => x.PrivateWithdrawalAccountId.HasValue)
														.Select(x => x.PrivateWithdrawalAccountId.Value)
							   )
				);
				foreach (var arpAccountId in arpAccountIdsToCheck)
				{
					await AnonymiseArpAccount(arpAccountId);
				}


				// The car registrations are read first, then deleted in one batch of internal
				// delete requests.
				var cars = await ResolveAsync<List<MileageCarRegistration>>(new MileageCarRegistrationsRequest { ResourceId = id });

				await RunInProcessAsync(async () =>
				{
					await ResolveAsync(cars.Select(x => new MileageCarRegistrationDeleteInternalRequest { Id = x.Id }).ToArray(), HttpMethods.Delete);
				});

				// Whereabouts entries follow the same read-then-batch-delete pattern.
				var whereabouts = await ResolveAsync(new EmployeeWhereAboutsRequest { EmployeeId = id });

				await RunInProcessAsync(async () =>
				{
					await ResolveAsync(whereabouts.Select(x => new EmployeeWhereAboutDeleteInternalRequest { Id = x.Id }).ToArray(), HttpMethods.Delete);
				});

				// Removes every background queue entry belonging to the employee.
				await RunInProcessAsync(async () =>
				{
					await ResolveAsync<bool>(new RemoveAllBackgroundQueueByEmployeeIdRequest { EmployeeId = id }, "DELETE");
				});

				//Remove OAuth2 user settings
				await RunInProcessAsync<bool>(async () =>
					await ResolveAsync<bool>(new AnonymizeOauth2UserSettingsRequest()
					{
						EmployeeId = id
					}, "DELETE"));
				
				// The change log is rewritten last, after all other writes in the transaction.
				await AnonymiseLog(id, ResourceType.Employee);

			});

			// Channels are re-enabled before sending, so the collected notifications go out;
			// resource notifications are sent before employee ones.
			UnSuppressNotificationChannels([
				NotificationChannel.Resource.ToString(),
				NotificationChannel.Employee.ToString()
			]);

			if (resourceUpdatedNotifications.Count > 0)
			{
				SendToChannel(resourceUpdatedNotifications);
			}

			if (employeeUpdatedNotifications.Count > 0)
			{
				SendToChannel(employeeUpdatedNotifications);
			}
		}

		/// <summary>
		/// Only Contact and Employee map to a log type; any other type throws NotSupportedException
		/// before a query runs.
		/// </summary>
		private async Task AnonymiseLog(int id, ResourceType type)
		{
			var logType = type switch
			{
				ResourceType.Contact => (int)LogTypeResource.Contact,
				ResourceType.Employee => (int)LogTypeResource.Employee,
				_ => throw new NotSupportedException($"Log type: {type} is not supported in the anonymisation"),
			};
			
			await CreateTransactionAsync(async () =>
			{
				// This version's change log (008's TableChangeLog) keeps one row per changed column, the record a
				// reference column pointed at in OldRefId / NewRefId and its text in OldValue / NewValue: where a row of
				// this log type refers to the resource, its name is replaced by the anonymised name. Entries written by
				// the person themselves are left, as before.
				var tableChangesQuery = Db.From<TableChangeLog>().Where(x => x.LogType == logType && (x.OldReferenceId == id || x.NewReferenceId == id) && x.RessourceId != id);
				// Returns early when no row of this log type references the resource, so the two
				// updates below are skipped.
				if (await Db.ExistsAsync(tableChangesQuery) == false)
				{
					return;
				}

				// Old and new sides are updated separately because a row may reference the
				// resource on one side only. Example: a row with OldReferenceId equal to id and
				// NewReferenceId 7 gets only OldValue replaced.
				await Db.UpdateOnlyAsync(() => new TableChangeLog { OldValue = anonymisedname }, x => x.LogType == logType && x.OldReferenceId == id && x.RessourceId != id);
				await Db.UpdateOnlyAsync(() => new TableChangeLog { NewValue = anonymisedname }, x => x.LogType == logType && x.NewReferenceId == id && x.RessourceId != id);
			});
		}

		/// <summary>
		/// Selects every resource whose parent is id, with no type or active filter, and anonymises
		/// each one as a contact. It returns one Contact notification per child for the caller to
		/// send.
		/// </summary>
		private async Task<List<ResourceUpdatedNotification>> AnonymiseAllContacts(int id)
		{
			var notifications = new List<ResourceUpdatedNotification>();

			var query = Db.From<Resource>()
				.Where(x => x.ParentResourceId == id)
				.Select(x => x.Id);

			var contactIds = await Db.WBSelectAsync<Resource, int>(query);

			foreach (var contactId in contactIds)
			{
				notifications.Add(new ResourceUpdatedNotification
				{
					Id = contactId,
					ResourceType = (int)ResourceType.Contact,
					Type = NotificationType.Update,
				});

				await AnonymiseContact(contactId);
			}

			return notifications;
		}

		/// <summary>
		/// Called directly from Post it sends no notification; when reached through
		/// AnonymiseAllContacts, the caller collects one per contact.
		/// </summary>
		private async Task AnonymiseContact(int id)
		{
			ReuseConnection();
			await CreateTransactionAsync(async () =>
			{
				await AnonymiseResource(id);

				await AnonymiseLog(id, ResourceType.Contact);
			});
		}

		/// <summary>
		/// Order: child contacts, base resource fields, customer fields, job settings, product
		/// reference keys, report attachment defaults, then the change log.
		/// </summary>
		private async Task AnonymiseClient(int id)
		{
			List<ResourceUpdatedNotification> resourceUpdatedNotifications = new List<ResourceUpdatedNotification>();

			SuppressNotificationChannels([
				NotificationChannel.Resource.ToString()
			]);

			ReuseConnection();
			await CreateTransactionAsync(async () =>
			{
				resourceUpdatedNotifications.AddRange(await AnonymiseAllContacts(id));

				await AnonymiseResource(id);

				await AnonymiseClientData(id);

				await AnonymiseClientJobSettings(id);

				resourceUpdatedNotifications.Add(new ResourceUpdatedNotification
				{
					Id = id,
					ResourceType = (int)ResourceType.Customer,
					Type = NotificationType.Update,
				});

				// Clears ReferenceKey on every product row of this customer.
				await Db.ParameterizeUpdateAsync(new { ReferenceKey = (string)null }, Db.From<CustomerProduct>().Where(x => x.CustomerId == id), true);

				int custumerReference = (int)ReportAttachmentDefaultReferenceType.Customer;
				// Deletes the report attachment defaults that point at this customer.
				await Db.ParameterizeDeleteAsync(Db.From<ReportAttachmentDefault>().Where(x => x.ReferenceId == id && x.ReferenceType == custumerReference), true);

				await AnonymiseLog(id, ResourceType.Customer);
			});

			UnSuppressNotificationChannels([
				NotificationChannel.Resource.ToString()
			]);

			if (resourceUpdatedNotifications.Count > 0)
			{
				SendToChannel(resourceUpdatedNotifications);
			}
		}

		/// <summary>
		/// Only child contacts and the shared resource fields are anonymised for a supplier; no
		/// supplier-specific rows are changed here.
		/// </summary>
		private async Task AnonymiseSupplier(int id)
		{
			List<ResourceUpdatedNotification> resourceUpdatedNotifications = new List<ResourceUpdatedNotification>();

			SuppressNotificationChannels([
				NotificationChannel.Resource.ToString()
			]);
			ReuseConnection();
			await CreateTransactionAsync(async () =>
			{
				resourceUpdatedNotifications.AddRange(await AnonymiseAllContacts(id));

				await AnonymiseResource(id);

				resourceUpdatedNotifications.Add(new ResourceUpdatedNotification
				{
					Id = id,
					ResourceType = (int)ResourceType.Supplier,
					Type = NotificationType.Update,
				});
			});

			UnSuppressNotificationChannels([
				NotificationChannel.Resource.ToString()
			]);

			if (resourceUpdatedNotifications.Count > 0)
			{
				SendToChannel(resourceUpdatedNotifications);
			}
		}

		private async Task AnonymiseClientData(int id)
		{
			// The same pattern AnonymiseResource uses, so the customer and resource names match,
			// e.g. id 42 gives the anonymised name followed by " 42".
			var name = anonymisedname + " " + id.ToString();

			var patch = new Dictionary<string, string>()
			{
				{"Id", id.ToString()},
				{"Name", name},
				{"ExternalNumber", null},
				{"ExternalCode", null},
				{"ReferenceKey", null},
				{"DefaultSupportTicketJobId", null},
				{"CustomerAccountNumber", null},
				{"CustomerOrderNumberTitle", null},
				{"CustCode1", null},
				{"CustCode2", null},
				{"CustCode3", null},
				{"CustCode4", null},
				{"CustCode5", null},
				{"PriceQuoteTitle", null},
				{"TemplatePriceId", null},
				{"PriceQuoteIntroduction", null},
				{"PriceQuoteComment", null},
				{"DeliveryAddress", null},
				{"TemplateInvoiceId", null},
				{"InvoiceStandardComment", null},
			};

			// Patches the customer record, clearing identifiers, codes, templates, quote and
			// invoice texts and the delivery address.
			await RunInProcessAsync(async () =>
			{
				await ResolveAsync<Customer>(new CustomerPatchRequest
				{
					Patch = patch
				});
			});
		}

		private async Task AnonymiseClientJobSettings(int id)
		{
			// Clears the customer's job and work order day templates.
			await Db.ParameterizeUpdateAsync(new { JobTemplateId = (int?)null, WorkOrderDayTemplateId = (int?)null }, Db.From<Customer>().Where(x => x.Id == id), true);
			// Clears the shipment and travel defaults on the customer's company permission rows
			// and turns off use of the registered postal address.
			await Db.ParameterizeUpdateAsync(new { ShipmentVehicleTypeId = (int?)null, ShipmentCostTypeId = (int?)null, ShipmentProductTypeId = (int?)null, TravelCostTypeId = (int?)null, TravelRouteFromId = (int?)null, TravelTransportTypeId = (int?)null, TravelRouteToId = (int?)null, ShipmentUseRegisteredPostalAddress = false }, Db.From<CustomerCompanyPermission>().Where(x => x.CustomerId == id), true);

			// Dimension job defaults whose reference is this client.
			var DimensionJobDefault_query = Db.From<DimensionJobDefault>().Where(x => x.ReferenceType == (int)DefaultValueReferenceType.Client && x.ReferenceId == id);
			
			// The value is cleared, but the filter does not depend on DimensionValueId, so the
			// select below returns the same rows.
			await Db.ParameterizeUpdateAsync(new { DimensionValueId = (int?)null }, DimensionJobDefault_query, true);

			var DimensionJobDefault_result = await Db.SelectAsync(DimensionJobDefault_query);
			// Publishes one Update entry per affected dimension default on the
			// DimensionDefaultValueUpdated channel.
			SendToChannel("DimensionDefaultValueUpdated", DimensionJobDefault_result.Select(x => new { Id = x.Id, Operation = "Update", x.ReferenceType, x.ReferenceId, x.CompanyId }));
		}

		/// <summary>
		/// Clears the fields every resource type shares, deletes linked personal data and queues
		/// deletion of its document folders.
		/// </summary>
		private async Task AnonymiseResource(int id)
		{
			// Read before the patch clears ResourceFolder; the list is handed to the background
			// document deletion at the end.
			var directories = await ResolveAsync(new DocumentsResourceRequest
			{
				Id = id
			});

			var name = anonymisedname + " " + id.ToString();
			// Initials come from the plain anonymised name rather than the numbered one, with
			// Unique set.
			var initials = await ResolveAsync(new ResourceGenerateInitialsRequest { Name = anonymisedname, Unique = true });

			var patch = new Dictionary<string, string>()
			{
				{"Id", id.ToString()},
				{"Anonymised", true.ToString()},
				{"Name", name},
				{"Initials", initials},
				{"ResourceFolder", null},
				{"Phone1", null},
				{"Phone2", null},
				{"CellPhone", null},
				{"Fax", null},
				{"Email", null},
				{"FaceBookAddress", null},
				{"GooglePlusAddress", null},
				{"LinkedInURI", null},
				{"SkypeAddress", null},
				{"TwitterAddress", null},
				{"WebAddress", null},
				{"YouTubeChannelAddress", null},
				{"Address1", null},
				{"Address2", null},
				{"City", null},
				{"Country", null},
				{"CountryCountyId", null},
				{"CountryStateId", null},
				{"PostCode", null},
				{"Title", null},
				{"Birthday", null},
				{"Sex", null},
				{"ExternalCode", null},
				{"PublicNumber", null},
				{"PublicRegistrationNumber", null},
				{"ResourceBusinessId", null},
				{"UserLogin", null},
				{"Comment", null},
				{"Optional1", null},
				{"Optional2", null},
				{"Optional3", null},
				{"Optional4", null},
				{"Optional5", null},
				{"Optional6", null},
				{"Optional7", null},
				{"Optional8", null},
				{"Optional9", null},
				{"Optional10", null},
			};

			// The internal patch is allowed to clear ResourceFolder; the Id of the returned
			// resource keys the direct updates that follow.
			var resource = await RunInProcessAsync(async () =>
			{
				return await ResolveAsync(new ResourcePatchInternalRequest
				{
					Patch = patch,
					AllowChangeResourceFolder = true
				});
			});

			// Clears the iCalendar location and refresh date directly on the resource row.
			await Db.ParameterizeUpdateAsync(new { ICalendarLocation = (string)null, ICalendarRefreshDate = (DateTime?)null }, Db.From<Resource>().Where(x => x.Id == resource.Id), true);
			// The calendar import row shares the resource's Id; its description, email and related
			// values are cleared.
			await Db.ParameterizeUpdateAsync(new { Description = (string)null, Email = (string)null, PreApprovedMailInModelState = (string)null, RequiredAmountForTakeOvers = (decimal?)null, ResourcePhoneNumber = (string)null }, Db.From<CalendarImportResource>().Where(x => x.Id == resource.Id), true);
			// Calendar sync settings are deleted rather than blanked.
			await Db.DeleteAsync(Db.From<CalendarSyncSetting>().Where(x => x.ResourceId == resource.Id));
			await ResolveAsync<bool>(new ResourcePictureDeleteRequest()
			{
				Id = resource.Id
			});


			// Each related list below is read first and then deleted in one batch of Delete
			// requests.
			var secondaryEmails = await ResolveAsync(new ResourceSecondaryEmailsRequest
			{
				Id = id
			});

			await ResolveAsync(secondaryEmails.Select(secondaryEmail => new SecondaryEmailRequest { Id = secondaryEmail.Id }).ToArray(), HttpMethods.Delete);

			var resourceProfileLines = await ResolveAsync(new ResourceProfileLinesRequest
			{
				Id = id,
			});

			await ResolveAsync(resourceProfileLines.Select(resourceProfile => new ResourceProfileDeleteRequest
			{
				Id = resourceProfile.Id
			}).ToArray(), HttpMethods.Delete);

			// Removes all favourites of the resource with SkipNotifyResourceId set.
			await ResolveAsync(new DeleteAllResourceFavoritesInternalRequest
			{
				ResourceId = id,
				SkipNotifyResourceId = true,
			});

			await ResolveAsync(new CustomCodesDeleteRequest
			{
				ReferenceType = 4,
				ReferenceId = id,
			});


			await RunInProcessAsync(async () =>
			{
				await ResolveAsync(new SkillReferencesDeleteInternalRequest
				{
					ResourceId = id
				});
			});

			var resourceInterests = await ResolveAsync(new ResourceInterestsRequest
			{
				ResourceId = id
			});

			// The fetched interest objects are sent back as the delete requests themselves.
			await ResolveAsync(resourceInterests.ToArray(), HttpMethods.Delete);

			var resourceGroupReferences = await ResolveAsync(new GroupReferenceForResourceRequest
			{
				Id = id
			});

			await ResolveAsync(resourceGroupReferences.Select(x => new ResourceGroupReferenceRequest
			{
				Id = x.Id
			}).ToArray(), HttpMethods.Delete);


			// Tags are read for the reference and then deleted by tag name under the same
			// ReferenceType and ReferenceId.
			var tags = await ResolveAsync(new TagsRequest
			{
				ReferenceType = 12,
				ReferenceId = id
			});

			await ResolveAsync(new DeleteTagsRequest
			{
				ReferenceType = 12,
				ReferenceId = id,
				Tags = tags.Select(x => x.TagName).ToList()
			});


			var mailImports = await ResolveAsync(new MailImportsRequest
			{
				ReferenceId = id,
				ReferenceType = 2
			});
			// As with interests, the fetched mail imports are sent back directly as delete
			// requests.
			await ResolveAsync(mailImports.ToArray(), HttpMethods.Delete);


			// Clears the mail import filters and inbox credentials keyed by the resource's Id.
			await Db.ParameterizeUpdateAsync(new { ImportFilterOutlookFolder = (string)null, ImportFilterSender = (string)null, ImportFilterSendTo = (string)null, InboxEmail = (string)null, InboxPassword = (string)null, InboxUserName = (string)null }, Db.From<MailImportSettings>().Where(x => x.Id == resource.Id), true);

			// Deletes the resource's one-to-one conversations.
			await RunInProcessAsync(async () =>
			{
				await ResolveAsync<bool>(new ConversationDeleteOne2OneRequest()
				{
					ResourceId = id
				});
			});

			// Queues a Delete of ResourceAnonymiseDocumentsRequest, handled by Delete below, with
			// the folders read at the start; its messages go only to the current user.
			CreateBackgroundWork(new CreateMessageQueueRequest()
			{
				Request = new ResourceAnonymiseDocumentsRequest()
				{
					Directories = directories
				},
				ErrorType = CreateTaskErrorType.NoError,
				OnlyMessageToCurrentUser =  true,
				Verb = HttpMethods.Delete
			});
		}

		/// <summary>
		/// Turns off the EmployeeCreditor flag on a creditor account once no employee mapping uses
		/// it; the account itself is kept.
		/// </summary>
		private async Task AnonymiseArpAccount(int id)
		{
			var account = await ResolveAsync(new FinancialPartnerRequest
			{
				Id = id
			});

			// Accounts that are not creditors, or are not flagged as employee creditors, are left
			// as they are.
			if (account.AccountType != (int)AccountTypeEnum.Creditor || !account.EmployeeCreditor)
			{
				return;
			}

			// Any remaining mapping, from any employee, that uses the account as main or private
			// withdrawal account keeps the flag.
			var exists = await Db.ExistsAsync<EmployeeCreditorMapping>(x => x.AccountId == id || x.PrivateWithdrawalAccountId == id);
			if (exists)
			{
				return;
			}

			var patch = new Dictionary<string, string>
			{
				{ "Id", id.ToString() },
				{ "EmployeeCreditor", bool.FalseString }
			};

			await ResolveAsync(new CreditorPatchRequest
			{
				Patch = patch
			});
		}


		/// <summary>
		/// Background handler for the folders queued by AnonymiseResource; an empty list returns
		/// true.
		/// </summary>
		public async Task<bool> Delete(ResourceAnonymiseDocumentsRequest request)
		{
			var exceptions = new List<Exception>();
			// Entries with a default ProviderId are skipped.
			foreach (var folder in request.Directories.Where(x => x.ProviderId != default))
			{
				try
				{
					// Deleted with SkipBackup, so no backup copy is kept.
					await RunInProcessAsync(async () =>
					{
						await ResolveAsync(new DocumentsDeleteRequest
						{
							Id = folder.ProviderId,
							DirectoryPath = folder.DirectoryPath,
							SkipBackup = true
						});
					});
				}
				catch (Exception e)
				{
					// A failed folder does not stop the rest; failures are collected.
					exceptions.Add(e);
				}
			}

			if (exceptions.Count > 0)
			{
				// All failures are raised together once every folder has been tried.
				throw new AggregateException(exceptions);
			}

			return true;
		}
	}
}
