/*
 * Stores the three manual-resize settings in resize.txt, in the folder given by
 * FolderManagement.GetRegistrySystemPath, and reads them back. Save follows the same steps as
 * GISParameterHelper.Save: ensure the folder exists, replace any existing file, build a Settings
 * root with one Parameters element, and write the text returned by EncDec.Encrypt. LoadParameter
 * reverses this with EncDec.Decrypt and the same key string.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using weldaVia;

public class GISResizeHelper
{
    public void Save(GISResizeParameter Prm_)
    {
        string SystemPath = FolderManagement.GetRegistrySystemPath();
        string saveFilePath;
        XDocument xDoc;
        XElement element;

        try
        {
            if (!Directory.Exists(SystemPath))
            {
                Directory.CreateDirectory(SystemPath);
            }
        }
        catch (System.Exception Ex)
        {
            throw new System.Exception("Ayarlarınız kaydedilemedi.  " + Ex.Message);
        }

        saveFilePath = SystemPath + @"\" + "resize.txt";

        // An existing file is emptied, deleted and given a placeholder, which File.CreateText
        // below then overwrites.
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

        // Element names must match the ones LoadParameter reads. A width of 800 is written as the
        // text 800 and read back by Convert.ToInt32 as 800.
        element = new XElement("Parameters");
        element.Add(new XElement("ResizeHeight", Prm_.ResizeHeight));
        element.Add(new XElement("ResizeWidth", Prm_.ResizeWidth));
        element.Add(new XElement("ManuelResizeDeleteImage", Prm_.ManuelResizeDeleteImage));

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
    /// Returns null rather than a default object when resize.txt is absent, so callers must check
    /// for null. Each child element is read without a null check, so a file missing one throws, as
    /// does a file with no Parameters element when First is called.
    /// </summary>
    public GISResizeParameter LoadParameter()
    {
        XElement config;
        string LoadFilePath;
        string Contents;

        string LoadPath = FolderManagement.GetRegistrySystemPath();
        LoadFilePath = LoadPath + @"\" + "resize.txt";

        if (File.Exists(LoadFilePath))
        {
            Contents = EncDec.Decrypt(File.ReadAllText(LoadFilePath),
                "D02EA4B33BD9A32B7DE7F02D021C99B5B5569636EEE16390");

            TextReader xmlTextReader = new StringReader(Contents);
            XDocument xDocsource = XDocument.Load(xmlTextReader);
            config = xDocsource.Descendants("Parameters")
                .Select(f => f).First();
        }
        else
        {
            return null;
        }

        GISResizeParameter Prm = new GISResizeParameter();
        Prm.ResizeHeight = Convert.ToInt32(config.Element("ResizeHeight").Value);
        Prm.ResizeWidth = Convert.ToInt32(config.Element("ResizeWidth").Value);
        Prm.ManuelResizeDeleteImage = Convert.ToBoolean(config.Element("ManuelResizeDeleteImage").Value);

        return Prm;
    }

}
