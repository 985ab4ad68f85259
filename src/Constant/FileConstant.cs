/*
 * Combines the folders from DirectoryConstant with fixed names to give the paths of the icon,
 * HiloApi.exe and hilo-run.bat.
 */
using System.IO;

namespace Hilo.Plugin.Constant;

public class FileConstant
{
    public static readonly string FileAppIcon = Path.Combine(DirectoryConstant.DirectoryContent, "App.ico");

    public static readonly string FileHiloApi = Path.Combine(DirectoryConstant.Directory, "HiloApi.exe");

    public static readonly string FileHiloRun = Path.Combine(DirectoryConstant.Directory, "hilo-run.bat");
}
