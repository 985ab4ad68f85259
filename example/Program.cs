/*
 * Example: writes the plug-in's fixed folders and files a line each, then the certificate given by
 * its position and serial number as JSON, which ends the process with code 1.
 */
using System;
using Hilo.Plugin.Constant;
using Hilo.Plugin.Domain;

var console = new ConsoleAttach();
foreach (var path in new[] { DirectoryConstant.DirectoryApplicationData, DirectoryConstant.Directory,
    DirectoryConstant.DirectoryContent, FileConstant.FileAppIcon, FileConstant.FileHiloApi, FileConstant.FileHiloRun })
{
    console.Write(path + Environment.NewLine, false);
}
console.WriteObject(new SelectCertificate { Position = int.Parse(args[0]), SerialNumber = args[1] });
