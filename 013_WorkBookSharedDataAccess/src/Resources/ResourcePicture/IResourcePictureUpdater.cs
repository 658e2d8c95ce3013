using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.DataAccess.Resources.ResourcePicture
{
    /// <summary>
    /// TryInsertResourcePicture writes only when lastUpdated is newer than what is stored, or when
    /// no row exists yet.
    /// </summary>
    public interface IResourcePictureUpdater
    {
        /// <summary>
        /// If the data is more recent than what exits into database. If nothing, will try to insert the resourcepicture.
        /// </summary>
        /// <param name="updateFields"></param>
        /// <param name="resourceId"></param>
        /// <param name="lastUpdated"></param>
        /// <returns></returns>
        Task<bool> TryInsertResourcePicture(Dictionary<string, object> updateFields, int resourceId, DateTime lastUpdated);

        /// <summary>
        /// Updates ResourcePictures from a Dictionary object. If null, the DTO will do it. Otherwise, the fields can be updated explicitly on the Dictionary item within the controller. It doesn't include lastUpdated detail, that need to explictly done on the updateFields object from controller.
        /// </summary>
        /// <param name="updateFields"></param>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Task<int> UpdateResourcePicture(Dictionary<string, object> updateFields, int resourceId);
    }
}
