/*
 * One test a job of the plug-in's support library.
 */
using System;
using System.Diagnostics;
using System.IO;
using Hilo.Plugin.Constant;
using Hilo.Plugin.Domain;
using Xunit;

namespace Hilo.Plugin.Tests;

public class PluginTests
{
    [Fact]
    public void FixedFoldersAndFilesStandInTheProgramsOwnFolders()
    {
        // Expected paths are built from the runtime's base folder and the roaming application data
        // folder, so the test holds wherever the test binaries run.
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

    [Fact]
    public void WritesInOrderWhileAttachedAndSkipsWritesAfterDispose()
    {
        var output = new StringWriter();
        // Redirecting Console.Out captures what ConsoleAttach writes; the exact match below means
        // these writes add no separator or newline, and the write after Dispose adds nothing.
        Console.SetOut(output);
        var console = new ConsoleAttach();
        console.Write("first ", false);
        console.Write("second", false);
        console.Dispose();
        console.Write("after", false);
        Assert.Equal("first second", output.ToString());
    }

    [Fact]
    public void ExampleWritesTheChosenCertificateAsJsonAndEndsWithCodeOne()
    {
        // The arguments 2 and 0A1B become Position and SerialNumber, which reappear as the JSON
        // tail checked below; the working directory lets dotnet find Example.dll beside the tests.
        var start = new ProcessStartInfo("dotnet", "Example.dll 2 0A1B")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardOutput = true,
        };
        using var example = Process.Start(start)!;
        // Reading all output before waiting avoids blocking if the child fills the redirected
        // pipe.
        var output = example.StandardOutput.ReadToEnd();
        example.WaitForExit();
        // EndsWith is used rather than Equal because the fixed paths are printed before the JSON.
        Assert.EndsWith("{\"Position\":2,\"SerialNumber\":\"0A1B\"}", output);
        Assert.Equal(1, example.ExitCode);
    }
}
