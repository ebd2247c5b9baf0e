using System;
using System.IO;
using Tenken2015.Dapper;

/// <summary>A copy of the Tenken2015.sdf the build made from the shipped schema, in a temp folder.</summary>
static class TenkenDb
{
    public static string Root => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(TenkenDb).Assembly.Location), ".."));

    public static string NewCopy()
    {
        var dir = Path.Combine(Path.GetTempPath(), "tenken-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var file = Path.Combine(dir, "Tenken2015.sdf");
        File.Copy(Path.Combine(Root, "data", "Tenken2015.sdf"), file);
        return file;
    }

    /// <summary>Points 010's ConnectionManager at a fresh copy and returns its path.</summary>
    public static string Use()
    {
        var file = NewCopy();
        ConnectionManager.ConnectionStrings = "Data Source={0}";
        ConnectionManager.DBPath = file;
        return file;
    }
}
