using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services
{
	public partial class ResourcesService
	{
		/// <summary>
		/// The ResourcePatchInternalRequest handler: the patch is read into a patch object and edited by the scope (ResourcesService.EditResource.cs's
		/// EditResource). Written from the scope's uses; the values it reads are set as the left-out .18 (this handler's
		/// validating front, on a data layer no part holds) sets them.
		/// </summary>
		public async Task<Resource> Patch(ResourcePatchInternalRequest request)
		{
			var patchObject = await PatchObject<Resource>(request.Patch);
			var scope = new ResourcePatchScope(this, request, patchObject);
			await scope.Load();
			return await scope.EditResource();
		}

		private sealed partial class ResourcePatchScope
		{
			private readonly ResourcesService service;
			private readonly ResourcePatchInternalRequest request;
			private readonly IPatchDataObject<Resource> patchObject;
			private readonly bool accountTypeChanged;
			private readonly bool emailChanged;
			private readonly bool userLoginChanged;
			private readonly bool resourceNameChanged;
			private Employee employee;
			private ApplicationAccessRole originalAccessRole;
			private bool invalidateApiKeys;

			internal ResourcePatchScope(ResourcesService service, ResourcePatchInternalRequest request, IPatchDataObject<Resource> patchObject)
			{
				this.service = service;
				this.request = request;
				this.patchObject = patchObject;
				accountTypeChanged = patchObject.Changed(x => x.UserAccountType);
				emailChanged = patchObject.Changed(x => x.Email);
				userLoginChanged = patchObject.Changed(x => x.UserLogin);
				resourceNameChanged = patchObject.Changed(x => x.Name);
			}

			/// <summary>
			/// The employee record of an employee resource, the original access role, and whether the new role or account
			/// type (4 or 5) drops the API access the old role had.
			/// </summary>
			internal async Task Load()
			{
				if (patchObject.Current.TypeId == 2)
					employee = await service.Db.SingleByIdAsync<Employee>(patchObject.Current.Id);
				originalAccessRole = await service.Db.SingleAsync<ApplicationAccessRole>(x => patchObject.Original.ApplicationAccessRoleId == x.Id);
				if (patchObject.Changed(x => x.ApplicationAccessRoleId) && patchObject.Current.TypeId == 2)
				{
					var role = await service.Db.SingleByIdAsync<ApplicationAccessRole>(patchObject.Current.ApplicationAccessRoleId);
					invalidateApiKeys = role != null && role.API != originalAccessRole?.API;
				}
				if (accountTypeChanged && (patchObject.Current.UserAccountType == 4 || patchObject.Current.UserAccountType == 5))
					invalidateApiKeys = true;
			}
		}
	}
}
