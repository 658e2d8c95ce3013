/*
 * Marks MileageRateId as the key of the rows returned by the available-mileage-rate query, through
 * a metadata class, and leaves the data context partial open for additions.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using ServiceStack.ServiceInterface;
using System.Data.SqlClient;
using WorkBook.Utility;

namespace WorkBook.Server.Services.Setup.MileageSettings
{
    [MetadataType(typeof(MileageRateGrpAvailableMileageRateResult.MileageRateGrpAvailableMileageRateResultMetaData))]
    public partial class MileageRateGrpAvailableMileageRateResult
    {
        #region Nested type: MileageRateGrpAvailableMileageRateResultMetaData

        /// <summary>
        /// Matched to the result class by property name, so the object property type here does not
        /// need to match the real nullable int.
        /// </summary>
        internal sealed class MileageRateGrpAvailableMileageRateResultMetaData
        {
            /// <summary>
            /// The generated column mapping for MileageRateId declares no primary key, so this
            /// attribute supplies it.
            /// </summary>
            [Key]
            public object MileageRateId { get; set; }
        }

        #endregion
    }

    public partial class MileageSettingDataClassesDataContext
    {
    }
}
