/*
 * Reads install folder paths and a disable flag from a registry key and names the XML settings
 * files kept there. Each lookup opens the key under the local machine hive first. If that key is
 * absent, it creates the same subkey under the current user and reads from that instead. A missing
 * or empty value falls back to a fixed folder under ProgramData.
 */
using System;
using Microsoft.Win32;

public class FolderManagement
{
    public const string ParameterFileName = "Parameter.xml";

    public const string WatermarkFileName = "Watermark.xml";

    public const string ExifFileName = "Exif.xml";

    public const string ResizeFileName = "Resize.xml";

    public const string TranslateFileName = "Translate.xml";

    public const string WPSiteFileName = "WPSite.xml";

    public const string WPLogFileFileName = "WPLogFile.xml";

    public const string ContentTagFileName = "ContentTag.xml";

    public const string AdvImageFileName = "AdvImage.xml";

    public const string WPAutomaticTimePFileName = "WPAutomaticTime.xml";

    public static string GetRegistryCurrentPath()
    {
        // Opened read-only: the machine key is only read here, which needs no elevated rights.
        RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("Software\\lorsaRix\\");
        // Without the machine key, CreateSubKey makes the user key (or leaves an existing one) and
        // it is reopened, so registryKey is non-null from here on.
        if (registryKey == null)
        {
            Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\").Close();
            registryKey = Registry.CurrentUser.OpenSubKey("Software\\lorsaRix\\", writable: true);
        }
        string path = "C:\\ProgramData\\lorsaRix\\";
        // GetValue yields null for an absent value; Convert.ToString turns a non-string value,
        // such as a number, into text.
        if (registryKey.GetValue("Path") != null)
        {
            path = Convert.ToString(registryKey.GetValue("Path"));
        }
        registryKey.Close();
        // A Path value stored as an empty string survives the null check above, so it is replaced
        // here.
        if (string.IsNullOrEmpty(path))
        {
            path = "C:\\ProgramData\\lorsaRix\\";
        }
        return path;
    }

    public static string GetRegistrySystemPath()
    {
        RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("Software\\lorsaRix\\");
        if (registryKey == null)
        {
            Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\").Close();
            registryKey = Registry.CurrentUser.OpenSubKey("Software\\lorsaRix\\", writable: true);
        }
        // Same lookup as the current path, but it reads sPath and has its own default folder.
        string path = "C:\\ProgramData\\isim Software Solutions\\";
        if (registryKey.GetValue("sPath") != null)
        {
            path = Convert.ToString(registryKey.GetValue("sPath"));
        }
        registryKey.Close();
        if (string.IsNullOrEmpty(path))
        {
            path = "C:\\ProgramData\\isim Software Solutions\\";
        }
        return path;
    }

    /// <summary>
    /// True when the DisableFserver value of the same key is set to 1: the settings stores that
    /// ask it then neither read nor write their files.
    /// </summary>
    public static bool DisableRegistryFolderManagementFserver()
    {
        RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("Software\\lorsaRix\\");
        if (registryKey == null)
        {
            // Unlike the path getters, this key is left open.
            registryKey = Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\");
        }
        // Comparison is textual: a DWORD 1 converts to "1" and counts; "true", "0" or an absent
        // value give false.
        return Convert.ToString(registryKey.GetValue("DisableFserver")) == "1";
    }
}
