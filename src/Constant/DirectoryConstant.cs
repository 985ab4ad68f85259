/*
 * Builds fixed folder paths once: a Hilo folder under the user's roaming application data, the
 * program's base directory, and its Content subfolder.
 */
using System;
using System.IO;

namespace Hilo.Plugin.Constant;

public class DirectoryConstant
{
    public static readonly string DirectoryApplicationData = Path.Combine(
            Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData), "Hilo");
    public static readonly string Directory = AppDomain.CurrentDomain.BaseDirectory;

    public static readonly string DirectoryContent = Path.Combine(Directory, "Content");
}
