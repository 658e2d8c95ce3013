/*
 * Finds up to 250 active resources that have an email and whose picture is missing or due for a
 * refresh. For each, it asks the Gravatar service for an image by the MD5 hash of the email and
 * stores the downloaded bytes plus square PNG copies at seven sizes. Run drives the loop over one
 * data context. SetImages passes the bytes to CenterResizeAndGetBytes, which decodes them, crops
 * the centre square with TakeCenterAndResizeImage, scales it with ResizeImage and encodes it with
 * SavePng. Each resource's record is stamped and submitted whether or not a picture came back, so
 * it stays out of the query until the 14-day window passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Resource Picture Agent", AgentFamily = "Resource", Version = "0.001", UniqueId = "27F61213-C3A3-479F-BB86-3E6986B4A0A4")]
    public class ResourcePictureAgent : AgentAuthentication, IAgent
    {
        /// <summary>
        /// connectionString and AgentLogger are not declared here, so they come from
        /// AgentAuthentication. None of the arguments are read.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            using (var dc = new ResourcePictureDataClassesDataContext(new SqlConnection(connectionString)))
            {
                var dlo = new DataLoadOptions();
                // Fetches each resource's ResourcePicture row in the same query instead of on
                // first access.
                dlo.LoadWith<ResourcePicture.Ress>(x => x.ResourcePicture);
                dc.LoadOptions = dlo;

                // Retry cutoff: a record stamped more than 14 days before this moment counts as
                // stale. For example, a run at noon retries records stamped before noon fourteen
                // days earlier.
                var newerThen = DateTime.Now.Subtract(TimeSpan.FromDays(14));
                // Selects active resources with a non-empty email whose picture row is missing. It
                // also selects rows that have no original image, or that hold an external image,
                // but only once they are older than the cutoff. A row with its own non-external
                // original image is never picked. Take(250) caps one run at 250 resources.
                var resses = dc.Resses.Where(ress => ress.RessAktiv == true
                    && !(ress.Email == null || ress.Email == "")
                    && (ress.ResourcePicture == null
                        || (ress.ResourcePicture.ImageOriginal == null
                            && ress.ResourcePicture.LastUpdated < newerThen)
                        || (ress.ResourcePicture.ExternalImage == true
                            && ress.ResourcePicture.LastUpdated < newerThen))).Take(250).ToArray();

                AgentLogger.LogInformation("{ResourceCount} resources missing resource picture", resses.Length);

                foreach (var resource in resses)
                {
                    AgentLogger.LogDebug("Attempting to download gravatar for user: {ResourceId} - {Email}", resource.RessID, resource.Email);

                    // d=404 makes the service answer 404 instead of returning a default image when
                    // the email has no picture, and the catch below treats that as "none". s=512
                    // requests a 512-pixel image.
                    var requestUrl = $"https://secure.gravatar.com/avatar/{GetMd5HashForGravatar(resource.Email)}?s=512&d=404";

                    var ri = dc.ResourcePictures.SingleOrDefault(x => x.ResourceId == resource.RessID);
                    // Creates the row when the resource has none, so the insert goes out with the
                    // same SubmitChanges as the field updates.
                    if (ri is null)
                    {
                        ri = new ResourcePicture.ResourcePicture
                        {
                            ResourceId = resource.RessID,
                        };
                        dc.ResourcePictures.InsertOnSubmit(ri);
                    }

                    // Set before the download, so a 404 or a failed request still marks the row
                    // external and recent, which keeps it out of the query for 14 days.
                    ri.ExternalImage = true;
                    ri.LastUpdated = DateTime.Now;


                    using (var wc = new WebClient())
                    {
                        try
                        {
                            var res = wc.DownloadData(requestUrl);
                            // Images are replaced only after a successful download; on failure any
                            // existing image columns are left as they were.
                            SetImages(res, ri);

                            AgentLogger.LogInformation("Updated picture for: {ResourceId} - {Email}", resource.RessID, resource.Email);
                        }
                        catch (WebException e)
                        {
                            // Only a 404 means no picture exists; any other WebException is logged
                            // with its details. Neither case is rethrown, so the loop moves on.
                            if (e.Response is HttpWebResponse && ((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.NotFound)
                            {
                                AgentLogger.LogDebug("No gravatar found for email: {Email}", resource.Email);

                            }
                            else
                            {
                                AgentLogger.LogDebug(e, "Failed to download gravatar");
                            }
                        }
                    }

                    // Submitted once per resource, so rows already handled stay saved even if a
                    // later resource throws.
                    dc.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Each size is produced from the same source bytes, which are decoded again for every
        /// size. The unscaled bytes are kept as ImageOriginal, which the selection query checks.
        /// </summary>
        private static void SetImages(byte[] sourceImage, ResourcePicture.ResourcePicture record)
        {
            record.Image16 = CenterResizeAndGetBytes(sourceImage, 16);
            record.Image24 = CenterResizeAndGetBytes(sourceImage, 24);
            record.Image36 = CenterResizeAndGetBytes(sourceImage, 36);
            record.Image48 = CenterResizeAndGetBytes(sourceImage, 48);
            record.Image64 = CenterResizeAndGetBytes(sourceImage, 64);
            record.Image128 = CenterResizeAndGetBytes(sourceImage, 128);
            record.Image256 = CenterResizeAndGetBytes(sourceImage, 256);
            record.ImageOriginal = sourceImage;
        }

        /// <summary>
        /// Returns the PNG bytes of a size-by-size image. If no PNG encoder is found, SavePng
        /// writes nothing and the result is an empty array.
        /// </summary>
        private static byte[] CenterResizeAndGetBytes(byte[] imageSource, int size)
        {
            using (var memoryStream = new MemoryStream(imageSource))
            using (var sourceImage = Image.FromStream(memoryStream))
            using (var croppedImage = TakeCenterAndResizeImage(sourceImage, size))
            using (var ms = new System.IO.MemoryStream())
            {
                SavePng(ms, croppedImage, 100);
                return ms.ToArray();
            }
        }

        private static System.Drawing.Image TakeCenterAndResizeImage(System.Drawing.Image imgToResize, int size)
        {
            var sourceWidth = 0;
            var xOffset = 0;
            var yOffset = 0;

            // Crops the largest centred square. For a 300x200 image, sourceWidth is 200 and
            // xOffset is (300-200)/2 = 50, so columns 50 to 249 are kept.
            if (imgToResize.Width > imgToResize.Height)
            {
                sourceWidth = imgToResize.Height;
                xOffset = ((imgToResize.Width - imgToResize.Height) / 2);
            }
            else if (imgToResize.Width < imgToResize.Height)
            {
                sourceWidth = imgToResize.Width;
                yOffset = ((imgToResize.Height - imgToResize.Width) / 2);
            }
            else
            {
                sourceWidth = imgToResize.Width;
            }


            using (var cropBitmap = new Bitmap(sourceWidth, sourceWidth))
            using (var g = Graphics.FromImage(cropBitmap))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                // Copies the square source region to the origin of the new bitmap at 1:1 scale.
                g.DrawImage(imgToResize, new Rectangle(0, 0, sourceWidth, sourceWidth), new Rectangle(xOffset, yOffset, sourceWidth, sourceWidth), GraphicsUnit.Pixel);

                using (var cropClone = (Image)cropBitmap.Clone())
                {
                    // ResizeImage returns its own clone, so disposing cropBitmap and cropClone
                    // here does not affect the returned image.
                    return ResizeImage(cropClone, new Size(size, size));
                }
            }

        }

        private static Image ResizeImage(Image imgToResize, Size size)
        {
            var sourceWidth = imgToResize.Width;
            var sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            // Uses the smaller scale factor so both sides fit. For the square input from
            // TakeCenterAndResizeImage the two factors are equal; for example, scaling 200 to 48
            // gives 0.24 for each.
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
            }
            else
            {
                nPercent = nPercentW;
            }

            var destWidth = (int)(sourceWidth * nPercent);
            var destHeight = (int)(sourceHeight * nPercent);

            using (System.Drawing.Bitmap outputbitMap = new System.Drawing.Bitmap(destWidth, destHeight))
            using (System.Drawing.Graphics graphics2 = System.Drawing.Graphics.FromImage(outputbitMap))
            {
                graphics2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                graphics2.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
                // Returns a clone because outputbitMap is disposed when the using block ends; the
                // caller owns the clone.
                return (Image)outputbitMap.Clone();
            }
        }

        private static void SavePng(Stream stream, Image img, long quality)
        {
            using (var qualityParamter = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality))
            {
                // The quality value is handed to the PNG encoder together with the image. A null
                // codec returns early and leaves the stream empty.
                var jpegCodec = GetEncoderInfo("image/png");
                if (jpegCodec == null) return;

                using (var encoderParams = new EncoderParameters(1))
                {
                    encoderParams.Param[0] = qualityParamter;
                    img.Save(stream, jpegCodec, encoderParams);
                }
            }
        }

        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            // Get image codecs for all image formats
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            for (var i = 0; i < codecs.Length; i++)
            {
                // Exact, case-sensitive match: the first encoder with that MIME type is returned,
                // and null means there is none.
                if (codecs[i].MimeType == mimeType)
                {
                    return codecs[i];
                }
            }

            return null;
        }

        // https://gravatar.com/site/implement/images/
        private static string GetMd5HashForGravatar(string input)
        {
            // Convert the input string to a byte array and compute the hash.
            input = input.Trim().ToLower();

            // Because the email is trimmed and lower-cased, differences in case or surrounding
            // spaces do not change the hash. The 16-byte digest becomes 32 lowercase hex
            // characters.
            using (var md5 = MD5.Create())
            {
                byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(input));

                // Create a new Stringbuilder to collect the bytes
                // and create a string.
                StringBuilder sBuilder = new StringBuilder();

                // Loop through each byte of the hashed data
                // and format each one as a hexadecimal string.
                for (int i = 0; i < data.Length; i++)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }

                // Return the hexadecimal string.
                return sBuilder.ToString();
            }
        }

        /// <summary>
        /// Defines no parameters, matching Run, which reads none.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new Parameter[]{};
        }
    }
}
