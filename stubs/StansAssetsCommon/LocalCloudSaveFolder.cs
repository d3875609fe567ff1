// Stand-in for the cloud storage behind Stan's Assets saved-games managers: a folder on this machine, not a cloud.
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Where the saved-games stand-ins keep what is uploaded: $CLOUD_SAVES_DIR/&lt;service&gt;/ if that variable is set,
/// else &lt;Application.persistentDataPath&gt;/CloudSaves/&lt;service&gt;/. Each save is a pair of files named after
/// the save: NAME.data (the bytes) and NAME.meta (description, played time and modification time, one per line).
/// </summary>
internal static class LocalCloudSaveFolder
{
    public static string ServiceFolder(string service)
    {
        string root = Environment.GetEnvironmentVariable("CLOUD_SAVES_DIR");
        if (string.IsNullOrEmpty(root))
        {
            root = Path.Combine(Application.persistentDataPath, "CloudSaves");
        }
        string folder = Path.Combine(root, service);
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static string DataPath(string service, string saveName)
    {
        return Path.Combine(ServiceFolder(service), Uri.EscapeDataString(saveName) + ".data");
    }

    public static string MetaPath(string service, string saveName)
    {
        return Path.Combine(ServiceFolder(service), Uri.EscapeDataString(saveName) + ".meta");
    }

    /// <summary>Names of the saves kept for a service.</summary>
    public static string[] SaveNames(string service)
    {
        string[] files = Directory.GetFiles(ServiceFolder(service), "*.data");
        Array.Sort(files, StringComparer.Ordinal);
        string[] names = new string[files.Length];
        for (int i = 0; i < files.Length; i++)
        {
            names[i] = Uri.UnescapeDataString(Path.GetFileNameWithoutExtension(files[i]));
        }
        return names;
    }
}
