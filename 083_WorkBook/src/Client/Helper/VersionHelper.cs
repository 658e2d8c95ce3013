/*
 * Reads the executing assembly's version once, caches it, and turns it into the integer forms used
 * by callers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Reflection;

namespace WorkBook.Client.Helper {
  public static class VersionHelper {
    private static Version clientVersion = null;
    public static Version ClientVersion {
      get {
        if (clientVersion == null) {
          var assembly = Assembly.GetExecutingAssembly();
          var assemblyName = new AssemblyName(assembly.FullName);
          clientVersion = assemblyName.Version;
        }
        return clientVersion;
      }
    }

    public static int GetVersionNumberAsSingleInt() {
      Version version = ClientVersion;
      // Concatenates major, minor padded to two digits and build padded to three, so version
      // 2.5.31 gives "205031" and the result 205031.
      return int.Parse(String.Format("{0}{1:00}{2:000}", version.Major, version.Minor, version.Build));
    }

    public static int GetVersionPathNumberAsSingleInt() {
      Version version = ClientVersion;
      // Only the revision part is returned.
      return version.Revision;
    }
  }
}
