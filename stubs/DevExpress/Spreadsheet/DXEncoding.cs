// Stand-in for DevExpress's DXEncoding (no registry serves DevExpress): encodings by name over System.Text.Encoding.
using System;
using System.Text;

namespace DevExpress.Utils
{
    public static class DXEncoding
    {
        static DXEncoding()
        {
#if NETCOREAPP
            // The code page encodings (windows-1252, ibm850, ...) that .NET (Core) holds outside its default set.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
#endif
        }

        /// <summary>The encoding of that name or code page name; null when the name is empty or unknown.</summary>
        public static Encoding GetEncoding(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                return Encoding.GetEncoding(name);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>The encoding of that code page; null when the code page is unknown.</summary>
        public static Encoding GetEncoding(int codePage)
        {
            try
            {
                return Encoding.GetEncoding(codePage);
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (NotSupportedException)
            {
                return null;
            }
        }

        /// <summary>The code page of the encoding.</summary>
        public static int GetEncodingCodePage(Encoding encoding) => encoding.CodePage;

        public static EncodingInfo[] GetEncodings() => Encoding.GetEncodings();
    }
}
