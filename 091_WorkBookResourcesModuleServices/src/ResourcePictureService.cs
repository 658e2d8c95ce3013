/*
 * Serves resource avatar pictures: cache stamps, existence checks, PNG downloads at a size bucket,
 * batched base64 thumbnails, upload, delete and images drawn from initials alone. Reads map a
 * requested pixel size to one of the stored columns (16 to 256) or to the original, and when no
 * stored picture exists they draw one from the resource's initials and may queue a background PUT
 * that stores it. Upload scales one request body into every stored size. Upload and delete each
 * run permission checks before touching the row, then publish two channel notifications. A drawn
 * "N/A" image is kept in a static field shared by all instances.
 */
namespace WorkBook.Resources.Module.Services;

using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Pipelines.Module;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.Resources.Module.Logic;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Calendar; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Resources.ResourcePicture;
using WorkBook.Shared.Media;
using FennoRel.Shared.Media;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Calendar; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Providers;
// using WorkBook.Shared.ServiceModel.Requests.Calendar; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;


[Authenticate]
public class ResourcePictureService : WorkBookService
{
	/// <summary>
	/// Draws initials images and persists them; the same instance serves the download, batch,
	/// background PUT and initials endpoints.
	/// </summary>
	private readonly IResourcePictureLogic _resourcePictureLogic;

	public ResourcePictureService()
	{
		_resourcePictureLogic = new ResourcePictureLogic(new ResourcePictureUpdater(_dbConnector), new DateTimeProvider());
	}

	/// <summary>
	/// Epoch subtracted from LastUpdated to form cache values, e.g. a LastUpdated of 2010-01-01
	/// 00:01:40 gives "100".
	/// </summary>
	private static readonly DateTime SubstractFromCachValue = new DateTime(2010, 1, 1);

	/**
	* returns the seconds since 2010-01-01 of the last update, or an empty value
	*/
	public async Task<ResourcePictureCacheValueVisualization> Get(ResourcePictureCacheValueRequest request)
	{
		if (request == null) throw new ArgumentNullException(nameof(request));
		if (request.Id <= 0) throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "Resource Id must be larger then 0");
		// Yields a LastUpdated from a row that has an original image, or null when the resource
		// has none.
		var picture = await Db.ScalarAsync<DateTime?>(Db.From<ResourcePictureDTO>()
							  .Where(x => x.ImageOriginal != null && x.ResourceId == request.Id)
							  .Select(x => x.LastUpdated));

		if (picture != null)
		{
			return new ResourcePictureCacheValueVisualization { Id = request.Id, Value = ((int) picture.Value.Subtract(SubstractFromCachValue).TotalSeconds).ToString() };
		}

		// An empty value tells the caller that no uploaded picture exists for this id.
		return new ResourcePictureCacheValueVisualization { Id = request.Id, Value = "" };
	}

	public async Task<List<ResourcePictureCacheValueVisualization>> Get(ResourcePictureCacheValuesRequest request)
	{
		if (request == null) throw new ArgumentNullException(nameof(request));

		// Only rows with an original image take part; the first selected column becomes the key
		// and LastUpdated the value.
		var pictures = await Db.DictionaryAsync<int, DateTime>(Db.From<ResourcePictureDTO>()
							   .Where(x => x.ImageOriginal != null)
							   .Select(x => new { x.ResourceId, x.LastUpdated }));

		return pictures.Select(x => new ResourcePictureCacheValueVisualization { Id = x.Key, Value = ((int) x.Value.Subtract(SubstractFromCachValue).TotalSeconds).ToString() })
				.ToList();
	}

	public async Task<bool> Get(ResourcePictureExsistsRequest request)
	{
		// True only when a row exists and it holds an original image.
		return await Db.SingleAsync<ResourcePictureDTO>(x => x.ResourceId == request.Id && x.ImageOriginal != null) != null;
	}


	public async Task<object> Get(ResourcePictureRequest request)
	{
		var imageTuple = await getImageFromResource(request.Id, request.Size);
		// HTTP dates carry whole seconds, so the sub-second ticks are dropped before comparing,
		// e.g. 12:00:00.7 becomes 12:00:00 and a header of 12:00:00 then yields 304. A header not
		// in RFC1123 form makes ParseExact throw a FormatException.
		if (Request.Headers["If-Modified-Since"] == null || imageTuple.LastUpdated.AddTicks(-(imageTuple.LastUpdated.Ticks % TimeSpan.TicksPerSecond)).ToUniversalTime() > DateTime.ParseExact(Request.Headers["If-Modified-Since"], "r", CultureInfo.InvariantCulture))
		{
			// Removes any Cache-Control already set so the private, 8-hour setting of the result
			// is the one sent.
			Response.RemoveHeader("Cache-Control");
			return new HttpResult(imageTuple.Image, "image/png") { CacheControl = CacheControl.Private, MaxAge = TimeSpan.FromHours(8) };
		}
		else
		{
			return HttpResult.NotModified(); //Not modified since last cache save
		}
	}

	private async Task<(byte[] Image, DateTime LastUpdated)> getImageFromResource(int Id, int imageSize)
	{
		var databaseSize = getDesiredSize(imageSize);
		byte[] image = null;
		DateTime lastUpdated = DateTime.MinValue;
		// The existence check runs through a resource query resolved from another service, so a
		// resource that query does not return gets the N/A image.
		var m_Db = await this.ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest());

		if (!await ServiceStackHacks.ExistsAsync<Resource>(Db, m_Db.Where(x => x.Id == Id)))
		{
			// A MinValue timestamp is never later than a parsed header, so a client that sends
			// If-Modified-Since gets 304 for this image.
			return (generateNotAvailableImage(), DateTime.MinValue);
		}

		ResourcePictureSmallDTO resourcePictureRow;
		if (databaseSize == null)
		{
			resourcePictureRow = await Db.SingleAsync<ResourcePictureSmallDTO>("SELECT [ImageOriginal] AS [Image], [LastUpdated] FROM [ResourcePicture] WHERE [ResourceId] = @id AND [ImageOriginal] IS NOT NULL", new { id = Id });
		}
		else
		{
			// The column name is built from getDesiredSize, which returns only 16, 24, 36, 48, 64,
			// 128 or 256, e.g. 48 selects [Image48].
			resourcePictureRow = await Db.SingleAsync<ResourcePictureSmallDTO>(
					$"SELECT [Image{databaseSize}] AS [Image], [LastUpdated] FROM [ResourcePicture] WHERE [ResourceId] = @id AND [Image{databaseSize}] IS NOT NULL",
					new { id = Id });
		}

		var resource = await Db.SingleByIdAsync<ResourceSimpleDTO>(Id);
		// lastUpdated is the later of the resource's UpdateDate and the picture's LastUpdated, so
		// a change to either makes the download newer than a client's cached copy.
		lastUpdated = resource?.UpdateDate ?? DateTime.MinValue;
		if (resourcePictureRow != null && resourcePictureRow.LastUpdated > lastUpdated)
		{
			lastUpdated = resourcePictureRow.LastUpdated;
		}

		if (resourcePictureRow != null)
		{
			image = resourcePictureRow.Image;
		}
		else if (resource != null && !string.IsNullOrEmpty(resource.Initials))
		{
			// Draws at the bucket size, or at 512 when the original was requested.
			image = _resourcePictureLogic.GenerateResourceImage(databaseSize ?? 512, resource.Initials);
			// Only bucket sizes are queued for storage; a drawn original-size image is returned
			// but never stored.
			if (databaseSize != null)
			{
				CreateBackgroundWork(new CreateMessageQueueRequest
				{
					Request = new InternalResourceInitialImageRequest() { Data = image, Id = resource.Id, Size = databaseSize.Value },
					Verb = "PUT",
					ErrorType = CreateTaskErrorType.SendToNotificationChannel
				});
			}
		}
		else
		{
			// With no stored picture and no initials the N/A image goes out with a MinValue
			// timestamp.
			return (generateNotAvailableImage(), DateTime.MinValue);
		}

		return (image, lastUpdated);
	}

	public async Task Put(InternalResourceInitialImageRequest request)
	{
		// Target of the queued background PUTs; stores a drawn image for one size of one resource.
		await _resourcePictureLogic.UpdateOrInsertResourceInitialPicture(request.Size, request.Data, request.Id);
	}

	/// <summary>
	/// Maps a pixel request to a stored size: above 256 gives null (original), 129-256 gives 256,
	/// 65-128 gives 128, 49-64 or 0 gives 64, 37-48 gives 48, 25-36 gives 36, 17-24 gives 24, and
	/// anything else, negatives included, gives 16. E.g. 100 gives 128.
	/// </summary>
	private ushort? getDesiredSize(int imageSize)
	{
		ushort? databaseSize = 16;
		if (imageSize > 256)
		{
			databaseSize = null;
		}
		else if (imageSize > 128)
		{
			databaseSize = 256;
		}
		else if (imageSize > 64)
		{
			databaseSize = 128;
		}
		else if (imageSize > 48 || imageSize == 0)
		{
			databaseSize = 64;
		}
		else if (imageSize > 36)
		{
			databaseSize = 48;
		}
		else if (imageSize > 24)
		{
			databaseSize = 36;
		}
		else if (imageSize > 16)
		{
			databaseSize = 24;
		}

		return databaseSize;
	}

	public async Task<ResourcePictureBase64Encoded> Get(ResourcePictureBase64EncodedRequest request)
	{
		// Null when the query returns no row for the id.
		return (await Get(new[] { request })).FirstOrDefault();
	}

	public async Task<List<ResourcePictureBase64Encoded>> Get(ResourcePictureBase64EncodedRequest[] requests)
	{
		var m_Db = Db.WBFrom<ResourceSimpleDTO>();
		m_Db.FullJoin<ResourcePictureDTO>((rs, rp) => rs.Id == rp.ResourceId);
		// Requested ids are deduplicated before filtering, so repeated ids in the array do not
		// repeat rows in the query.
		m_Db.WBIn(x => x.Id, requests.Select(x => x.Id).Distinct());
		return (await Db.WBSelectAsync<ResourceSimpleDTO, ResourcePictureBase64Visualization>(m_Db)).Map(
				item =>
				{
					// With no stored 24px image one is drawn and a PUT is queued; the queued data
					// is whichever image was chosen, the N/A image included.
					if (item.Image24 == null)
					{
						if (item.Initials.IsNullOrEmpty())
						{
							item.Image24 = generateNotAvailableImage();
						}
						else
						{
							item.Image24 = _resourcePictureLogic.GenerateResourceImage(24, item.Initials);
						}

						CreateBackgroundWork(new CreateMessageQueueRequest
						{
							Request = new InternalResourceInitialImageRequest() { Data = item.Image24, Id = item.Id, Size = 24 },
							Verb = "PUT",
							ErrorType = CreateTaskErrorType.SendToNotificationChannel
						});
					}

					return new ResourcePictureBase64Encoded { Id = item.Id, Image = Convert.ToBase64String(item.Image24) };
				});
	}

	public async Task Any(ChangeResourcePictureRequest request)
	{
		if (request == null) throw new ArgumentNullException(nameof(request));

		var resource = await Db.SingleByIdAsync<Resource>(request.Id);
		if (resource == null)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.NoResourceFound), MessageEnum.NoResourceFound);
		}

		bool allowEmployeeSetup;
		// For employees, allowEmployeeSetup is true only when the caller has an EmployeeCompany
		// row for the employee's company with AllowEmployeeSetup set; other resource types count
		// as allowed.
		if (resource.TypeId == (int)ResourceType.Employee)
		{
			var employeeTask = Db.SingleByIdAsync<Employee>(request.Id);
			var employee = await employeeTask;
			if (employee == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.NoResourceFound), MessageEnum.NoResourceFound);
			}

			allowEmployeeSetup = await ServiceStackHacks.ExistsAsync(Db,
				Db.From<EmployeeCompany>()
				  .Where(x => x.CompanyId == employee.CompanyId && x.AllowEmployeeSetup == true && x.EmployeeId == UserSession.UserId));
		}
		else
		{
			allowEmployeeSetup = true;
		}

		var data = await Db.SingleAsync<ResourcePictureDTO>(x => x.ResourceId == request.Id);

		// Editing one's own resource always passes this check. Otherwise the caller must be an
		// OTAdmin with allowEmployeeSetup, and for a non-employee resource the edit is also
		// refused when an original picture already exists. OTGodMode overrides the refusal.
		if (resource.Id != UserSession.UserId &&
			(!(UserSession.UserAccountType == (short) UserAccountTypeEnum.OTAdmin && allowEmployeeSetup) || resource.TypeId != (int)ResourceType.Employee && data != null && data.ImageOriginal != null))
		{
			if (UserSession.UserAccountType != (short) UserAccountTypeEnum.OTGodMode)
			{
				throw new WorkBookServerException("You are not allowed to edit this user's avatar.");
			}
		}

		// Portal users may change only their own picture, unless OTGodMode.
		if (UserSession.ResourceTypeId == (int)ResourceType.PortalUser && request.Id != UserSession.UserId)
		{
			if (UserSession.UserAccountType != (short) UserAccountTypeEnum.OTGodMode)
			{
				throw new WorkBookServerException("Portal users are not allowed to alter other resource's images.");
			}
		}

		var id = request.Id;
		// Runs only after the lookups and permission checks above.
		if (id <= 0)
		{
			throw new ArgumentOutOfRangeException("Id", id, "Resource id must be larger than 0.");
		}

		bool cropImageToCenter;
		// A missing or unparsable parameter leaves cropImageToCenter false, selecting the plain
		// resize path.
		bool.TryParse(Request.GetParam("CropImageToCenter"), out cropImageToCenter);
		request.CropImageToCenter = cropImageToCenter;

		if (data == null)
		{
			// First upload for this resource: a new row is built and later inserted by SaveAsync.
			data = new ResourcePictureDTO { ResourceId = request.Id, };
		}

		// This timestamp feeds the cache values and the If-Modified-Since comparison.
		data.LastUpdated = DateTime.UtcNow;
		data.ExternalImage = false;

		using (var ms = new MemoryStream())
		{
			// The body is buffered into a seekable stream because each resize reads from the
			// current position, hence the rewind before every call.
			await request.RequestStream.CopyToAsync(ms);
			if (cropImageToCenter)
			{
				ms.Seek(0, SeekOrigin.Begin);
				data.Image16 = ms.CenterResizeAndGetBytes(16);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image24 = ms.CenterResizeAndGetBytes(24);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image36 = ms.CenterResizeAndGetBytes(36);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image48 = ms.CenterResizeAndGetBytes(48);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image64 = ms.CenterResizeAndGetBytes(64);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image128 = ms.CenterResizeAndGetBytes(128);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image256 = ms.CenterResizeAndGetBytes(256);
			}
			else
			{
				ms.Seek(0, SeekOrigin.Begin);
				data.Image16 = ms.ResizeAndGetBytes(16);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image24 = ms.ResizeAndGetBytes(24);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image36 = ms.ResizeAndGetBytes(36);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image48 = ms.ResizeAndGetBytes(48);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image64 = ms.ResizeAndGetBytes(64);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image128 = ms.ResizeAndGetBytes(128);
				ms.Seek(0, SeekOrigin.Begin);
				data.Image256 = ms.ResizeAndGetBytes(256);
			}

			ms.Seek(0, SeekOrigin.Begin);
			// The original column always holds a 512px plain resize, whether or not cropping was
			// requested.
			data.ImageOriginal = ms.ResizeAndGetBytes(512);
			await Db.SaveAsync(data);
		}

		// The resource type is resolved again through ResourceRequest for the notification.
		var resourceType = (await ResolveAsync<Resource>(new ResourceRequest { Id = id })).TypeId;

		// Two notifications go out: a generic resource update and a picture-specific message
		// naming the action.
		SendToChannel(new ResourceUpdatedNotification()
		{
			Id = id,
			ResourceType = resourceType,
			Type = NotificationType.Resource
		});

		SendToChannel("ResourcePictureUpdated", new
		{
			Action = "Update",
			PictureResourceId = id
		});
	}

	public async Task<bool> Delete(ResourcePictureDeleteRequest request)
	{
		var resource = await Db.SingleByIdAsync<Resource>(request.Id);
		if (resource == null)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.NoResourceFound), MessageEnum.NoResourceFound);
		}


		// Unlike upload, the portal-user check here runs before the employee permission check.
		if (request.Id != UserSession.UserId && UserSession.ResourceTypeId == (int)ResourceType.PortalUser)
		{
			if (UserSession.UserAccountType != (short) UserAccountTypeEnum.OTGodMode)
			{
				throw new WorkBookServerException("Portal users are not allowed to alter other resource's images.");
			}
		}

		bool allowEmployeeSetup;
		if (resource.TypeId == (int)ResourceType.Employee)
		{
			var employeeTask = Db.SingleByIdAsync<Employee>(request.Id);
			var employee = await employeeTask;
			if (employee == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.NoResourceFound), MessageEnum.NoResourceFound);
			}

			allowEmployeeSetup = await ServiceStackHacks.ExistsAsync(Db,
				Db.From<EmployeeCompany>()
				  .Where(x => x.CompanyId == employee.CompanyId && x.AllowEmployeeSetup == true && x.EmployeeId == UserSession.UserId));
		}
		else
		{
			allowEmployeeSetup = true;
		}

		// Stricter than upload: a non-employee resource's picture can be deleted by anyone but its
		// owner only in OTGodMode.
		if (resource.Id != UserSession.UserId && (!(UserSession.UserAccountType == (short) UserAccountTypeEnum.OTAdmin && allowEmployeeSetup) || resource.TypeId != (int)ResourceType.Employee))
		{
			if (UserSession.UserAccountType != (short) UserAccountTypeEnum.OTGodMode)
			{
				throw new WorkBookServerException("You are not allowed to edit this user's avatar.");
			}
		}

		var resourcePicture = await Db.SingleAsync<ResourcePictureDTO>(x => x.ResourceId == request.Id);
		if (resourcePicture == null)
		{
			// Nothing to delete: returns false and sends no notifications.
			return false;
		}

		// A row that also holds a handwritten signature is kept, with only its image columns
		// cleared and LastUpdated bumped so clients reload.
		if (resourcePicture.HandwrittenSignatureBase64 == null)
		{
			await Db.DeleteAsync<ResourcePictureDTO>(x => x.ResourceId == resourcePicture.ResourceId);
		}
		else
		{
			resourcePicture.Image16 = null;
			resourcePicture.Image24 = null;
			resourcePicture.Image36 = null;
			resourcePicture.Image48 = null;
			resourcePicture.Image64 = null;
			resourcePicture.Image128 = null;
			resourcePicture.Image256 = null;
			resourcePicture.ImageOriginal = null;
			resourcePicture.LastUpdated = DateTime.UtcNow;
			await Db.UpdateAsync(resourcePicture);
		}

		var resourceType = (await ResolveAsync<Resource>(new ResourceRequest { Id = request.Id })).TypeId;

		SendToChannel(new ResourceUpdatedNotification()
		{
			Id = request.Id,
			ResourceType = resourceType,
			Type = NotificationType.Resource
		});

		SendToChannel("ResourcePictureUpdated", new
		{
			Action = "Delete",
			PictureResourceId = request.Id
		});

		return true;
	}

	/// <summary>
	/// Filled on first use and shared by all instances; never reset.
	/// </summary>
	private static byte[] notFoundImage;


	private byte[] generateNotAvailableImage()
	{
		return generateNotAvailableImage(_resourcePictureLogic);
	}

	private static byte[] generateNotAvailableImage(IResourcePictureLogic resourcePictureLogic)
	{
		if (notFoundImage != null)
		{
			return notFoundImage;
		}

		// Always drawn at 128px, whatever size was asked for.
		return notFoundImage = resourcePictureLogic.GenerateResourceImage(128, "N/A");
	}

	public async Task<object> Get(ResourcePictureGenereateFromNameRequest request)
	{
		if (request.Initials.IsEmpty())
		{
			throw new WorkBookMessageException("You need to pass initals in order to use this API.");
		}

		// Sizes above 256 map to null, so drawing falls back to 256.
		var imageSize = getDesiredSize(request.Size) ?? 256;
		// Initials longer than 8 characters are cut to their first 8 before drawing.
		if (request.Initials.Length > 8)
		{
			request.Initials = request.Initials.Substring(0, 8);
		}

		return new HttpResult(_resourcePictureLogic.GenerateResourceImage(imageSize, request.Initials), "image/png");
	}
}
