/*
 * Stores GISWPAutomaticTimeParameter records as XML elements inside one file, lorsaRix.config, in
 * the folder returned by FolderManagement.GetRegistrySystemPath. Every method reads the whole
 * file, passes it through weldaVia.EncDec.Decrypt with one fixed key and parses it with XDocument.
 * The writing methods then change the tree and rewrite the whole file through Encrypt. Only Save
 * creates the file, so until Save has run once the readers return null, Update does nothing and
 * Delete returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Linq;



public class GISWPAutomaticTimeHelper
{

    public void Save(GISWPAutomaticTimeParameter Prm_)
    {
        string P = FolderManagement.GetRegistrySystemPath();
        try
        {
            if (!System.IO.Directory.Exists(P))
            {
                System.IO.Directory.CreateDirectory(P);
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Dosya dizini bulunamadı, oluşturulamadı!" + ex.Message);
        }

        string filePath = P + "/lorsaRix.config";

        // Seeds a new file holding only the XML declaration and an empty Root element with two
        // attributes, so the Load and Root.Add below have a document to work on; an existing file
        // is left as it is.
        if (!File.Exists(filePath))
        {
            StringBuilder builder_ = new StringBuilder();
            builder_.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            builder_.AppendLine("<Root GISWPAutomaticTime=\"giswpautomatictime_table\" RootArr=\"http\"/>");
            builder_.AppendLine("");
            File.WriteAllText(filePath, weldaVia.EncDec.Encrypt(builder_.ToString(), "kjhlhjqweqqrq"));
        }

        // Save does not look for an existing ID, so saving the same ID twice stores two elements;
        // lookups by ID then return the earlier one, and Update and Delete act only on that first
        // match.
        XElement element = new XElement("GISWPAutomaticTimeParameter",
            new XAttribute("ID", Prm_.ID),
            new XElement("Time", Prm_.Time),
            new XElement("WPSiteID", Prm_.WPSiteID),
            new XElement("WPSite", Prm_.WPSite)
            );

        string _XmlStrOld = weldaVia.EncDec.Decrypt(File.ReadAllText(filePath), "kjhlhjqweqqrq");

        TextReader tr = new StringReader(_XmlStrOld);

        XDocument doc = XDocument.Load(tr);
        doc.Root.Add(element);

        // File.CreateText truncates the file, so the changed tree is built in memory first and its
        // full Encrypt output replaces the old content; WriteLine adds a trailing newline after
        // it.
        using (TextWriter tw = File.CreateText(filePath))
        {
            string _encXml = weldaVia.EncDec.Encrypt(doc.ToString(), "kjhlhjqweqqrq");
            tw.WriteLine(_encXml);
        }
    }

    public List<GISWPAutomaticTimeParameter> LoadParameter()
    {
        string P = FolderManagement.GetRegistrySystemPath();
        P = P + "/lorsaRix.config";

        if (File.Exists(P))
        {
            string _XmlStr = weldaVia.EncDec.Decrypt(File.ReadAllText(P), "kjhlhjqweqqrq");

            TextReader tr = new StringReader(_XmlStr);

            XDocument _xd = XDocument.Load(tr);

            // Descendants searches the whole tree, not only Root's direct children, and returns
            // matches in document order.
            var _ParameterSettings = _xd.Descendants("GISWPAutomaticTimeParameter").Select(f => f).ToList();

            List<GISWPAutomaticTimeParameter> _param = new List<GISWPAutomaticTimeParameter>();

            foreach (XElement entry in _ParameterSettings)
            {
                // Each element must have an ID attribute and Time, WPSiteID and WPSite children; a
                // missing one makes Attribute or Element return null and .Value throw, and a
                // non-integer Time makes Convert.ToInt32 throw FormatException.
                _param.Add(new GISWPAutomaticTimeParameter
                {
                    ID = entry.Attribute("ID").Value,
                    Time = Convert.ToInt32(entry.Element("Time").Value),
                    WPSiteID = entry.Element("WPSiteID").Value,
                    WPSite = entry.Element("WPSite").Value
                });
            }

            return _param;
        }
        else
        {
            // A missing file gives null, while a file with no entries gives an empty list, so
            // callers must handle both.
            return null;
        }
    }

    public GISWPAutomaticTimeParameter GetAutomaticTimeParameterFromID(string ID_)
    {
        string P = FolderManagement.GetRegistrySystemPath();
        P = P + "/lorsaRix.config";

        if (File.Exists(P))
        {
            string xml = weldaVia.EncDec.Decrypt(File.ReadAllText(P), "kjhlhjqweqqrq");

            TextReader tr = new StringReader(xml);
            XDocument doc = XDocument.Load(tr);
            // Where is lazy, so Count() and First() below each run the filter again. The query
            // object is never null, so only the Count test decides the result. Example: two
            // elements with ID "5" give a Count of 2, and First returns the one that appears
            // earlier in the file.
            var _ParameterSettings = doc.Descendants("GISWPAutomaticTimeParameter").Where(f => f.Attribute("ID").Value == ID_);

            if (_ParameterSettings != null && _ParameterSettings.Count() > 0)
            {
                XElement _item = _ParameterSettings.First();

                return new GISWPAutomaticTimeParameter
                {
                    ID = _item.Attribute("ID").Value,
                    Time = Convert.ToInt32(_item.Element("Time").Value),
                    WPSiteID = _item.Element("WPSiteID").Value,
                    WPSite = _item.Element("WPSite").Value
                };
            }
            else
            {
                return null;
            }


        }
        else
        {
            return null;
        }
    }

    public GISWPAutomaticTimeParameter GetAutomaticTimeParameterWPSiteID(string WPSiteID_)
    {
        string P = FolderManagement.GetRegistrySystemPath();
        P = P + "/lorsaRix.config";

        if (File.Exists(P))
        {
            string xml = weldaVia.EncDec.Decrypt(File.ReadAllText(P), "kjhlhjqweqqrq");

            TextReader tr = new StringReader(xml);
            XDocument doc = XDocument.Load(tr);
            // Works like the ID lookup but matches on the WPSiteID child's text, returning the
            // first record with that site ID.
            var _ParameterSettings = doc.Descendants("GISWPAutomaticTimeParameter").Where(f => f.Element("WPSiteID").Value == WPSiteID_);

            if (_ParameterSettings != null && _ParameterSettings.Count() > 0)
            {
                XElement _item = _ParameterSettings.First();

                return new GISWPAutomaticTimeParameter
                {
                    ID = _item.Attribute("ID").Value,
                    Time = Convert.ToInt32(_item.Element("Time").Value),
                    WPSiteID = _item.Element("WPSiteID").Value,
                    WPSite = _item.Element("WPSite").Value
                };
            }
            else
            {
                return null;
            }


        }
        else
        {
            return null;
        }
    }

    public void Update(GISWPAutomaticTimeParameter Prm_)
    {
        string P = FolderManagement.GetRegistrySystemPath();
        P = P + "/lorsaRix.config";

        if (File.Exists(P))
        {
            string _XmlStr = weldaVia.EncDec.Decrypt(File.ReadAllText(P), "kjhlhjqweqqrq");

            TextReader tr = new StringReader(_XmlStr);
            XDocument doc = XDocument.Load(tr);

            // First throws InvalidOperationException when no element has Prm_.ID. This method has
            // no catch, so the exception reaches the caller before the file is rewritten.
            // SetElementValue replaces each child's text, or adds the child if it is absent.
            var entry = doc.Descendants("GISWPAutomaticTimeParameter").Where(f => f.Attribute("ID").Value == Prm_.ID).First();
            entry.SetElementValue("Time", Prm_.Time);
            entry.SetElementValue("WPSiteID", Prm_.WPSiteID);
            entry.SetElementValue("WPSite", Prm_.WPSite);

            using (TextWriter tw = File.CreateText(P))
            {
                string _encXml = weldaVia.EncDec.Encrypt(doc.ToString(), "kjhlhjqweqqrq");
                tw.WriteLine(_encXml);
            }
        }
    }

    public bool Delete(string ID_)
    {
        bool deleted = false;

        // A missing file, a Decrypt or parse failure, or First finding no element with ID_ is
        // caught here and reported as false instead of being thrown.
        try
        {
            string P = FolderManagement.GetRegistrySystemPath();
            string xml = weldaVia.EncDec.Decrypt(File.ReadAllText(P + "/lorsaRix.config"), "kjhlhjqweqqrq");

            TextReader tr = new StringReader(xml);
            XDocument doc = XDocument.Load(tr);
            var _ParameterSettings = doc.Descendants("GISWPAutomaticTimeParameter").Where(f => f.Attribute("ID").Value == ID_).First();

            _ParameterSettings.Remove();

            using (TextWriter twi = File.CreateText(P + "/lorsaRix.config"))
            {
                string _encXml = weldaVia.EncDec.Encrypt(doc.ToString(), "kjhlhjqweqqrq");
                twi.WriteLine(_encXml);
            }

            deleted = true;
        }
        catch
        {
            deleted = false;
        }

        return deleted;

    }

}
