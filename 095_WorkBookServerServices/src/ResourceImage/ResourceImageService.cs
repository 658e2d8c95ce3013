/*
 * Stores a resource's picture as several square PNG renditions and returns the rendition nearest a
 * requested size. SaveImage decodes the uploaded bytes again for every size through
 * ResizeAndGetBytes, which either crops the central square with TakeCenterAndResizeImage or fits
 * the whole image with ResizeImage, and then encodes the result with SavePng. GetImage reads the
 * stored renditions. When none exist but the resource row still holds a Picture, it converts that
 * picture under a static lock and then calls itself to return the stored data. When neither
 * exists, it returns only a default avatar URI, chosen from Sex fields.
 */
using System;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Threading;

namespace WorkBook.Server.Services.ResourceImage
{
    [EnableClientAccess]
    [RequiresRole("Portal", "Employee")]
    public partial class ResourceImageService : WorkBookDomainService<ResourceImageDataClassesDataContext>
    {
        /// <summary>
        /// Static, so it is shared by every service instance. It serializes the conversion of
        /// resource pictures that have no stored renditions yet.
        /// </summary>
        static object imageConversionLock = new object();

        [Invoke]
        public void SaveImage(int resourceId, byte[] image, bool cropImageToCenter)
        {
            // An id of 0 is rejected before any query runs.
            if (resourceId == default(int))
            {
                throw new ArgumentOutOfRangeException("resourceId");
            }

            // SingleOrDefault throws if more than one picture row exists for the id. Null means a
            // first upload, so a new row is queued for insert.
            var currentResourceImage = DataContext.ResourcePictures.SingleOrDefault(x => x.ResourceId == resourceId);
            if (currentResourceImage == null)
            {
                currentResourceImage = new ResourcePicture();
                currentResourceImage.ResourceId = resourceId;
                DataContext.ResourcePictures.InsertOnSubmit(currentResourceImage);
            }

            try
            {
                // Each call decodes the source bytes again. Bytes that are not a readable image
                // make Image.FromStream throw ArgumentException, which the catch below passes on.
                currentResourceImage.Image16 = ResizeAndGetBytes(image, 16, cropImageToCenter);
                currentResourceImage.Image24 = ResizeAndGetBytes(image, 24, cropImageToCenter);
                currentResourceImage.Image36 = ResizeAndGetBytes(image, 36, cropImageToCenter);
                currentResourceImage.Image48 = ResizeAndGetBytes(image, 48, cropImageToCenter);
                currentResourceImage.Image64 = ResizeAndGetBytes(image, 64, cropImageToCenter);
                currentResourceImage.Image128 = ResizeAndGetBytes(image, 128, cropImageToCenter);
                currentResourceImage.Image256 = ResizeAndGetBytes(image, 256, cropImageToCenter);
                // Despite the property name, this holds a 512-pixel rendition rather than the
                // uploaded bytes.
                currentResourceImage.ImageOriginal = ResizeAndGetBytes(image, 512, cropImageToCenter);
                // GetImage compares this timestamp with the client's to decide whether anything
                // changed.
                currentResourceImage.LastUpdated = DateTime.Now;
            }
            catch
            {
                // reset change set on error
                foreach (var insert in DataContext.GetChangeSet().Inserts)
                {
                    // The change set holds every pending insert in this DataContext, not just this
                    // picture. Withdrawing the inserts keeps a later SubmitChanges on the same
                    // context, such as the one in GetImage's catch, from writing a half-filled
                    // row.
                    DataContext.GetTable(insert.GetType()).DeleteOnSubmit(insert);
                }

                foreach (var update in DataContext.GetChangeSet().Updates)
                {
                    // Reloads database values over the in-memory edits, undoing renditions already
                    // assigned to an existing row.
                    DataContext.Refresh(RefreshMode.OverwriteCurrentValues, update);
                }
                
                // Rethrowing keeps the exception type, so GetImage's ArgumentException handler can
                // clear the unreadable picture.
                throw;
            }

            // Reached only when all eight renditions succeeded, so they are written together.
            DataContext.SubmitChanges();
        }

        [Invoke]
        public ResourceImageResult GetImage(int resourceId, int size, DateTime? lastUpdated)
        {
            if (resourceId == default(int))
            {
                throw new ArgumentOutOfRangeException("resourceId");
            }
            
            var resourceImage = DataContext.ResourcePictures.SingleOrDefault(x => x.ResourceId == resourceId);
            // Single throws if no resource row exists. The row is loaded even when renditions
            // exist because the fallback needs its Sex fields.
            var resource = DataContext.Resses.Single(x => x.RessID == resourceId);

            if (resourceImage != null)
            {
                // A client copy at least as new as the stored one yields null, meaning the
                // caller's cached image is still current.
                if (lastUpdated.HasValue && resourceImage.LastUpdated <= lastUpdated)
                {
                    return null;
                }
                // Picks the smallest stored rendition not below the requested size. For example,
                // 50 gives Image64, 128 gives Image128, 0 or 10 gives Image16, and 300 gives
                // Image256. ImageOriginal is never served here.
                var imageData = size > 128 ? resourceImage.Image256.ToArray()
                    : size > 64 ? resourceImage.Image128.ToArray()
                        : size > 48 ? resourceImage.Image64.ToArray()
                            : size > 36 ? resourceImage.Image48.ToArray()
                                : size > 24 ? resourceImage.Image36.ToArray()
                                    : size > 16 ? resourceImage.Image24.ToArray()
                                        : resourceImage.Image16.ToArray();

                return new ResourceImageResult { ImageData = imageData, LastUpdated = resourceImage.LastUpdated };
            }

            // couldn't find stored resource picture, check resource linq object and update cached picture
            if (resource.Picture != null)
            {
                // synch on single file update so as not to execute multiple simultaneous updates
                bool lockTaken = false;
                try
                {
                    // The ref flag lets the finally block release the monitor only if it was
                    // actually acquired.
                    Monitor.Enter(imageConversionLock, ref lockTaken);

                    var singleRess = DataContext.Resses.Single(x => x.RessID == resourceId);
                    // Checked again inside the lock so that callers waiting on the lock do not all
                    // repeat the conversion.
                    if (singleRess.Picture != null)
                    {
                        try
                        {
                            SaveImage(resourceId, singleRess.Picture.ToArray(), true);
                        }
                        catch (ArgumentException)
                        {
                            // A picture that cannot be decoded is cleared and saved, so later
                            // calls go to the default avatar instead of failing on every request.
                            singleRess.Picture = null;
                            DataContext.SubmitChanges();
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(imageConversionLock);
                    }
                }

                // After a successful save, the retry finds the stored row and returns a rendition.
                // If the picture was cleared, the retry takes the default-avatar path instead.
                return GetImage(resourceId, size, lastUpdated);
            } 
                
            // no data available, return correct default image for gender
            var imgresult = new ResourceImageResult();
            // Because && binds tighter than ||, Avatar-6 is chosen when the resource's Sex is 2,
            // or when RessTypeID is 2 and the linked Emps record's Sex is 2. Every other case gets
            // Avatar-1.
            imgresult.ImageUri = resource.Sex == 2 || resource.RessTypeID == 2 && resource.Emps.Sex == 2 ? "/Workbook.SharedResources;component/Resources/Avatar-6.png" : "/Workbook.SharedResources;component/Resources/Avatar-1.png";
            return imgresult;
        }

        /// <summary>
        /// Takes center x size area out of x size image and resizes to size (or, without cropping, fits the whole image
        /// into size x size)
        /// </summary>
        internal static byte[] ResizeAndGetBytes(byte[] imageSource, int size, bool cropImageToCenter)
        {
            // GDI+ needs the source stream to stay open for as long as the Image loaded from it is
            // used, which is why the image is nested inside this using block.
            using (var stream = new MemoryStream(imageSource))
            {
                using (var sourceImage = Image.FromStream(stream))
                using (var resizedImage = cropImageToCenter ? TakeCenterAndResizeImage(sourceImage, size) : ResizeImage(sourceImage, new Size(size, size)))
                using (var memoryStream = new MemoryStream())
                {
                    // The output is always PNG, whatever format the uploaded bytes were in.
                    SavePng(memoryStream, resizedImage, 100L); // always use 100% quality, changes existing!
                    return memoryStream.ToArray();
                }
            }
        }

        private static void SavePng(Stream stream, Image img, long quality)
        {
            using (var encoderParams = new EncoderParameter(Encoder.Quality, quality))
            {
                var codecInfo = GetEncoderInfo("image/png");
                // With no PNG encoder available, nothing is written and the caller returns an
                // empty array.
                if (codecInfo == null) return;

                using (var encoderParameters = new EncoderParameters(1))
                {
                    encoderParameters.Param[0] = encoderParams;
                    img.Save(stream, codecInfo, encoderParameters);
                }
            }
        }

        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            // Linear search that returns the first encoder whose MIME type matches exactly.
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < encoders.Length; i++)
            {
                if (encoders[i].MimeType == mimeType)
                    return encoders[i];
            }
            return null;
        }

        private static Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);
            
            // The smaller ratio lets both sides fit inside the target box. For example, 400x200
            // into 64x64 gives ratios of 0.16 and 0.32, so the factor is 0.16 and the result is
            // 64x32. Small images are scaled up the same way.
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            // The cast truncates the dimensions rather than rounding them.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            // note! using (b = ...) {} will disconnect the bitmap, return image that is cloned instead
            using (var b = new Bitmap(destWidth, destHeight))
            {
                using (var g = Graphics.FromImage(b))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
                }
                // The caller owns the returned clone and must dispose it, as ResizeAndGetBytes
                // does with its using block.
                return (Image)b.Clone();
            }
        }

        /// <summary>
        /// takes a maximum square out of the source image to resize to new square
        /// </summary>
        private static Image TakeCenterAndResizeImage(Image imgToResize, int size)
        {
            int sourceSize = 0;
            int widthDisp = 0;
            int heightDisp = 0;

            // Takes the largest centered square. For example, 300x200 gives sourceSize 200 and
            // widthDisp 50, copying columns 50 to 249. With an odd difference, such as 301x200,
            // integer division drops the extra column on the right.
            if (imgToResize.Width > imgToResize.Height)
            {
                sourceSize = imgToResize.Height;
                widthDisp = (imgToResize.Width - imgToResize.Height) / 2;
            }
            else if (imgToResize.Width < imgToResize.Height)
            {
                sourceSize = imgToResize.Width;
                heightDisp = (imgToResize.Height - imgToResize.Width) / 2;
            }
            else
            {
                sourceSize = imgToResize.Width;
            }

            // note! using (b = ...) {} will disconnect the bitmap, return the new image ResizeImage draws from it
            using (var b = new Bitmap(sourceSize, sourceSize))
            {
                using (var g = Graphics.FromImage(b))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                    // The source and destination rectangles are the same size, so this step only
                    // crops and does not scale.
                    g.DrawImage(imgToResize, new Rectangle(0, 0, sourceSize, sourceSize), new Rectangle(widthDisp, heightDisp, sourceSize, sourceSize), GraphicsUnit.Pixel);
                }

                // ResizeImage returns its own bitmap, so disposing b afterwards does not affect
                // the result.
                return ResizeImage(b, new Size(size, size));
            }
        }
    }

    /// <summary>
    /// Carries either ImageData with LastUpdated when stored renditions are served, or ImageUri
    /// alone when a default avatar is returned.
    /// </summary>
    [DataContract]
    public class ResourceImageResult
    {
        [DataMember]
        public byte[] ImageData { get; set; }

        [DataMember]
        public string ImageUri { get; set; }

        /// <summary>
        /// Left null when ImageUri holds a default avatar.
        /// </summary>
        [DataMember]
        public DateTime? LastUpdated { get; set; }
    }
}
