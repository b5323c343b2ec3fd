/*
 * Runs a mobile file browser against the folder given as the first argument, then prints the
 * opened files, the first chosen folder and the save path.
 */
#:project ../src/FileBrowser.csproj
using CYTATOR.StandaloneFileBrowser.Wrapper;
using SFB;
using UnityEngine;

// Usage: dotnet run example/Example.cs FOLDER [EXT...]
Application.persistentDataPath = args[0];
FileBrowserGeneric browser = new FileBrowserMobile();
// Every argument after the folder becomes one filter's extensions.
ExtensionFilter[] filters = { new ExtensionFilter { Extensions = args[1..] } };

foreach (string path in browser.OpenFiles("Open files", "", filters, true))
    Console.WriteLine(path);
Console.WriteLine(browser.OpenFolders("Open folder", "", false)[0]);
Console.WriteLine(browser.SaveFile("Save file", "", "save", filters));
