// Stand-in for ImageTools' decoder registry and decoder interface (no registry serves ImageTools).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ImageTools.IO
{
    /// <summary>
    /// ImageTools' interface fills a caller's ExtendedImage and checks header bytes; here Decode
    /// returns a new image.
    /// </summary>
    public interface IImageDecoder
    {
        bool IsSupportedFileExtension(string extension);

        ExtendedImage Decode(Stream stream);
    }

    public static class Decoders
    {
        private static readonly List<Type> decoderTypes = new List<Type>();

        public static void AddDecoder<TDecoder>() where TDecoder : IImageDecoder, new()
        {
            lock (decoderTypes)
            {
                if (!decoderTypes.Contains(typeof(TDecoder)))
                {
                    decoderTypes.Add(typeof(TDecoder));
                }
            }
        }

        public static IList<IImageDecoder> GetAvailableDecoders()
        {
            lock (decoderTypes)
            {
                return decoderTypes.Select(t => (IImageDecoder)Activator.CreateInstance(t)).ToList();
            }
        }
    }
}
