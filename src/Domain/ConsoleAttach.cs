/*
 * Writes text, or objects as JSON, in UTF-8 to the parent process's console attached at
 * construction. A write with IsOneTime true, the default, detaches and ends the process, so it
 * must come last.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Newtonsoft.Json;

namespace Hilo.Plugin.Domain;

public class ConsoleAttach : IDisposable
{
    private bool _attached;

    private const int ATTACH_PARENT_PROCESS = -1;

    [DllImport("kernel32.dll")]
    private static extern bool AttachConsole(int dwProcessId);

    [DllImport("kernel32.dll")]
    private static extern bool FreeConsole();

    public ConsoleAttach()
    {
        // Fails when the parent has no console; writes are then skipped silently.
        _attached = AttachConsole(ATTACH_PARENT_PROCESS);
    }

    public void WriteObject(Object obj,bool IsOneTime=true) {
        Write( JsonConvert.SerializeObject(obj),IsOneTime);
    }
    public void Write(string message, bool IsOneTime = true)
    {
        try
        {
            if (_attached)
            {
                Console.OutputEncoding = Encoding.UTF8;
                Console.Write(message);
            }
        }
        catch
        {
        }
        finally
        {
            // Runs even when writing threw, so the process still exits, with code 1.
            if (IsOneTime)
            {
                Dispose();
                Environment.Exit(1);
            }
        }
    }

    public void Dispose()
    {
        if (_attached)
        {
            try
            {
                FreeConsole();
            }
            catch
            {
            }
            _attached = false;
        }
    }
}
