/*
 * Serves reads of partner, lead-source, pipeline-share and contact resources, and creates and
 * enables contacts. Most reads pass a filtered request to another handler through ResolveAsync, or
 * build an OrmLite SqlExpression and run it. The pipeline-share list, id list, batch and single
 * lookups all use PipelineShareResourcesFilter, so they apply the same rule. Creating a contact
 * first validates the parent, initials and name. It then, in one transaction delegate, inserts the
 * rows, sets the login and folder, sends a notification and re-reads the contact. An activation
 * mail can follow once the delegate has returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using ServiceStack;
using ServiceStack.OrmLite;
using System.Data.Common;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;

using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Responses.Core.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Pipelines.Module.Services;
using WorkBook.Shared.DataAccess.WBRaw;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
// using WorkBook.Shared.ServiceModel.DTO.Core.Configuration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Prices; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility;
using WorkBook.Resources.Logic;
using WorkBook.Resources.BusinessModel.Communications;
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)

using ServiceStack.OrmLite.SqlServer.Data;

using System.Net.Mail;
using System.IO;
using WorkBook.Shared.Media;
// using WorkBook.Shared.ServiceModel.DTO.Core.Geo; (namespace held by no part)
using WorkBook.Resources.DataAccess;
// using WorkBook.PersonalExpense.Logic.Resources; (namespace held by no part)

namespace WorkBook.Resources.Module.Services
{
    public partial class ResourcesService : WorkBookService
    {
        public async Task<IEnumerable<Resource>> Get(PartnersRequest request)
        {
            // The ResourcesRequest handler does the filtering; this only asks for resources of
            // type id 4 with the partner flag set.
            return await ResolveAsync<IEnumerable<Resource>>(new ResourcesRequest() { Partner = true, ResourceType = new List<int>() { 4 } });
        }

        public async Task<Resource?> Get(PartnerRequest request)
        {
            // The checks run in this order: missing, then wrong type, then not a partner. A caller
            // sees only the first check that fails.
            var resource = await ResolveAsync<Resource?>(new ResourceRequest() { Id = request.Id });
            if (resource == null) throw MessageException(MessageEnum.NotFound);
            if (resource.TypeId != 4) throw new WorkBookMessageException("This resource is not a supplier");
            if (!resource.IsPartner) throw new WorkBookMessageException("This resource is not a partner");
            return resource;
        }

        public async Task<List<Resource>> Get(LeadSourcesRequest request)
        {
            // Types 2 and 10 match the pair that the single lead-source lookup below checks, so
            // the list and the single lookup accept the same types.
            return (await ResolveAsync<IEnumerable<Resource>>(new ResourcesRequest()
            {
                LeadSource = true,
                ResourceType = new List<int>() { 2, 10 }
            })).ToList();
        }

        public async Task<Resource?> Get(LeadSourceRequest request)
        {
            var resource = await ResolveAsync<Resource?>(new ResourceRequest() { Id = request.Id });
            if (resource == null) throw MessageException(MessageEnum.NotFound);
            if (resource.TypeId != 2 && resource.TypeId != 10) throw new WorkBookMessageException("This resource is not an employee or a contact");
            if (!resource.IsLeadSource) throw new WorkBookMessageException("This resource is not a lead source");
            return resource;
        }

        public async Task<List<int>> Post(ResourceIdsEmployeesRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            // The request's values are copied onto a ResourcesRequest that starts with no
            // ResourceType, so the shared filter applies. The result is then narrowed to employees
            // and reduced to the Id column.
            var sqlExp = await ResourcesRequestFilter(new ResourcesRequest { ResourceType = null }.PopulateWith(request));
            sqlExp.Where(x => x.TypeId == (short)ResourceType.Employee);
            sqlExp.Select(x => x.Id);
            return (await Db.WBSelectAsync<Resource, int>(sqlExp)).ToList();
        }

        public async Task<List<Resource>> Get(PipelineShareResourcesRequest request)
        {
            var sqlExp = await PipelineShareResourcesFilter();
            return await Db.SelectAsync(sqlExp);
        }

        public async Task<List<int>> Get(PipelineShareResourceIdsRequest request)
        {
            var sqlExp = await PipelineShareResourcesFilter();
            // ColumnDistinctAsync returns each id once, even if the expression yields repeated
            // rows.
            return  (await Db.ColumnDistinctAsync<int>(sqlExp.Select(x => x.Id))).ToList();
        }

        private async Task<SqlExpression<Resource>> PipelineShareResourcesFilter()
        {
            var sqlExp = await GetResourceSqlExpression(null, false);

            // Because && binds tighter than ||, a row passes if it is active and is either an
            // employee below Administrator or a lead source. For example, an active administrator
            // who is a lead source passes through the second branch, while an inactive lead source
            // fails.
            sqlExp.Where(x => x.Active == true && (x.TypeId == (short)ResourceType.Employee && x.UserAccountType < (short)UserType.Administrator || x.IsLeadSource == true));

            return sqlExp;
        }

        public async Task<Resource?> Get(PipelineShareResourceRequest request)
        {
            // Goes through the array overload with a single element, so the row has already passed
            // the shared pipeline-share filter before the checks below.
            var resource = (await Get(new[] { request })).FirstOrDefault();

            if (resource == null)
            {
                throw MessageException(MessageEnum.NotFound);
            }
            if (!resource.Active)
            {
                throw MessageException(MessageEnum.ResourceNotActive);
            }
            // Employees below Administrator are returned without a lead-source check; every other
            // resource must be a lead source.
            if (resource.TypeId == (short)ResourceType.Employee && resource.UserAccountType < (short)UserType.Administrator)
            {
                return resource;
            }
            if (!resource.IsLeadSource)
            {
                throw MessageException(MessageEnum.ResourceNotPipelineSource);
            }
            return resource;
        }

        public async Task<List<Resource>> Get(PipelineShareResourceRequest[] requests)
        {
            // An empty array returns at once, so no query runs with an empty IN list.
            if (requests.Length == 0) return new List<Resource>();

            var sqlExp = await PipelineShareResourcesFilter();
            // Adds an IN condition on the requested ids on top of the shared filter.
            sqlExp.WBIn(x => x.Id, requests.Select(y => y.Id));

            return await Db.WBSelectAsync(sqlExp);
        }

        [RequiredRole("3")]
        public async Task<ResourceContact?> Put(InsertResourceContactRequest request)
        {
            ReuseConnection();
            if (request == null) throw new ArgumentNullException(nameof(request));

            // CreateUserLogin defaults to true and ParentResourceId to the caller's own id, so a
            // request without a parent creates a contact under the current user.
            request.CreateUserLogin ??= true;

            request.ParentResourceId ??= UserSession.UserId;

            var resource = await ResolveAsync<Resource?>(new ResourceRequest() { Id = request.ParentResourceId.Value });

            if (resource == null) throw new WorkBookMessageException("Please provide a valid ResourceId.");
            if (resource.Anonymised) throw new WorkBookMessageException(GetMessage(MessageEnum.ContactsAnonymised2), MessageEnum.ContactsAnonymised2);
            // For employee parents, the result of the access check is not used; only an exception
            // it throws stops the insert.
            if (resource.TypeId == (int)ResourceType.Employee) await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest() { Id = request.ParentResourceId.Value });

            if (string.IsNullOrWhiteSpace(request.Name)) throw new WorkBookMessageException(GetMessage(MessageEnum.EmptyName), MessageEnum.EmptyName);

            // Create initials
            string initials = request.Initials;
            // When no initials are given, the database function dbo.GetInitials derives them from
            // the name. Initials that are given must not belong to any resource yet, and ¤T1¤ in
            // the message is replaced by them.
            if (string.IsNullOrEmpty(initials))
            {
                initials = await Db.ScalarAsync<string>("select dbo.GetInitials(@Name,1)", new { request.Name });
            }
            else if (await Db.SingleAsync<Resource>(x => x.Initials == initials) != null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.InitialsInUse).Replace("¤T1¤", initials), MessageEnum.InitialsInUse);
            }

            // Used twice: to check that the given login is free inside the transaction, and to
            // choose the login that is stored.
            var userLoginProvided = !string.IsNullOrWhiteSpace(request.UserLogin);


            // Check duplicate names
            await ResolveAsync<GenericBoolResponse>(new ContactCheckDuplicateNameRequest() { Name = request.Name, ParentResourceId = request.ParentResourceId.Value });


            var languageId = GetSystemVariable<int>(SystemVariableEnum.DefaultLanguage);
            // If no role with the Contact user type exists, accessRole is null and the contact
            // gets a null ApplicationAccessRoleId.
            var accessRole = await Db.SingleAsync<ApplicationAccessRole>(x => x.UserType == (short)UserType.Contact);

            // The contact returned at the end of this delegate becomes data, which the mail step
            // and the caller use.
            var data = await CreateTransactionAsync(async () =>
            {
                if (userLoginProvided)
                {
                    // A given login is checked for availability before any row is written.
                    if (!(await Get(new ResourceLoginNameAvailableRequest() { UserLogin = request.UserLogin })))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.UserLoginNotAvailable), MessageEnum.UserLoginNotAvailable);
                    }
                }

                // Create the new contact
                var newId = (int)await Db.InsertAsync(new ResourceContact()
                {
                    Name = request.Name,
                    TypeId = (short)ResourceType.Contact,
                    Active = true,
                    Email = request.Email,
                    CreateDate = DateTime.Now,
                    Initials = initials,
                    ParentResourceId = request.ParentResourceId.Value,
                    CreateByResourceId = UserSession.UserId,
                    UpdateDate = DateTime.Now,
                    ReportLCID = languageId,
                    InterfaceLCID = languageId,
                    ApplicationAccessRoleId = accessRole?.Id,
                    UserPW = Guid.NewGuid().ToString().Replace("-", "").Substring(0, 10),
                    ReleaseState = (short)ReleaseState.NotReleased,
                    Title = request.Title,
                    Phone1 = request.Phone1,
                    CellPhone = request.CellPhone,
                    UserLogin = (!request.CreateUserLogin.Value && userLoginProvided) ? request.UserLogin : null,
                }, selectIdentity: true);

                // Adds a Contact row under the same id as the resource row just inserted.
                await Db.InsertAsync(new Contact() { Id = newId });

                // The login is set here only when CreateUserLogin is true; otherwise the insert
                // above already stored the given login, or null if none was given.
                if (request.CreateUserLogin == true)
                {
                    // Without a given login, the initials are tried first. For example, if the
                    // initials "JD" are taken and the new id is 1234, the login becomes "1234".
                    string newUserLogin = userLoginProvided ? request.UserLogin : initials;
                    if (!userLoginProvided)
                    {
                        if (!(await Get(new ResourceLoginNameAvailableRequest() { UserLogin = newUserLogin })))
                        {
                            newUserLogin = newId.ToString();
                        }
                    }

                    await Db.UpdateOnlyFieldsAsync(new Resource() { UserLogin = newUserLogin }, x => new { x.UserLogin }, x => x.Id == newId);
                }

                // The procedure returns the folder name through the FolderName output parameter.
                // That parameter must be added before the call runs, and its value is then written
                // to the new resource.
                using (var proc = Db.SqlProc("ResFolderCreateName", new { UserId = UserSession.UserId, ResourceId = newId }))
                {
                    IDbDataParameter foldername = proc.AddParam("FolderName", null, ParameterDirection.Output);
                    await proc.ExecuteNonQueryAsync();
                    await Db.UpdateOnlyFieldsAsync(new Resource() { ResourceFolder = (string)foldername.Value }, x => new { x.ResourceFolder }, x => x.Id == newId);
                }



                // The notification is sent from inside the transaction delegate, before the
                // contact is re-read.
                SendToChannel(new ResourceUpdatedNotification() { Id = newId, ResourceType = (int)ResourceType.Contact, Type = default });

                // The re-read goes through ResourceContactRequest, which throws NotFound if the
                // row cannot be read back.
                return await Get(new ResourceContactRequest() { Id = newId });
            });


            // The activation mail is sent only when a login was created, after the transaction
            // delegate has returned.
            if (request.CreateUserLogin == true)
            {
                await createNewContactMail(data.Id);
            }

            return data;
        }
        /// <summary>
        /// Builds an activation link from the RootClientUrl system variable and returns without
        /// sending if that variable is blank. Because the relative part begins with a slash, any
        /// path on the root URL is replaced rather than extended.
        /// </summary>
        private async Task createNewContactMail(int contactId)
        {
            var domain = GetSystemVariable<string>(SystemVariableEnum.RootClientUrl);
            if (string.IsNullOrWhiteSpace(domain)) { return; }
            var link = new Uri(new Uri(domain), $"/OutlookResources/Contacts/Submit_Activation.aspx?contactid={contactId}");

            // Reads the mail data for this contact and the account-activation communication type;
            // the values that follow are read by key from this result.
            var r = await new WBRawResolver(Db).ExecuteAsync(new GetMailDataAccessRequest()
            {
                Id1 = contactId,
                StrParam1 = CommunicationTypeCustom.ResourceValues.AccountActivation.Path
            });

            // If the To address does not parse, no mail is queued at all. If the From address is
            // invalid, the fallback branch below uses the system admin address instead.
            if (MailField.TryParse(r.GetValue("ToAddress"), true, out MailField tomail))
            {
                if (MailAddress.TryCreate(r.GetValue("FromAddress"), out MailAddress frommail))
                {
                    string TemplateText = r.GetValue("MailText");

                    string TemplateSubject = r.GetValue("MailSubject");

                    string ToAddr = tomail.EmailAddress;

                    string ToName = tomail.Name;

                    string FromAddr = frommail.Address;

                    string FromName = frommail.DisplayName;


                    // Fills the template's user-name and link placeholders before the mail is
                    // queued.
                    TemplateText = TemplateText.Replace("<!--UserName-->", ToName);

                    TemplateText = TemplateText.Replace("!!LINK!!", link.ToString());

                    await queue_mail(FromAddr, FromName, ToAddr, ToName, TemplateSubject, TemplateText, 0, null, null, comschedulestatus: true);


                }
                else
                {
                    // The fallback passes the link as parameter "A", and both sender strings are
                    // built from the SystemAdmin variable.
                    await new WBRawResolver(Db).ExecuteAsync(new QueueMailRequest()
                    {
                        Id1 = contactId,
                        StrParam1 = CommunicationTypeCustom.ResourceValues.AccountActivation.Path,
                        StrParam2 = $"Employee <{GetSystemVariable<string>(SystemVariableEnum.SystemAdmin)}>",
                        StrParam3 = $"<{GetSystemVariable<string>(SystemVariableEnum.SystemAdmin)}>",
                        Params = new Dictionary<string, string?>() { { "A", link.ToString() } }
                    });
                }

            }

        }

        public async Task<IEnumerable<ResourceContact>> Get(ContactsForResourceRequest request)
        {
            // The parent must exist; otherwise the request fails before any query is built.
            if (await ResolveAsync<Resource?>(new ResourceRequest() { Id = request.ResourceId }) == null)
            {
                throw new WorkBookMessageException("Please provide a valid ResourceId.");
            }

            var sqlExp = await GetResourceSqlExpression(null, false);

            sqlExp.Where(x => x.TypeId == (short)ResourceType.Contact && x.ParentResourceId == request.ResourceId);

            // Only Active == true adds a filter. False and null both return every contact of the
            // parent, active or not.
            if (request.Active != null && request.Active.Value == true)
            {
                sqlExp.Where(x => x.Active == request.Active);
            }

            return await Db.WBSelectAsync<Resource, ResourceContact>(sqlExp);
        }

        public async Task<ResourceContact> Get(ResourceContactRequest request)
        {
            // Takes the first result of the array overload and turns an empty result into a
            // NotFound message.
            var resource = (await Get(new[] { request })).FirstOrDefault();

            if (resource == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NotFound), MessageEnum.NotFound);
            }

            return resource;
        }

        public async Task<List<ResourceContact>> Get(ResourceContactsRequest request)
        {
            var sqlExp = await GetResourceSqlExpression(null, false);

            // Contains on Ids becomes an IN condition; rows that are not of the contact type are
            // excluded even if their ids are listed.
            sqlExp.Where(x => x.TypeId == (short)ResourceType.Contact && request.Ids.Contains(x.Id));

            return await Db.WBSelectAsync<Resource, ResourceContact>(sqlExp);
        }

        [RequiredRole("2")]
        public async Task<ResourceContact?> Post(ResourceContactEnableRequest request)
        {
            // Both values are passed as strings, so Enable becomes "True" or "False". A null patch
            // result stays null, and any other result is converted to ResourceContact.
            var patch = new Dictionary<string, string>
            {
                { $"{nameof(Resource.Id)}",  $"{request.Id}"},
                { $"{nameof(Resource.Active)}",  $"{request.Enable}"},
            };

            // Sent through its route (ResourcesService.ResourcePatchScope.cs), as Patch(ResourcePatchRequest) is.
            return (await ResolveAsync<Resource>(new ResourcePatchInternalRequest() { Patch = patch }, "PATCH"))?.ConvertTo<ResourceContact>();
        }
    }
}
