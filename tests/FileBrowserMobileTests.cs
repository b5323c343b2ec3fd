/*
 * Checks the mobile browser against a new temporary folder, which is set as the persistent data
 * path. The constructor gives each test its own folder, holding top-level files with mixed-case
 * extensions, one without an extension and one in a subfolder.
 */
using System;
using System.IO;
using System.Linq;

using CYTATOR.StandaloneFileBrowser.Wrapper;
using SFB;
using UnityEngine;
using Xunit;

public class FileBrowserMobileTests
{
    readonly string folder = Directory.CreateTempSubdirectory().FullName;
    readonly FileBrowserGeneric browser = new FileBrowserMobile();

    public FileBrowserMobileTests()
    {
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
        // sub/f.json never appears in any expected list, so it shows that only top-level files are
        // returned.
        foreach (string name in new[] { "a.json", "b.JSON", "c.txt", "d", "sub/f.json" })
            File.WriteAllText(Path.Combine(folder, name), "");
        Application.persistentDataPath = folder;
    }

    string[] Paths(params string[] names) => names.Select(name => Path.Combine(folder, name)).ToArray();

    /// <summary>
    /// Listing order isn't fixed, so results are sorted before they are compared.
    /// </summary>
    static string[] Sorted(string[] paths) => paths.Order(StringComparer.Ordinal).ToArray();

    static ExtensionFilter Filter(params string[] extensions) => new ExtensionFilter { Extensions = extensions };

    [Fact]
    public void OpenFilesKeepsTopLevelFilesInAnyFilter()
    {
        // b.JSON is expected to be left out, so extension matching depends on case.
        Assert.Equal(Paths("a.json", "c.txt"), Sorted(browser.OpenFiles("", "", new[] { Filter("json"), Filter("txt") }, true)));
    }

    [Fact]
    public void OpenFilesWithoutFilterListsEveryTopLevelFile()
    {
        Assert.Equal(Paths("a.json", "b.JSON", "c.txt", "d"), Sorted(browser.OpenFiles("", "", null, true)));
    }

    [Fact]
    public void OpenFoldersAnswersTheFolder()
    {
        Assert.Equal(new[] { folder }, browser.OpenFolders("", "", true));
    }

    [Fact]
    public void SaveFileAppendsFirstExtensionOfFirstFilter()
    {
        Assert.Equal(Path.Combine(folder, "save.json"), browser.SaveFile("", "", "save", new[] { Filter("json", "txt") }));
        // With an empty filter, the name is kept without an extension.
        Assert.Equal(Path.Combine(folder, "save"), browser.SaveFile("", "", "save", new[] { Filter() }));
    }
}
