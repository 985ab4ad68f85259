/*
 * One test a job of the plug-in's support library.
 */
using System;
using System.IO;
using Hilo.Plugin.Constant;
using Xunit;

namespace Hilo.Plugin.Tests;

public class PluginTests
{
    [Fact]
    public void FixedFoldersAndFilesStandInTheProgramsOwnFolders()
    {
        var directory = AppContext.BaseDirectory;
        var content = Path.Combine(directory, "Content");
        var applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        Assert.Equal(Path.Combine(applicationData, "Hilo"), DirectoryConstant.DirectoryApplicationData);
        Assert.Equal(directory, DirectoryConstant.Directory);
        Assert.Equal(content, DirectoryConstant.DirectoryContent);
        Assert.Equal(Path.Combine(content, "App.ico"), FileConstant.FileAppIcon);
        Assert.Equal(Path.Combine(directory, "HiloApi.exe"), FileConstant.FileHiloApi);
        Assert.Equal(Path.Combine(directory, "hilo-run.bat"), FileConstant.FileHiloRun);
    }
}
