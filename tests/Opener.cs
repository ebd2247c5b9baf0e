using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

/// <summary>The desktop's opener (xdg-open) in the tests: a script first on PATH that writes down what it is given.</summary>
public static class Opener
{
    /// <summary>Runs the action with the opener in the folder; what the opener was given (null if nothing).</summary>
    public static string Run(string folder, Action act)
    {
        string bin = Path.Combine(folder, "bin"), opened = Path.Combine(folder, "opened.txt");
        Directory.CreateDirectory(bin);
        File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
        Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            act();
            for (int i = 0; i < 100 && !File.Exists(opened); i++) Thread.Sleep(50);
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
        return File.Exists(opened) ? File.ReadAllText(opened).Trim() : null;
    }
}
