/*
 * Holds one row of a LINQ to SQL query result: a folder id, a storage provider id, a UNC string,
 * and subfolder structure and root folder paths. Each Column attribute maps a result column to a
 * property and names its private field through Storage, so the mapper can fill that field
 * directly.
 */
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.PipelineManagement
{

	public class GetResourceFolderUncListResult
	{
		/// <summary>
		/// The mapper needs this empty constructor to create a row before it fills in the columns.
		/// </summary>
		public GetResourceFolderUncListResult()
		{
		}

		/// <summary>
		/// The type is nullable so that a NULL in the Int column becomes null rather than zero.
		/// </summary>
		private int? _FolderId;

		[Column(Storage = "_FolderId", DbType = "Int")]
		public int? FolderId
		{
			get
			{
				return this._FolderId;
			}
			set
			{
				if ((this._FolderId != value))
				{
					this._FolderId = value;
				}
			}
		}

		private int? _StorageProviderId;

		[Column(Storage = "_StorageProviderId", DbType = "Int")]
		public int? StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				if ((this._StorageProviderId != value))
				{
					this._StorageProviderId = value;
				}
			}
		}

		private string _UNC;

		[Column(Storage = "_UNC", DbType = "nvarchar(1000)")]
		public string UNC
		{
			get
			{
				return this._UNC;
			}
			set
			{
				// The string != compares contents, so setting an equal string keeps the field as
				// it is.
				if ((this._UNC != value))
				{
					this._UNC = value;
				}
			}
		}

		private string _SubFolderStructurePath;

		[Column(Storage = "_SubFolderStructurePath", DbType = "nvarchar(1000)")]
		public string SubFolderStructurePath
		{
			get
			{
				return this._SubFolderStructurePath;
			}
			set
			{
				if ((this._SubFolderStructurePath != value))
				{
					this._SubFolderStructurePath = value;
				}
			}
		}

		private string _RootFolderPath;

		[Column(Storage = "_RootFolderPath", DbType = "nvarchar(1000)")]
		public string RootFolderPath
		{
			get
			{
				return this._RootFolderPath;
			}
			set
			{
				if ((this._RootFolderPath != value))
				{
					this._RootFolderPath = value;
				}
			}
		}
	}
}
