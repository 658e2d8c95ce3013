// Stand-in for ImageTools' encoder registry and encoder interface (no registry serves ImageTools).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ImageTools.IO
{
    public interface IImageEncoder
    {
        string Extension { get; }

        void Encode(ExtendedImage image, Stream stream);
    }

    public static class Encoders
    {
        private static readonly List<Type> encoderTypes = new List<Type>();

        public static void AddEncoder<TEncoder>() where TEncoder : IImageEncoder, new()
        {
            lock (encoderTypes)
            {
                if (!encoderTypes.Contains(typeof(TEncoder)))
                {
                    encoderTypes.Add(typeof(TEncoder));
                }
            }
        }

        public static IList<IImageEncoder> GetAvailableEncoders()
        {
            lock (encoderTypes)
            {
                return encoderTypes.Select(t => (IImageEncoder)Activator.CreateInstance(t)).ToList();
            }
        }
    }
}
