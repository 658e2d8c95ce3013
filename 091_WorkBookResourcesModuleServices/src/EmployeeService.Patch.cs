/*
 * Validates and saves a partial update to one employee record, sent as a field-name-to-value
 * dictionary. The handler loads the stored employee and builds a patch object whose Current holds
 * the patched values. It then limits which fields the caller may change and checks each changed
 * field against reference tables, enum lists or company settings. Every rejected check throws
 * before the write transaction starts. After the write, a name change is copied to the matching
 * resource record through a nested ResourcePatchRequest, and update notifications go out last.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
// using WorkBook.PersonalExpense.Logic.Logic; (namespace held by no part)
// using WorkBook.Pipelines.Module.DataAccess.Dependencies.DTO.Conditions; (namespace held by no part)
// using WorkBook.Pipelines.Module.Logic; (namespace held by no part)
using WorkBook.Pipelines.Module.Services;
// using WorkBook.Resources.BusinessModel.BusinessEngine; (namespace held by no part)
// using WorkBook.Resources.DataAccess.DataLayer; (namespace held by no part)
// using WorkBook.Resources.Logic.Logic.Employee; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.DataModelPopulators; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Sortable; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
// using WorkBook.Shared.ServiceModel.Entity.Cache; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
// using WorkBook.Shared.ServiceModel.Requests.Services; (namespace held by no part)
// using WorkBook.Utility.Abstractions.ExternalServices; (namespace held by no part)

namespace WorkBook.Resources.Module.Services
{
    [RequiredPermission()]
    [Authenticate]
    public partial class EmployeeService : WorkBookService
    {
        /// <summary>
        /// Handles patch requests
        /// Employees editing themselves are limited to the allowed fields unless they are administrators or allowed to set up employees
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="WorkBookMessageException"></exception>
        /// <exception cref="UnauthorizedAccessException"></exception>
        /// <exception cref="WorkBookServerException"></exception>
        public async Task<Employee> Patch(EmployeePatchRequest request)
        {

            if (request.Patch == null)
                throw new ArgumentNullException(nameof(request.Patch));
            
            // The stored row is kept apart from po.Current, so company-scoped checks below use the
            // stored CompanyId rather than a patched one; CompanyId changes are refused later
            // anyway.
            var employee = await Db.SingleByIdAsync<Employee>(request.Patch["Id"]);
            if (employee == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeePatchNotFound), MessageEnum.EmployeePatchNotFound);
            // The patch object is built only after the employee is known to exist, so an unknown
            // Id gets EmployeePatchNotFound instead of a failure inside patching.
            var po = await PatchObject<Employee>(request.Patch);

            // The self-edit test compares the session user with the Id taken from the patch
            // itself.
            if (this.UserSession.UserId == po.Current.Id)
            {
                //Check if own employee profile is editable
                bool allowEmployeeSetup = await Db.ExistsAsync(Db.From<EmployeeCompany>().Where(x => x.CompanyId == employee.CompanyId && x.AllowEmployeeSetup == true && x.EmployeeId == UserSession.UserId));
                // Only an Administrator, or a CustomerAdministrator with AllowEmployeeSetup on a
                // row for their own EmployeeId in this employee's company, escapes the
                // restriction. Example: a CustomerAdministrator without that flag editing their
                // own profile falls into the restricted branch.
                if (UserSession.UserAccountType != (int)UserAccountType.Administrator && !(UserSession.UserAccountType == (int)UserAccountType.CustomerAdministrator && allowEmployeeSetup))
                {
                    // In the restricted branch, changes are limited to DomainLoginName and
                    // DisplayCurrencyId; the given EmployeeNotAllowedToEditThemselves exception is
                    // what the caller sees otherwise.
                    po.CheckForAllowedChanges(x => new { x.DomainLoginName, x.DisplayCurrencyId }, new WorkBookMessageException(GetMessage(MessageEnum.EmployeeNotAllowedToEditThemselves), MessageEnum.EmployeeNotAllowedToEditThemselves));
                }
            }
            else
            {
                //If not own profile, check if own company is editable
                await ResolveAsync(new ResourceForSetupAccessRequest { ResourceId = po.Current.Id });
            }
            // Active is refused for every caller, administrators included, because other requests
            // own enabling and disabling.
            po.CheckForDisallowedChanges(x => new { x.Active }, new WorkBookServerException("This request should not be used to update Active field. Consider using DisableEmployeeRequest to disable, ResourcePatchRequest to enable. Enabling might use different request in the future"));

            po.CheckForDisallowedChanges(x => new { x.CompanyId }, new WorkBookServerException("This request should not be used to update CompanyId field. Consider using MoveEmployeeToCompanyRequest"));

            // Every check below runs only for fields in this changed list, so an invalid value
            // already stored in an unchanged field never blocks a patch.
            var changes = po.GetChangedFields();

            // PermanentlyDisabled is one-way here: only an Administrator may change it, and only
            // to true.
            if (changes.Contains("PermanentlyDisabled"))
            {
                if (UserSession.UserAccountType != (int)UserAccountType.Administrator)
                    throw new UnauthorizedAccessException("Only administrators are able to disable employees permanently");
                // A change that leaves the patched value false is treated as reactivation and
                // rejected.
                if (!po.Current.PermanentlyDisabled)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeCannotBeActivated), MessageEnum.EmployeeCannotBeActivated);
            }

            if (changes.Contains("DisplayCurrencyId"))
            {
                CurrencyDTO displayCurrency = await Db.SingleByIdAsync<CurrencyDTO>(po.Current.DisplayCurrencyId);

                // The display currency must exist, must not be blocked and must be a reporting
                // currency; any one failure gives the same message.
                if (displayCurrency == null || displayCurrency.Blocked || !displayCurrency.ReportingCurrency)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeDisplayCurrencyNotValid), MessageEnum.EmployeeDisplayCurrencyNotValid);
                }
            }

            // A null ReportProfileId is accepted as clearing the field; only a non-null value is
            // looked up.
            if (changes.Contains("ReportProfileId") && po.Current.ReportProfileId != null)
            {
                if (!await Db.ExistsAsync(Db.From<ReportProfile>().Where(x => x.Id == po.Current.ReportProfileId)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeReportProfileIdNotValid), MessageEnum.EmployeeReportProfileIdNotValid);
                }
            }

            // Unlike the report profile, EmployeePosition has no null skip, so a cleared position
            // must still match a row to pass.
            if (changes.Contains("EmployeePosition"))
            {
                if (!await Db.ExistsAsync(Db.From<EmployeePositionDTO>().Where(x => x.Id == po.Current.EmployeePosition)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeePositionNotValid), MessageEnum.EmployeePositionNotValid);
                }
            }

            if (changes.Contains("ManagerResourceId"))
            {
                // The five person-reference fields share one helper, each passing its own message
                // and the Employee account type.
                await checkExistingResource(po.Current.ManagerResourceId, MessageEnum.EmployeePropertyManagerResourceIdNotValid, UserAccountType.Employee);
            }
            if (changes.Contains("TimeSheetApproverResourceId"))
            {
                await checkExistingResource(po.Current.TimeSheetApproverResourceId, MessageEnum.EmployeePropertyTimeSheetApproverResourceIdNotValid, UserAccountType.Employee);
            }
            if (changes.Contains("SubstituteEmployeeId"))
            {
                await checkExistingResource(po.Current.SubstituteEmployeeId, MessageEnum.EmployeePropertySubstituteEmployeeIdNotValid, UserAccountType.Employee);
            }
            if (changes.Contains("TrafficManagerResourceId"))
            {
                await checkExistingResource(po.Current.TrafficManagerResourceId, MessageEnum.EmployeePropertyTrafficManagerResourceIdNotValid, UserAccountType.Employee);
            }
            if (changes.Contains("ReimbursementApproveManagerResourceId"))
            {
                await checkExistingResource(po.Current.ReimbursementApproveManagerResourceId, MessageEnum.EmployeePropertyReimbursementApproveManagerResourceIdNotValid, UserAccountType.Employee);
            }

            if (changes.Contains("DepartmentId"))
            {
                // The department must belong to the employee's stored company, not merely exist.
                SqlExpression<Department> isDepartmentForEmployeeCompany = Db.From<Department>().Where(x => x.CompanyId == employee.CompanyId && x.Id == po.Current.DepartmentId);
                bool result = await Db.ExistsAsync(isDepartmentForEmployeeCompany);

                if (!result)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeePropertyDepartmentIdForCompanyIdNotValid), MessageEnum.EmployeePropertyDepartmentIdForCompanyIdNotValid);
                }

                // The same query is narrowed by Active, so a missing or foreign department and an
                // inactive one give different messages.
                if (!await Db.ExistsAsync(isDepartmentForEmployeeCompany.Where(x => x.Active)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeePropertyDepartmentIsInactive), MessageEnum.EmployeePropertyDepartmentIsInactive);
                }
            }

            // As with the report profile, a null DefaultActivityId clears the field without a
            // lookup.
            if (changes.Contains("DefaultActivityId") && po.Current.DefaultActivityId != null)
            {
                if (!await Db.ExistsAsync(Db.From<Activity>().Where(x => x.Id == po.Current.DefaultActivityId)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeePropertyDefaultActivityIdForActivityIdNotValid), MessageEnum.EmployeePropertyDefaultActivityIdForActivityIdNotValid);
                }
            }


            if (changes.Contains("EmailBodyFormatType"))
            {
                await enumCheck(WBEnumsEnum.EmployeeEmailBodyFormatType, po.Current.EmailBodyFormatType, MessageEnum.EmployeePropertyEmailBodyFormatTypeEnumTypeNotValid);
            }

            if (changes.Contains("EmploymentTypeId"))
            {
                // The enum check below then validates the substituted value 1 rather than null.
                if (!po.Current.EmploymentTypeId.HasValue)
                {
                    // If EmploymentTypeId is explicitly set to null by a customer admin, we use the fallback value as default.
                    po.Current.EmploymentTypeId = 1;
                }

                await enumCheck(WBEnumsEnum.EmployeeEmploymentType, po.Current.EmploymentTypeId, MessageEnum.EmployeePropertyEmploymentTypeEnumTypeNotValid);
            }

            if (changes.Contains("Sex"))
            {
                await _employeeLogic.ValidateGender(po.Current.Sex);
            }

            if (changes.Contains("WeekendType"))
            {
                await enumCheck(WBEnumsEnum.EmployeeWeekend, po.Current.WeekendType, MessageEnum.EmployeePropertyWeekendTypeEnumTypeNotValid);
            }

            if (changes.Contains("WeekStart"))
            {
                await enumCheck(WBEnumsEnum.EmployeeWeekStart, po.Current.WeekStart, MessageEnum.EmployeePropertyWeekStartEnumTypeNotValid);
            }

            if (changes.Contains("WorkDayAverageMethod"))
            {
                await enumCheck(WBEnumsEnum.EmployeeAverageMethod, po.Current.WorkDayAverageMethod, MessageEnum.EmployeePropertyWorkDayAverageMethodEnumTypeNotValid);
            }

            // The raw patch value is tested because HireDate on Current is a non-nullable DateTime
            // and cannot show that null was sent.
            if (changes.Contains("HireDate") && request.Patch["HireDate"] == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeHireDateCannotBeNull), MessageEnum.EmployeeHireDateCannotBeNull);
            }

            // TimeTrackingEnabled may change only while the company's TimeTracking variable equals
            // 3.
            if (changes.Contains("TimeTrackingEnabled") && GetCompanyVariable<int>(employee.CompanyId, CompanyVariableEnum.TimeTracking) != 3)
            {
                // The company is loaded only on this failure path, to put its name in the message
                // next to the employee name and the variable's number.
                string companyName = (await Db.SingleByIdAsync<Company>(employee.CompanyId)).Name;
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeEditTimeTrackingIsNotAllowed,
                    employee.EmployeeName, companyName, ((int)CompanyVariableEnum.TimeTracking).ToString()), MessageEnum.EmployeeEditTimeTrackingIsNotAllowed);
            }

            bool grantFullClientAccess = changes.Contains("FullClientAccess") && po.Current.FullClientAccess.GetValueOrDefault();

            // A null PriceGroupId clears the field; a non-null one must name an existing, active
            // price group.
            if (changes.Contains("PriceGroupId") && po.Current.PriceGroupId != null)
            {
                // Try to get the price group by its ID.
                var priceGroup = await Db.SingleByIdAsync<EmployeePriceGroup>(po.Current.PriceGroupId);

                // Check if a price group is available.
                if (priceGroup == null)
                {
                    // Price group failures raise WorkBookServerException rather than the message
                    // exceptions used for other fields.
                    throw new WorkBookServerException($"No price group with the selected Id exists.");
                }

                // If the selected price group is inactive, an exception is raised.
                if (!priceGroup.Active)
                {
                    throw new WorkBookServerException($"The selected price group is inactive and cannot be used.");
                }
            }

            // There was problems with time zone offset moving dates, but when done in the object expression it
            // it was as intended, hence this hard date declaration.
            if (changes.Contains("HireDate"))
            {
                po.Current.HireDate = po.Current.HireDate.Date;
            }

            if (changes.Contains("ExpiryDate"))
            {
                // ExpiryDate and Birthday are nullable, so a cleared value stays null and only a
                // set value is cut to midnight.
                po.Current.ExpiryDate = po.Current.ExpiryDate?.Date;
            }

            if (changes.Contains("Birthday"))
            {
                po.Current.Birthday = po.Current.Birthday?.Date;
            }

            // With no changed fields, nothing is written, no notifications are sent and the
            // unchanged record is returned.
            if (changes.Any())
            {
                // The list stays null until the transaction body runs; the null test further down
                // covers the case where it never did.
                List<int> bookingsRemoved = null;

                ReuseConnection();
                await CreateTransactionAsync(async () =>
                {
                    bookingsRemoved = new List<int>();
                    // All related writes go through this one call inside the transaction, which
                    // also records the bookings it removed.
                    await _employeeLogic.updateRelatedData(po, bookingsRemoved);
                });

                if (changes.Contains("EmployeeName"))
                {
                    // The ResourceUpdates channel is silenced around the nested resource patch, so
                    // the only resource-update notice for this change is the one sent below.
                    var suppressedChannels = new List<string>() { NotificationChannel.ResourceUpdates.ToString() };
                    this.SuppressNotificationChannels(suppressedChannels);
                    // The nested patch copies the new EmployeeName into the resource Name, keyed
                    // by the same Id.
                    await this.ResolveAsync(new ResourcePatchRequest()
                    {
                        Patch = new Dictionary<string, string>()
                        {
                            { "Id", po.Current.Id.ToString() },
                            { "Name", po.Current.EmployeeName}
                        }
                    }, "Patch");
                    this.UnSuppressNotificationChannels(suppressedChannels);
                }

                bool hasRemovedBookings = bookingsRemoved != null && bookingsRemoved.Any();

                if (hasRemovedBookings)
                {
                    // The cast relies on ExpiryDate being set whenever bookings were removed.
                    await SendMessageRegardingExpiredResource(bookingsRemoved, po.Current.Id, (DateTime)po.Current.ExpiryDate);
                }

                // Notify about employee updated and resource updated, since employee is also resource.
                SendToChannel(new EmployeeUpdatedNotification()
                {
                    Id = po.Current.Id,
                    ResourceType = 2,
                    Type = NotificationType.Update
                });
                SendToChannel(new ResourceUpdatedNotification()
                {
                    Id = po.Current.Id,
                    ResourceType = 2,
                    Type = NotificationType.Update
                });

                // A separate end-of-employment message is sent only when ExpiryDate was among the
                // changed fields.
                if (changes.Contains("ExpiryDate"))
                {
                    SendToChannel("EmployeeEndOfEmploymentUpdated", new {
                        EmployeeId = po.Current.Id,
                        ResourceType = 2,
                        UpdateType = "Update"
                    });
                }

                // Booking listeners are told only when the write actually removed bookings.
                if (hasRemovedBookings)
                {
                    SendToChannel("BookingsForResourceUpdated", new
                    {
                        ResourceId = po.Current.Id,
                        UpdateType = "Update"
                    });
                }
            }

            // The returned object is the patched Current, including the date truncation and
            // EmploymentTypeId fallback above, not a fresh read from the database.
            return po.Current;
        }

    }

}
