/*
 * Carries one activity row, an id and its text, as a plain result object whose Column attributes
 * map result columns to backing fields by name. Setters only store the value and raise no change
 * events. A nested metadata class marks ActivityId as the key for readers of DataAnnotations
 * attributes.
 */
using System.Web;
using WorkBook.Server.BusinessLogic;
using WorkBook.StorageProvider;
using WorkBook.License;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
  [MetadataType(typeof(GetJobPriceActivityListResult.GetJobPriceActivityListResultMetaData))]
  public class GetJobPriceActivityListResult
  {
    private int _ActivityId;
    private string _ActivityText;

    #region overrides
    /// <summary>
    /// Formats as "id - text", e.g. 7 and "Setup" give "7 - Setup"; a null ActivityText gives "7 -
    /// " because concatenation treats null as empty.
    /// </summary>
    public override string ToString()
    {
      return this.ActivityId.ToString() + " - " + this.ActivityText;
    }
    #endregion

    #region Auto generated properties
    [Column(Storage = "_ActivityId", DbType = "Int NOT NULL")]
    public int ActivityId
    {
      get
      {
        return this._ActivityId;
      }
      set
      {
        if ((this._ActivityId != value))
        {
          this._ActivityId = value;
        }
      }
    }

    [Column(Storage = "_ActivityText", DbType = "NVarChar(MAX)")]
    public string ActivityText
    {
      get
      {
        return this._ActivityText;
      }
      set
      {
        if ((this._ActivityText != value))
        {
          this._ActivityText = value;
        }
      }
    }
    
    #endregion

    /// <summary>
    /// The private constructor keeps it from being created; it exists only to carry [Key] on a
    /// property whose name matches ActivityId.
    /// </summary>
    internal sealed class GetJobPriceActivityListResultMetaData
    {
      private GetJobPriceActivityListResultMetaData()
      {
      }

      [Key]
      public int ActivityId { get; set; }
    }
  }
}
