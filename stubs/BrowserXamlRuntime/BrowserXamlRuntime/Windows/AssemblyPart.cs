// Stand-in for AssemblyPart and AssemblyPartCollection of the browser-hosted XAML runtime: an assembly of the
// application package (Deployment.Parts), named by its file, that Load turns into the running assembly.
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;

namespace System.Windows
{
    public class AssemblyPart
    {
        /// <summary>The assembly's file name within the package, e.g. "WorkBook.Client.dll".</summary>
        public string Source { get; set; }

        /// <summary>
        /// The assembly of the stream: the one already loaded under the same name (the runtime loads each part
        /// once), else the stream's bytes loaded.
        /// </summary>
        public Assembly Load(Stream assemblyStream)
        {
            var name = Path.GetFileNameWithoutExtension(Source);
            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
            if (loaded != null)
            {
                return loaded;
            }

            using (var memory = new MemoryStream())
            {
                assemblyStream.CopyTo(memory);
                return Assembly.Load(memory.ToArray());
            }
        }
    }

    public class AssemblyPartCollection : Collection<AssemblyPart>
    {
    }
}
