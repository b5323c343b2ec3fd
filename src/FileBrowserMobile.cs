using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;

using SFB;

namespace CYTATOR.StandaloneFileBrowser.Wrapper
{
    /// <summary>
    /// Only the top level of persistentDataPath is listed.
    /// </summary>
    public class FileBrowserMobile : FileBrowserGeneric
    {
        public override string[] OpenFiles(string title, string directory, ExtensionFilter[] extensions, bool multiselect)
        {
            // NOTE: Currently this wrapper simply uses Persistent Data Path (and ignores directory).
            if (extensions == null || extensions.Length == 0 || extensions[0].Extensions == null || extensions[0].Extensions.Length == 0)
            {
                // Return directly without filtering by extension
                // NOTE: Make sure that persistent data path is not too big.
                return Directory.GetFiles(Application.persistentDataPath);
            }

            // Every filter's extensions are merged, although only the first filter decides whether
            // filtering happens at all.
            HashSet<string> extensionsSet = new HashSet<string>(extensions.SelectMany(@extension => @extension.Extensions));
            // Extensions are compared exactly, case and all, against the part after the last dot,
            // so "save.JSON" misses a "json" filter, and a filter written as ".json" never
            // matches. Files without an extension match only an empty-string entry.
            return Directory.GetFiles(Application.persistentDataPath).Where(@file => extensionsSet.Contains(Path.GetExtension(@file).TrimStart('.'))).ToArray();
        }

        public override string[] OpenFolders(string title, string directory, bool multiselect)
        {
            return new string[] { Application.persistentDataPath };
        }

        /// <summary>
        /// The first extension of the first filter wins; later ones are ignored. A null defaultName
        /// fails in Path.Combine.
        /// </summary>
        public override string SaveFile(string title, string directory, string defaultName, ExtensionFilter[] extensions)
        {
            // NOTE: Currently this wrapper simply uses Persistent Data Path (and ignores directory and title).

            if (extensions == null || extensions.Length == 0 || extensions[0].Extensions == null || extensions[0].Extensions.Length == 0)
            {
                // Return full path without defining an extension
                return Path.Combine(Application.persistentDataPath, defaultName);
            }

            // Return full path with first extension in extension filter
            return Path.Combine(Application.persistentDataPath, defaultName + "." + extensions[0].Extensions[0]);
        }
    }
}
