using SFB;

namespace CYTATOR.StandaloneFileBrowser.Wrapper
{
    /// <summary>
    /// Each dialog answers with paths, so callers can work with any platform's browser through this
    /// type.
    /// </summary>
    public abstract class FileBrowserGeneric
    {
        public abstract string[] OpenFiles(string title, string directory, ExtensionFilter[] extensions, bool multiselect);

        public abstract string[] OpenFolders(string title, string directory, bool multiselect);

        public abstract string SaveFile(string title, string directory, string defaultName, ExtensionFilter[] extensions);
    }
}
