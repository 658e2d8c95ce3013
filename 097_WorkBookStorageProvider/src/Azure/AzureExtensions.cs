/*
 * Adds Exists checks for a blob and for a blob container by fetching their attributes. A
 * successful fetch means the item exists, and a storage error with code ResourceNotFound means it
 * does not. Any other storage error is rethrown.
 */
using System;
using WorkBook.StorageProvider.Attributes;
using WorkBook.StorageProvider.Base;
using WorkBook.StorageProvider.Extensions;
using Microsoft.WindowsAzure.StorageClient;
using WorkBook.StorageProvider.Resources;

namespace WorkBook.StorageProvider.Azure
{
    internal static class AzureExtensions
    {
        public static bool Exists(this CloudBlob blob)
        {
            try
            {
                blob.FetchAttributes();
                return true;
            }
            catch (StorageClientException ce)
            {
                if (ce.ErrorCode == StorageErrorCode.ResourceNotFound)
                {
                    return false;
                }
                else
                    throw;
            }
        }

        public static bool Exists(this CloudBlobContainer blob)
        {
            // Holding the service client's lock keeps other calls to this method on the same
            // client from overlapping with the five-second timeout or restoring over it. The
            // finally block puts the previous timeout back whether the fetch succeeds, misses or
            // throws.
            lock (blob.ServiceClient)
            {
                var last = blob.ServiceClient.Timeout;
                blob.ServiceClient.Timeout = TimeSpan.FromSeconds(5);
                try
                {
                    blob.FetchAttributes();
                    return true;
                }
                catch (StorageClientException ce)
                {
                    if (ce.ErrorCode == StorageErrorCode.ResourceNotFound)
                    {
                        return false;
                    }
                    else
                        throw;
                }
                finally
                {
                    blob.ServiceClient.Timeout = last;
                }
            }
        }
    }
}
