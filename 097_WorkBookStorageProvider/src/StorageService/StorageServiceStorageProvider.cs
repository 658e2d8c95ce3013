/*
 * Implements the storage provider abstraction by sending ServiceStack request objects to a remote
 * storage service, with every request scoped to the configured VirtualDirectory. One JSON service
 * client is created lazily from the APIAddress, Username and Password settings and then reused,
 * sending basic auth on each call. Existence checks turn a 404 WebServiceException into false.
 * Directory and file reads are mapped through the StorageServiceExtensions conversions, and
 * uploads post the whole file as a multipart form.
 */
using System.IO;
using Microsoft.Extensions.Logging;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.StorageProvider.Attributes;
using WorkBook.StorageService.ServiceModel;
using ServiceStack;
using System.Threading.Tasks;
using System;

namespace WorkBook.StorageProvider.StorageService
{
	[Name("Storage Service")]
	public class StorageServiceStorageProvider : BaseStorageProvider
	{
		/// <summary>
		/// Created on the first GetServiceClient call; changes to the settings after that do not
		/// reach the existing client.
		/// </summary>
		private ServiceClientBase serviceClient;

		public StorageServiceStorageProvider()
		{
			FilePathModifier = new FilePathModifier(new[] { ':', ';', '*', '"', '<', '>', '\\', '/', '|' }, new[] { ':', ';', '*', '"', '<', '>', '|' }, '_');
		}

		public override IFilePathModifier FilePathModifier { get; }

		[Setting("APIAddress", IsRequired = true)]
		public string APIAddress { get; set; }

		[Setting("VirtualDirectory", IsRequired = true)]
		public string VirtualDirectory { get; set; }

		[Setting("Username", IsRequired = true)]
		public string Username { get; set; }

		[Setting("Password", IsRequired = true)]
		public string Password { get; set; }

		public override async Task<Abstractions.Directory> GetRootDirectoryAsync(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
		{
			// The root is requested by leaving DirectoryPath unset; the same include flags go to
			// ToDirectory, so the conversion keeps what was asked for.
			var response = await GetServiceClient().SendAsync<DirectoryModel>(new DirectoryInfoRequest
			{
				VirtualDirectory = VirtualDirectory,
				IncludeSubDirectories = includeSubDirectories,
				IncludeChildrensDirectories = recursive,
				IncludeFiles = includeFiles,
			});

			return response.ToDirectory(includeSubDirectories, includeFiles);
		}

		public override async Task<Abstractions.Directory> GetDirectoryAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
		{
			var response = await GetServiceClient().SendAsync<DirectoryModel>(new DirectoryInfoRequest
			{
				VirtualDirectory = VirtualDirectory,
				DirectoryPath = relativePath,
				IncludeSubDirectories = includeSubDirectories,
				IncludeChildrensDirectories = recursive,
				IncludeFiles = includeFiles,
			});

			return response.ToDirectory(includeSubDirectories, includeFiles);
		}

		public override async Task CreateDirectoryAsync(string directoryName)
		{
			// The path is split into its parent part and its last segment; a bare name such as
			// "new" gives an empty DirectoryPath.
			await GetServiceClient().SendOneWayAsync(new DirectoryCreateRequest
			{
				VirtualDirectory = VirtualDirectory,
				DirectoryPath = Path.GetDirectoryName(directoryName),
				Name = Path.GetFileName(directoryName),
			});
		}

		public override async Task DeleteDirectoryAsync(string relativePath)
		{
			await GetServiceClient().SendOneWayAsync(new DirectoryDeleteRequest
			{
				VirtualDirectory = VirtualDirectory,
				DirectoryPath = relativePath,
			});
		}

		public override async Task<bool> DirectoryExistAsync(string relativePath)
		{
			try
			{
				// A metadata-only request with every include flag off serves as the probe; only a
				// 404 maps to false, and other service errors propagate.
				await GetServiceClient().SendAsync<DirectoryModel>(new DirectoryInfoRequest
				{
					VirtualDirectory = VirtualDirectory,
					DirectoryPath = relativePath,
					IncludeFiles = false,
					IncludeSubDirectories = false,
					IncludeChildrensDirectories = false,
				});

				return true;
			}
			catch (WebServiceException ex)
			{
				if (ex.StatusCode == 404)
					return false;

				throw;
			}
		}

		public override async Task MoveDirectoryAsync(string fullPath, string newFullPath)
		{
			await GetServiceClient().SendOneWayAsync(new DirectoryMoveRequest
			{
				VirtualDirectory = VirtualDirectory,
				DirectoryPath = fullPath,
				DestinationDirectoryPath = newFullPath
			});
		}

		public override async Task CopyDirectoryAsync(string fullPath, string newFullPath)
		{
			// Copying reuses MergeDirectoryAsync rather than sending a dedicated service request.
			await MergeDirectoryAsync(fullPath, newFullPath);
		}

		public override async Task<bool> FileExistAsync(string relativePath)
		{
			try
			{
				// Same probe pattern as DirectoryExistAsync, applied to a single file.
				await GetServiceClient().SendAsync<FileModel>(new FileInfoRequest
				{
					VirtualDirectory = VirtualDirectory,
					FilePath = relativePath,
				});

				return true;
			}
			catch (WebServiceException ex)
			{
				if (ex.StatusCode == 404)
					return false;

				throw;
			}
		}

		public override async Task<Abstractions.FileInfo> GetFileAsync(string relativePath)
		{
			var response = await GetServiceClient().SendAsync<FileModel>(new FileInfoRequest
			{
				VirtualDirectory = VirtualDirectory,
				FilePath = relativePath,
			});

			return response.ToFileInfo();
		}

		public override async Task MoveFileAsync(string relativePath, string newRelativePath)
		{
			await GetServiceClient().SendOneWayAsync(new FileMoveRequest
			{
				VirtualDirectory = VirtualDirectory,
				FilePath = relativePath,
				DestinationFilePath = newRelativePath
			});
		}

		public override async Task CopyFileAsync(string relativePath, string newRelativePath, bool awaitReturn = false)
		{
			await GetServiceClient().SendOneWayAsync(new FileCopyRequest
			{
				VirtualDirectory = VirtualDirectory,
				FilePath = relativePath,
				DestinationFilePath = newRelativePath
			});
		}

		public override async Task DeleteFileAsync(string relativePath)
		{
			await GetServiceClient().SendOneWayAsync(new FileDeleteRequest
			{
				VirtualDirectory = VirtualDirectory,
				FilePath = relativePath
			});
		}

		public override async Task<Stream> LoadFileAsync(string relativePath)
		{
			// Asking for Stream makes the ServiceStack client return the raw download body instead
			// of deserializing it.
			var response = await GetServiceClient().SendAsync<Stream>(new FileDownloadRequest
			{
				VirtualDirectory = VirtualDirectory,
				FilePath = relativePath,
			});

			return response;
		}

		public override async Task SaveFileAsync(Stream fileStream, string fileName, string contentType)
		{
			Stream streamToRead = null;

			try
			{
				// Non-seekable input is copied into memory and rewound so the upload reads it from
				// the beginning; a seekable stream is sent from its current position.
				if (!fileStream.CanSeek)
				{
					streamToRead = new MemoryStream();
					await fileStream.CopyToAsync(streamToRead);
					streamToRead.Seek(0, SeekOrigin.Begin);
				}
				else
				{
					streamToRead = fileStream;
				}

				// The URL is the client's sync reply base address plus the request type name; the
				// file goes in form field "file" under the last segment of fileName, while
				// FilePath carries the full path.
				var response = GetServiceClient().PostFileWithRequest<ResponseStatus>($"{GetServiceClient().SyncReplyBaseUri.WithTrailingSlash()}{typeof(FileUploadRequest).Name}", streamToRead,
					Path.GetFileName(fileName), new FileUploadRequest { VirtualDirectory = VirtualDirectory, FilePath = fileName }, "file");

				// Any non-null ResponseStatus counts as a failure, and its message becomes the
				// exception text.
				if(response != null)
					throw new InvalidOperationException(response.Message);
			}
			finally
			{
				// Only the temporary MemoryStream is disposed here; a seekable stream passed in by
				// the caller stays open.
				if (!fileStream.CanSeek)
					streamToRead?.Dispose();
			}
		}

		/// <summary>
		/// The storage service takes whole files only, so the buffer from index on is sent as one file.
		/// </summary>
		public override Task SaveFileAsync(byte[] buffer, long index, long fileSize, string fileName, string contentType)
		{
			// With a 10-byte buffer and index 4, bytes 4 through 9 are wrapped without copying;
			// that stream is seekable, so SaveFileAsync uploads it directly.
			return SaveFileAsync(new MemoryStream(buffer, (int)index, buffer.Length - (int)index), fileName, contentType);
		}

		private ServiceClientBase GetServiceClient()
		{
			// ??= builds the client once per provider instance; AlwaysSendBasicAuthHeader sends
			// the credentials up front rather than waiting for a challenge.
			return serviceClient ??= new ServiceStack.JsonServiceClient(APIAddress)
			{
				AlwaysSendBasicAuthHeader = true,
				UserName = Username,
				Password = Password,
			};
		}
	}
}
