using System;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace StorageProvider
{
    /// <summary>
    /// Define Data Store Type - either File System, Database or Azure Blob
    /// </summary>
    public enum DataStoreType
    {
        /// <summary>
        /// File System Storage
        /// </summary>
        FileSystem,
        /// <summary>
        /// Database Storage
        /// </summary>
        Database,
        /// <summary>
        /// Azure Blob Storage
        /// </summary>
        AzureBlob,
        /// <summary>
        /// Google Documents Storage
        /// </summary>
        GoogleDocuments
    }

    /// <summary>
    /// Storage Provider Utilities
    /// </summary>
    public class StorageProviderUtilities
    {
        /// <summary>
        /// App.Config Key
        /// </summary>
        public static DataStoreType DataStoreType
        {
            get
            {
                try
                {
                    return (DataStoreType)Enum.Parse(typeof(DataStoreType),
                        ConfigurationManager.AppSettings.Get("DataStoreType"), true);
                }
                catch
                {
                    return DataStoreType.FileSystem;
                }
            }
        }

        /// <summary>
        /// Key to use for Hash passwords for Adding into the Password Text at the End
        /// </summary>
        private static string key = " IStrPrvdr";

        /// <summary>
        /// Get Original Sub Folder Paths
        /// </summary>
        /// <returns></returns>
        public static string[] GetOriginalSubFolderPaths()
        {
            string[] paths = {"Creative Content\\Drafts", "Creative Content\\For Approval",
                            "Creative Content\\Approved", "Invoices", "Price quotes"};

            return paths;
        }

        /// <summary>
        /// Get App.Config Values
        /// </summary>
        /// <param name="keyName"></param>        
        public static string GetAppSetting(string keyName)
        {
            try
            {
                string value = ConfigurationManager.AppSettings[keyName].ToString();
                if (!string.IsNullOrEmpty(value))
                    return value;
                else
                    return string.Empty;
            }
            catch
            {
                throw new Exception("Configuration - Application Setting: " + keyName + " does not Exist.");
            }
        }

        /// <summary>
        /// Split Directory Location and File Name
        /// </summary>
        /// <param name="filePath">File Path - Directory Location and File Name</param>
        /// <param name="directory">Directory Location</param>
        /// <param name="fileName">File Name</param>
        public static void FileNameDirectorySplit(string filePath, ref string directory, ref string fileName)
        {
            int lastCharLocation = filePath.LastIndexOf(Convert.ToChar(@"\"));

            directory = lastCharLocation >= 0 ? filePath.Substring(0, lastCharLocation) : string.Empty;
            fileName = filePath.Substring(lastCharLocation + 1, filePath.Length - (lastCharLocation + 1));
        }

        /// <summary>
        /// Join two byte arrays
        /// </summary>
        /// <param name="a"></param>
        /// <param name="aSize"></param>
        /// <param name="b"></param>
        /// <param name="bSize"></param>
        /// <returns></returns>
        public static byte[] ConcateByteArray(byte[] a, int aSize, byte[] b, int bSize)
        {
            byte[] retValue = new byte[aSize + bSize];
            for (int i = 0; i < aSize; i++)
            {
                retValue[i] = a[i];
            }
            for (int i = 0; i < bSize; i++)
            {
                retValue[i + aSize] = b[i];
            }

            return retValue;
        }
        
        /// <summary>
        /// Convert Byte to String for UI Display
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string ByteConverter(double size) 
        {
            string retType = "0 KB";

            if (size == 0) return retType;
            if (size >= (1024 * 1024 * 1024))//size=>1 GB
            {
                retType = string.Format("{0:##.##}", size/(1024*1024*1024)) + " GB";
            }
            else if (size >= (1024 * 1024))//size=>1 MB
            {
                retType = string.Format("{0:##.##}", size / (1024 * 1024)) + " MB";
            }
            else if (size >= 1024)//size=>1 KB
            {
                retType = string.Format("{0:##.##}", size / 1024) + " KB";
            }
            else if (size > 0 && size < 1024)//size<1 KB
            {
                retType = "1 KB";
            }

            return retType;
        }

        /// <summary>
        /// Hash Passwords
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string HashPassword(string password)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(password + key);

            // SHA256 is disposable by inheritance.  
            using (var sha256 = new SHA256CryptoServiceProvider())
            {
                // Send a sample text to hash.
                var hashBytes = sha256.ComputeHash(bytes);
                // Get the hashed string.  
                return Convert.ToBase64String(hashBytes);
            }            
        }
    }
}
