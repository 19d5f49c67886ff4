/*
 * Saves the application's settings to a file named parameter.txt and reads them back. Save builds
 * a Settings root holding one Parameters element, with a child for each GISParameter property it
 * writes. It passes the XML text through EncDec.Encrypt and writes the result. LoadParameter and
 * IsWP read the file from the folder given by FolderManagement.GetRegistrySystemPath, pass it
 * through EncDec.Decrypt with the same key string, and parse the first Parameters element.
 * LoadParameter then calls the other helpers' LoadParameter methods for each feature flag that is
 * set.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using weldaVia;

public class GISParameterHelper
{
    /// <summary>
    /// Writes under Prm_.SystemPath, while both load methods read from
    /// FolderManagement.GetRegistrySystemPath, so a saved file is found later only when the two
    /// name the same folder. The key string passed to Encrypt must stay identical to the one the
    /// load methods pass to Decrypt.
    /// </summary>
    public void Save(GISParameter Prm_)
    {
        string saveFilePath;
        XDocument xDoc;
        XElement element;

        // A failure to create the folder is rethrown as a plain Exception whose message ends with
        // the original message; the original exception is not attached as the inner exception.
        try
        {
            if (!Directory.Exists(Prm_.SystemPath))
            {
                Directory.CreateDirectory(Prm_.SystemPath);
            }
        }
        catch (System.Exception Ex)
        {
            throw new System.Exception("Ayarlarınız kaydedilemedi.  " + Ex.Message);
        }

        // LoadParameter and IsWP build the same file name in the same way, so a change here must
        // be repeated there.
        saveFilePath = Prm_.SystemPath + @"\" + "parameter.txt";

        // An existing file is emptied, deleted and replaced by a one-line placeholder;
        // File.CreateText further down then overwrites that placeholder with the full content.
        if (File.Exists(saveFilePath))
        {
            using (FileStream FS = new FileStream(saveFilePath, FileMode.Truncate))
            {
                FS.Flush();
                FS.Close();
            }

            File.Delete(saveFilePath);
            StringBuilder SB = new StringBuilder();
            SB.AppendLine("Parameters");
            File.WriteAllText(saveFilePath, EncDec.Encrypt(SB.ToString(),
                "D02EA4B33BD9A32B7DE7F02D021C99B5B5569636EEE16390"));
        }

        // XElement formats each value as text, so bools become true or false and ImageQuality
        // becomes a decimal number such as 85, which the Convert calls in LoadParameter parse
        // back. Element names here must match the ones LoadParameter reads.
        element = new XElement("Parameters");
        element.Add(new XElement("NoPreviewDownload", Prm_.NoPreviewDownload));
        element.Add(new XElement("IncludeSearchSubFolder", Prm_.IncludeSearchSubFolder));

        element.Add(new XElement("DownloadPath", Prm_.DownloadPath));
        element.Add(new XElement("UniqueImageFolderName", Prm_.UniqueImageFolderName));
        element.Add(new XElement("CharacterReplace", Prm_.CharacterReplace));
        element.Add(new XElement("CharacterString", Prm_.CharacterString));
        element.Add(new XElement("IsPornografikContent", Prm_.IsPornografikContent));
        element.Add(new XElement("IsWatermark", Prm_.IsWatermark));
        element.Add(new XElement("IsManuelResize", Prm_.IsManuelResize));
        element.Add(new XElement("IsExif", Prm_.IsExif));
        element.Add(new XElement("IsMatic", Prm_.IsMatic));
        element.Add(new XElement("IsWP", Prm_.IsWP));
        element.Add(new XElement("IsTranslated", Prm_.IsTranslated));
        element.Add(new XElement("SystemPath", Prm_.SystemPath));
        element.Add(new XElement("IsMirror", Prm_.IsMirror));
        element.Add(new XElement("IsImageQuality", Prm_.IsImageQuality));
        element.Add(new XElement("ImageQuality", Prm_.ImageQuality));
        element.Add(new XElement("IsImagePreviewReal", Prm_.IsImagePreviewReal));
        element.Add(new XElement("IsContentTag", Prm_.IsContentTag));
        element.Add(new XElement("IsAdvancedImage", Prm_.IsAdvancedImage));
        element.Add(new XElement("IsAutoTime", Prm_.IsAutoTime));
        element.Add(new XElement("IsImageNameLetter", Prm_.IsImageNameLetter));

        xDoc = new XDocument(new XElement("Settings"));
        xDoc.Root.Add(element);

        using (TextWriter tw = File.CreateText(saveFilePath))
        {
            string Content = EncDec.Encrypt(xDoc.ToString(),
                    "D02EA4B33BD9A32B7DE7F02D021C99B5B5569636EEE16390");

            tw.WriteLine(Content);
        }
    }

    /// <summary>
    /// Returns a fresh GISParameter when parameter.txt does not exist. Otherwise First throws if no
    /// Parameters element is found, reading .Value on an absent child without a null check throws a
    /// NullReferenceException, and text that Convert cannot parse throws a FormatException.
    /// </summary>
    public GISParameter LoadParameter()
    {
        XElement config;
        GISParameter Prm;
        string LoadFilePath;
        string Contents;

        string LoadPath = FolderManagement.GetRegistrySystemPath();
        LoadFilePath = LoadPath + @"\" + "parameter.txt";

        if (File.Exists(LoadFilePath))
        {
            Contents = EncDec.Decrypt(File.ReadAllText(LoadFilePath),
                "D02EA4B33BD9A32B7DE7F02D021C99B5B5569636EEE16390");

            TextReader xmlTextReader = new StringReader(Contents);
            XDocument xDocsource = XDocument.Load(xmlTextReader);
            config = xDocsource.Descendants("Parameters")
                .Select(f => f).First();

            Prm = new GISParameter();
            Prm.NoPreviewDownload = Convert.ToBoolean(config.Element("NoPreviewDownload").Value);
            Prm.IncludeSearchSubFolder = Convert.ToBoolean(config.Element("IncludeSearchSubFolder").Value);
            // DownloadPath and SystemPath are taken from FolderManagement, not from the file, so
            // the values Save wrote for them are not read back.
            Prm.DownloadPath = FolderManagement.GetRegistryCurrentPath();
            Prm.SystemPath = FolderManagement.GetRegistrySystemPath();
            Prm.UniqueImageFolderName = Convert.ToBoolean(config.Element("UniqueImageFolderName").Value);
            Prm.CharacterReplace = Convert.ToBoolean(config.Element("CharacterReplace").Value);
            Prm.CharacterString = Convert.ToString(config.Element("CharacterString").Value);
            Prm.IsPornografikContent = Convert.ToBoolean(config.Element("IsPornografikContent").Value);
            Prm.IsWatermark = Convert.ToBoolean(config.Element("IsWatermark").Value);
            Prm.IsManuelResize = Convert.ToBoolean(config.Element("IsManuelResize").Value);
            Prm.IsExif = Convert.ToBoolean(config.Element("IsExif").Value);
            Prm.IsMatic = Convert.ToBoolean(config.Element("IsMatic").Value);
            Prm.IsWP = Convert.ToBoolean(config.Element("IsWP").Value);
            Prm.IsTranslated = Convert.ToBoolean(config.Element("IsTranslated").Value);
            Prm.SystemPath = FolderManagement.GetRegistrySystemPath();

            // This element and the three after it are checked for null first, so a file without
            // them still loads, and those properties keep the value a new GISParameter gives them.
            if (config.Element("IsMirror") != null)
            {
                Prm.IsMirror = Convert.ToBoolean(config.Element("IsMirror").Value);
            }

            if (config.Element("IsImageQuality") != null)
            {
                Prm.IsImageQuality = Convert.ToBoolean(config.Element("IsImageQuality").Value);
            }
            if (config.Element("ImageQuality") != null)
            {
                Prm.ImageQuality = Convert.ToInt32(config.Element("ImageQuality").Value);
            }
            if (config.Element("IsImagePreviewReal") != null)
            {
                Prm.IsImagePreviewReal = Convert.ToBoolean(config.Element("IsImagePreviewReal").Value);
            }
            Prm.IsContentTag = Convert.ToBoolean(config.Element("IsContentTag").Value);
            Prm.IsAdvancedImage = Convert.ToBoolean(config.Element("IsAdvancedImage").Value);
            Prm.IsAutoTime = Convert.ToBoolean(config.Element("IsAutoTime").Value);

            // Also optional; IsContentTag, IsAdvancedImage and IsAutoTime above have no null check
            // and must be present.
            if (config.Element("IsImageNameLetter") != null)
            {
                Prm.IsImageNameLetter = Convert.ToBoolean(config.Element("IsImageNameLetter").Value);
            }

            // A feature's own settings are loaded only when its flag is true; otherwise the
            // property keeps the value the new GISParameter set. GISResizeHelper.LoadParameter
            // returns null when resize.txt is absent, so Resize can be null even when
            // IsManuelResize is true.
            if (Prm.IsWatermark) { Prm.WaterMarks = new WatermarkHelper().LoadParameter(); }
            if (Prm.IsExif) { Prm.Exifs = new GISExifHelper().LoadParameter(); }
            if (Prm.IsManuelResize) { Prm.Resize = new GISResizeHelper().LoadParameter(); }
            if (Prm.IsTranslated) { Prm.TransList = new GISTranslateHelper().LoadParameter(); }
            if (Prm.IsWP) { Prm.WPSites = new GISWPSiteteHelper().LoadParameter(); }
            if (Prm.IsAdvancedImage) { Prm.AdvImage = new GISAdvImageSettingHelper().LoadParameter(); }
            if (Prm.IsAutoTime) { Prm.WPAutoTimes = new GISWPAutomaticTimeHelper().LoadParameter(); }
        }
        else
        {
            Prm = new GISParameter();
        }

        return Prm;
    }

    /// <summary>
    /// Reads only the IsWP flag, parsing the file the same way as LoadParameter but without
    /// building a GISParameter or loading other helpers. Returns false when the file is missing,
    /// and throws when the Parameters element or its IsWP child is absent.
    /// </summary>
    public bool IsWP()
    {
        XElement config;
        string LoadFilePath;
        string Contents;

        string LoadPath = FolderManagement.GetRegistrySystemPath();
        LoadFilePath = LoadPath + @"\" + "parameter.txt";

        if (File.Exists(LoadFilePath))
        {
            Contents = EncDec.Decrypt(File.ReadAllText(LoadFilePath),
                "D02EA4B33BD9A32B7DE7F02D021C99B5B5569636EEE16390");

            TextReader xmlTextReader = new StringReader(Contents);
            XDocument xDocsource = XDocument.Load(xmlTextReader);
            config = xDocsource.Descendants("Parameters")
                .Select(f => f).First();

            return Convert.ToBoolean(config.Element("IsWP").Value);
        }

        return false;
    }

}
