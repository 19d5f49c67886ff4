/*
 * Stores watermark settings as XML records in one encrypted file inside the folder that
 * FolderManagement.GetRegistrySystemPath returns, encrypting and decrypting with EncDec and the
 * same key throughout. Every method reads the whole file, decrypts it and parses it into an
 * XDocument, and the writing methods then re-encrypt the whole document and overwrite the file.
 * Save creates the folder and an empty document on first use and then appends a record, or hands
 * off to Update when a record with the same ID already exists. The lookups and Delete find records
 * by the ID attribute or the WPSiteID element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using weldaVia;

/// <summary>
/// Holds no state of its own, so each call reads the file fresh and sees the last write.
/// </summary>
public class WatermarkHelper
{
    /// <summary>
    /// Inserts a new record or replaces the stored fields of an existing one with the same ID.
    /// </summary>
    public void Save(GISWaterMark Prm_)
    {
       var tmpPath  = FolderManagement.GetRegistrySystemPath(); 

        // Wraps only the folder creation, so a failure there is rethrown as a general Exception
        // carrying the original message; later file and decryption errors propagate unchanged.
        try
        {
            if (!Directory.Exists(tmpPath))
            {
                Directory.CreateDirectory(tmpPath);
            }
        }
        catch (Exception e)
        {
            throw new Exception("Registry dosyası oluşturulamadı:" + e.Message);
        }


            // Sends an existing ID to Update, which reloads the file itself; a null ID or an ID
            // with no match falls through to the insert branch.
            if ((Prm_.ID != null) && (GetWatermarkFromID(Prm_.ID) != null))
            {
                Update(Prm_);
            }
            else
            {
                // The name is joined to the folder with a separator.
                string watermarkFile = tmpPath + @"\" + "System.Dll";

                // Seeds the file on first use with an encrypted empty document, so the decrypt and
                // load steps below always have a root element to add to.
                if (!File.Exists(watermarkFile))
                {
                    StringBuilder defaultFile = new StringBuilder();
                    defaultFile.AppendLine("<ByTelviRio>");
                    defaultFile.AppendLine("<WaterMarkList>");
                    defaultFile.AppendLine("</WaterMarkList>");
                    defaultFile.AppendLine("</ByTelviRio>");
                    File.WriteAllText(watermarkFile, EncDec.Encrypt(defaultFile.ToString(), "TTT"));
                }

                // Values are stored through their default XML text form, so Position is written as
                // a number and FontAutoSize as "true" or "false", which the readers convert back.
                XElement watermarkRecord = new XElement("WaterMarkTable",
                    new XAttribute("ID", Prm_.ID),
                    new XElement("WaterMarkText", Prm_.WaterMarkText),
                    new XElement("Opacity", Prm_.Opacity),
                    new XElement("FontString", Prm_.FontString),
                    new XElement("Color", Prm_.Color),
                    new XElement("Position", Prm_.Position),
                    new XElement("FontAutoSize", Prm_.FontAutoSize),
                    new XElement("WPSiteID", Prm_.WPSiteID),
                    new XElement("WPSite", Prm_.WPSite));

                string decResult = EncDec.Decrypt(File.ReadAllText(watermarkFile), "TTT");
                TextReader reader = new StringReader(decResult);
                XDocument watermarkList = XDocument.Load(reader);
                // Adds the record directly under the root, beside the WaterMarkList element; the
                // readers use Descendants, which finds records at any depth.
                watermarkList.Root.Add(watermarkRecord);

                // File.CreateText truncates the file, so the encrypted text replaces the old
                // content completely.
                using (TextWriter tw = File.CreateText(watermarkFile))
                {
                    var encResult = EncDec.Encrypt(watermarkList.ToString(), "TTT");
                    tw.WriteLine(encResult);
                }

            }

    }

    /// <summary>
    /// Returns every stored record in document order, an empty list when the file has no records,
    /// and null when the file does not exist.
    /// </summary>
    public List<GISWaterMark> LoadParameter()
    {
        string path = FolderManagement.GetRegistrySystemPath();
        path = path + @"\" + "System.Dll";

        if (File.Exists(path))
        {
            string decResult = EncDec.Decrypt(File.ReadAllText(path), "TTT");
            TextReader reader = new StringReader(decResult);
            XDocument watermarkList = XDocument.Load(reader);



            var list = from f in watermarkList.Descendants("WaterMarkTable")
                       select f;

            List<GISWaterMark> WaterMarkList = new List<GISWaterMark>();
            foreach (var w in list)
            {
                // Position goes through Convert.ToInt16, so stored text "3" becomes 3, and a value
                // outside -32768 to 32767 throws OverflowException; a record missing any of these
                // elements throws when its Value is read.
                WaterMarkList.Add(new GISWaterMark()
                {
                    ID = w.Attribute("ID").Value,
                    WaterMarkText = w.Element("WaterMarkText").Value,
                    Opacity = w.Element("Opacity").Value,
                    FontString = w.Element("FontString").Value,
                    Color = w.Element("Color").Value,
                    Position = Convert.ToInt16(w.Element("Position").Value),
                    FontAutoSize = Convert.ToBoolean(w.Element("FontAutoSize").Value),
                    WPSiteID = w.Element("WPSiteID").Value,
                    WPSite = w.Element("WPSite").Value
                });
            }
            return WaterMarkList;
        }
        else
        {
            return null;
        }

    }

    /// <summary>
    /// Returns the first record whose ID attribute equals ID_ exactly (case-sensitive ordinal
    /// string comparison), or null when there is no file or no match.
    /// </summary>
    public GISWaterMark GetWatermarkFromID(string ID_)
    {
        string path = FolderManagement.GetRegistrySystemPath();
        path = path + @"\" + "System.Dll";

        if (File.Exists(path))
        {
            string decResult = EncDec.Decrypt(File.ReadAllText(path), "TTT");
            TextReader reader = new StringReader(decResult);

            XDocument watermarkList = XDocument.Load(reader);
            var watermark = watermarkList.Descendants("WaterMarkTable").Where(f => f.Attribute("ID").Value == ID_);

            // Count() runs the lazy query once and First() runs it again, so the document is
            // scanned twice when there is a match.
            if (watermark == null || watermark.Count() <= 0)
            {
                return null;
            }

            var _watermark = watermark.First();

            return new GISWaterMark()
            {
                ID = _watermark.Attribute("ID").Value,
                WaterMarkText = _watermark.Element("WaterMarkText").Value,
                Opacity = _watermark.Element("Opacity").Value,
                FontString = _watermark.Element("FontString").Value,
                Color = _watermark.Element("Color").Value,
                Position = Convert.ToInt16(_watermark.Element("Position").Value),
                FontAutoSize = Convert.ToBoolean(_watermark.Element("FontAutoSize").Value),
                WPSiteID = _watermark.Element("WPSiteID").Value,
                WPSite = _watermark.Element("WPSite").Value
            };
        }
        else
        {
            return null;
        }

    }

    /// <summary>
    /// Same lookup as GetWatermarkFromID but matches the WPSiteID element; when several records
    /// share a WPSiteID, the first one in document order wins.
    /// </summary>
    public GISWaterMark GetWatermarkFromWPSiteID(string WPSiteID_)
    {
        string path = FolderManagement.GetRegistrySystemPath();
        path = path + @"\" + "System.Dll";

        if (File.Exists(path))
        {
            string decResult = EncDec.Decrypt(File.ReadAllText(path), "TTT");
            TextReader reader = new StringReader(decResult);
            XDocument watermarkList = XDocument.Load(reader);

            var watermark = watermarkList.Descendants("WaterMarkTable").
                     Where(f => f.Element("WPSiteID").Value == WPSiteID_);

            if (watermark == null || watermark.Count() <= 0)
            {
                return null;
            }

            var _watermark = watermark.First();

            return new GISWaterMark()
            {
                ID = _watermark.Attribute("ID").Value,
                WaterMarkText = _watermark.Element("WaterMarkText").Value,
                Opacity = _watermark.Element("Opacity").Value,
                FontString = _watermark.Element("FontString").Value,
                Color = _watermark.Element("Color").Value,
                Position = Convert.ToInt16(_watermark.Element("Position").Value),
                FontAutoSize = Convert.ToBoolean(_watermark.Element("FontAutoSize").Value),
                WPSiteID = _watermark.Element("WPSiteID").Value,
                WPSite = _watermark.Element("WPSite").Value
            };
        }
        else
        {
            return null;
        }

    }

    /// <summary>
    /// Overwrites every field except ID on the record with Prm_.ID; it does nothing when the file
    /// is missing, and First throws InvalidOperationException when no record matches.
    /// </summary>
    public void Update(GISWaterMark Prm_)
    {

        string path = FolderManagement.GetRegistrySystemPath();
        path = path + @"\" + "System.Dll";

        if (File.Exists(path))
        {
            string decResult = EncDec.Decrypt(File.ReadAllText(path), "TTT");
            TextReader reader = new StringReader(decResult);

            XDocument watermarkList = XDocument.Load(reader);
            var watermarkRecord = watermarkList.Descendants("WaterMarkTable").Where(f => f.Attribute("ID").Value == Prm_.ID).First();

            // SetElementValue replaces an existing child's value, adds the child when it is
            // missing, and removes it when the value passed is null.
            watermarkRecord.SetElementValue("WaterMarkText", Prm_.WaterMarkText);
            watermarkRecord.SetElementValue("Opacity", Prm_.Opacity);
            watermarkRecord.SetElementValue("FontString", Prm_.FontString);
            watermarkRecord.SetElementValue("Color", Prm_.Color);
            watermarkRecord.SetElementValue("Position", Prm_.Position);
            watermarkRecord.SetElementValue("FontAutoSize", Prm_.FontAutoSize);
            watermarkRecord.SetElementValue("WPSiteID", Prm_.WPSiteID);
            watermarkRecord.SetElementValue("WPSite", Prm_.WPSite);

            // Rebuilds the same file path as above before the write.
            string watermarkFile = FolderManagement.GetRegistrySystemPath();
            watermarkFile = watermarkFile + @"\" + "System.Dll";

            using (TextWriter tw = File.CreateText(watermarkFile))
            {
                var encResult = EncDec.Encrypt(watermarkList.ToString(), "TTT");
                tw.WriteLine(encResult);
            }
        }
    }

    /// <summary>
    /// Removes the first record whose ID matches and reports success; any exception, such as a
    /// missing file, failed decryption or no matching ID, is caught and returns false with the file
    /// untouched.
    /// </summary>
    public bool Delete(string ID_)
    {

        try
        {
            string path = FolderManagement.GetRegistrySystemPath();
            path = path + @"\" + "System.Dll";

            string decResult = EncDec.Decrypt(File.ReadAllText(path), "TTT");
            TextReader reader = new StringReader(decResult);

            XDocument watermarkList = XDocument.Load(reader);

            var watermarkRecord = watermarkList.Descendants("WaterMarkTable").Where(f => f.Attribute("ID").Value == ID_).First();
            watermarkRecord.Remove();
            // Writes back only after the removal succeeded, so a failed lookup leaves the file as
            // it was.
            using (TextWriter tw = File.CreateText(path))
            {
                var encResult = EncDec.Encrypt(watermarkList.ToString(), "TTT");
                tw.WriteLine(encResult);
            }

            return true;
        }
        catch
        {
            return false;
        }

    }
}
