/*
 * Converts storage service DirectoryModel and FileModel objects into the provider-neutral
 * Directory and FileInfo types, using the service's full path as both the relative path and the
 * unique id. Directory conversion recurses into child directories with the same include flags. The
 * depth of the result therefore matches whatever the service returned.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.StorageService.ServiceModel;

using Directory = WorkBook.StorageProvider.Abstractions.Directory;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;

namespace WorkBook.StorageProvider.StorageService
{
	public static class StorageServiceExtensions
	{
		public static Directory ToDirectory(this DirectoryModel model, bool includeDirectories = true, bool includeFiles = true)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));

			// Null paths become empty strings here, while ToFileInfo passes a null FullPath
			// through unchanged.
			var directory = new Directory
			{
				Name = model.Name,
				FullRelativePath = model.FullPath ?? string.Empty,
				UniqueId = model.FullPath ?? string.Empty,
				LastRead = model.LastRead,
				LastWrite = model.LastWrite,
				Files = new List<FileInfo>(),
				SubDirectories = new List<Directory>(),
			};

			// The casts work because both lists are created as List<T> just above; a null or empty
			// model collection leaves the empty list in place.
			if (includeDirectories && model.Directories != null && model.Directories.Count > 0)
				((List<Directory>)directory.SubDirectories).AddRange(model.Directories.Select(x => x.ToDirectory(includeDirectories, includeFiles)));

			if (includeFiles && model.Files != null && model.Files.Count > 0)
				((List<FileInfo>)directory.Files).AddRange(model.Files.Select(x => x.ToFileInfo()));

			return directory;
		}

		public static FileInfo ToFileInfo(this FileModel model)
		{
			if (model == null)
				throw new ArgumentNullException(nameof(model));

			return new FileInfo()
			{
				Name = model.Name,
				FullRelativePath = model.FullPath,
				LastRead = model.LastRead,
				LastWrite = model.LastWrite,
				Size = model.Length,
				UniqueId = model.FullPath,
			};
		}
	}
}
