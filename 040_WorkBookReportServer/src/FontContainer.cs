using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;

namespace WorkBook.Report.Server
{
    /// <summary>
    /// The font families the report server can print with: those installed on the machine, read once
    /// per process. Written for the build (the first commit lacks the class) from its callers,
    /// FontHandler (families by name, with their styles) and the report web site's font list.
    /// </summary>
    public sealed class FontContainer
    {
        private static readonly System.Lazy<FontContainer> instance = new System.Lazy<FontContainer>(() => new FontContainer());

        private readonly FontFamily[] families;

        private FontContainer()
        {
            using (var installed = new InstalledFontCollection())
            {
                families = installed.Families;
            }
        }

        public static FontContainer Instance => instance.Value;

        public IEnumerable<FontFamily> GetFonts() => families;
    }
}
