/*
 * Domain service that lets authenticated employees list, rename, upload, overwrite, delete and
 * download watermark images kept in the RepWatermarks table of its data context. Listing and
 * renaming work on RepWatermarkSimple, which carries only RecId and WatermarkName, while image
 * bytes move only through UploadOverwriteDeleteImage and DownloadWatermark. Each write method ends
 * with one SubmitChanges on the shared DataContext. A download decodes the stored bytes and
 * re-encodes them as PNG through ResizeAndGetBytes, SavePng and GetEncoderInfo.
 */
#region

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.BusinessLogic.Services; (namespace held by no part)
// using WorkBook.Server.Services.Models; (namespace held by no part)

#endregion

namespace WorkBook.Server.Services.Setup.Watermark
{
    /// <summary>
    /// These attributes expose the service to RIA Services clients and admit only authenticated
    /// callers in the Employee role.
    /// </summary>
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class WatermarkSetupDomainService : WorkBookDomainService<WatermarkSetupDataClassesDataContext>
    {
        /// <summary>
        /// Loads every watermark row, then copies RecId and WatermarkName into new
        /// RepWatermarkSimple objects in memory. The returned queryable wraps that list, so any
        /// further query operators from the client run in memory, not in SQL.
        /// </summary>
        public IQueryable<RepWatermarkSimple> GetWatermark()
        {
            //this code is because we now are having the image data column too
            var entity = new List<RepWatermarkSimple>();
            foreach (var details in DataContext.RepWatermarks.ToList())
            {
                entity.Add(new RepWatermarkSimple { RecId = details.RecId, WatermarkName = details.WatermarkName });
            }

            return entity.AsQueryable();
        }

        /// <summary>
        /// Only WatermarkName is copied onto the stored row. When no row has entity.RecId nothing
        /// changes, but SubmitChanges still runs.
        /// </summary>
        public void UpdateRepWatermarkSimple(RepWatermarkSimple entity)
        {
            var currentEntity = DataContext.RepWatermarks.FirstOrDefault(x => x.RecId == entity.RecId);
            if (currentEntity != null)
            {
                currentEntity.WatermarkName = entity.WatermarkName;
            }

            DataContext.SubmitChanges();
        }


        /// <summary>
        /// action selects the operation: 1 inserts a new row from image and watermarkName, 2
        /// replaces the image of the row with recId, and 3 deletes that row. Any other value
        /// changes nothing before the final SubmitChanges.
        /// </summary>
        public void UploadOverwriteDeleteImage(byte[] image, string watermarkName, int? recId, int action)
        {
            var matchingRecord = DataContext.RepWatermarks.FirstOrDefault(x => x.RecId == recId);

            switch (action)
            {
                case 1: // Upload            
                    // A new watermark gets fixed layout defaults: SizeMode and both alignments 2,
                    // no tiling, transparency 0 and not in front. recId is not used for an upload.
                    DataContext.RepWatermarks.InsertOnSubmit(new RepWatermark
                                                                 {
                                                                     WatermarkName = watermarkName,
                                                                     ImageData = image,
                                                                     SizeMode = 2,
                                                                     HorizontalAlignment = 2,
                                                                     VerticalAlignment = 2,
                                                                     Tiling = false,
                                                                     Transparency = 0,
                                                                     InFront = false
                                                                 });
                    break;
                case 2: // Overwrite
                    // An unknown recId returns here without calling SubmitChanges.
                    if (matchingRecord == null)
                    {
                        return;
                    }

                    matchingRecord.ImageData = image;
                    break;
                case 3: // Delete

                    // Deleting an unknown recId is not an error; the submit below then has nothing
                    // from this call to write.
                    if (matchingRecord != null)
                    {
                        DataContext.RepWatermarks.DeleteOnSubmit(matchingRecord);
                    }

                    break;
            }

            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Decodes the stored bytes with GDI+ and re-encodes the same image as PNG, keeping its
        /// pixel size. If no PNG encoder is found, SavePng writes nothing and the result is an
        /// empty array.
        /// </summary>
        private static byte[] ResizeAndGetBytes(byte[] imageSource)
        {
            using (var stream = new MemoryStream(imageSource))
            {
                using (Image originalImage = Image.FromStream(stream))
                {
                    using (var ms = new MemoryStream())
                    {
                        SavePng(ms, originalImage, 100);
                        return ms.ToArray();
                    }
                }
            }
        }

        private static void SavePng(Stream stream, Image img, long quality)
        {
            // quality becomes the single encoder parameter, and both parameter objects are
            // disposed after Save.
            using (EncoderParameter qualityParam = new EncoderParameter(Encoder.Quality, quality))
            {
                ImageCodecInfo png = GetEncoderInfo("image/png");
                if (png == null)
                {
                    return;
                }

                using (EncoderParameters encoderParams = new EncoderParameters(1))
                {
                    encoderParams.Param[0] = qualityParam;
                    img.Save(stream, png, encoderParams);
                }
            }
        }

        /// <summary>
        /// Linear search of the installed GDI+ encoders for an exact MimeType match, such as
        /// "image/png"; returns null when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                {
                    return encoders[j];
                }
            }

            return null;
        }

        /// <summary>
        /// The watermark's image as PNG, named after the watermark; null when no watermark has the recId.
        /// </summary>
        [Invoke]
        public DownloadWatermarkResult DownloadWatermark(int recId)
        {
            var record = DataContext.RepWatermarks.FirstOrDefault(x => x.RecId == recId);
            // A row with no image data is treated the same as a missing row.
            if (record == null || record.ImageData == null)
            {
                return null;
            }

            // FileName is the watermark name plus ".png": a name of "Draft" gives "Draft.png", and
            // a null name gives ".png".
            return new DownloadWatermarkResult
            {
                Data = ResizeAndGetBytes(record.ImageData.ToArray()),
                FileName = record.WatermarkName + ".png"
            };
        }
    }
}
