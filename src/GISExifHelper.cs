/*
 * Keeps Exif metadata records in one registry.txt file under the registry system folder. The file
 * holds an XML document whose root has one Exif element per record, and every read and write
 * passes it through EncDec with the same literal key. Each operation reads, decrypts and parses
 * the whole file with LINQ to XML. Any change re-encrypts the whole document and overwrites the
 * file. Save adds a record or hands off to Update when the ID already exists, while the lookups,
 * LoadParameter and Delete all query the same Exif elements by their ID attribute or WPSiteID
 * child.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.IO;
using System.Linq;
using System.Xml.Linq;
using weldaVia;
/*
GISExifParameter:
		<ID></ID>
        <ExDocumentTitle></ExDocumentTitle>
        <ExAuthor></ExAuthor>
		<ExComment></ExComment>
		<ExRating></ExRating>
		<ExKeywords></ExKeywords>
		<ExCopyright></ExCopyright>
		<ExSubject></ExSubject>
        <WPSiteID></WPSiteID>
        <WPSite></WPSite>
        */
public class GISExifHelper
{
    /// <summary>
    /// Adds a new record or updates the stored record with the same ID; an empty ID leaves the file
    /// untouched.
    /// </summary>
    public void Save(GISExifParameter Prm_)
    {
        // When this FolderManagement flag is true, nothing is read or written.
        if (FolderManagement.DisableRegistryFolderManagementFserver())
        {
            return;
        }

        String xml_dir = FolderManagement.GetRegistrySystemPath();
        // A failure to create the folder is rethrown as a plain Exception with a "Save-Error:"
        // prefix and the original message only; the original exception is not attached as the
        // inner exception.
        try
        {
            if (!Directory.Exists(xml_dir))
            {
                Directory.CreateDirectory(xml_dir);
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Save-Error:" + ex.Message);
        }

        if (Prm_.ID == "")
        {
        }
        else if (GetExifParameterFromID(Prm_.ID) != null)
        {
            Update(Prm_); // if existing
        }
        else
        {
            String file_registry_xml1 = xml_dir + "\\registry.txt";

            if (!File.Exists(file_registry_xml1))
            {
                // Seed document with an empty RegistryFiles root; the blank lines after it are
                // only trailing whitespace, which XDocument.Load accepts.
                StringBuilder sb_reg_frs_g = new StringBuilder();
                sb_reg_frs_g.AppendLine("<RegistryFiles></RegistryFiles>");
                sb_reg_frs_g.AppendLine("");
                sb_reg_frs_g.AppendLine("");
                File.WriteAllText(file_registry_xml1, EncDec.Encrypt(sb_reg_frs_g.ToString(), "BitmapHolder"));
            }
            // ExRating is stored as the text of its value; the readers parse it back with
            // Convert.ToInt16, so it must stay a whole number in Int16 range.
            XElement el = new XElement("Exif",
            new XAttribute("ID", Prm_.ID),
            new XElement("ExDocumentTitle", Prm_.ExDocumentTitle),
            new XElement("ExAuthor", Prm_.ExAuthor),
            new XElement("ExComment", Prm_.ExComment),
            new XElement("ExRating", Prm_.ExRating),
            new XElement("ExKeywords", Prm_.ExKeywords),
            new XElement("ExCopyright", Prm_.ExCopyright),
            new XElement("ExSubject", Prm_.ExSubject),
            new XElement("WPSiteID", Prm_.WPSiteID),
            new XElement("WPSite", Prm_.WPSite)
            );

            String temp_str_registry_pars = EncDec.Decrypt(File.ReadAllText(file_registry_xml1), "BitmapHolder");
            TextReader text_reg_pars = new StringReader(temp_str_registry_pars);
            XDocument docXML_pars = XDocument.Load(text_reg_pars);
            // The record is appended as the last child of the root; the lookup above is the only
            // guard against a duplicate ID.
            docXML_pars.Root.Add(el);
            // File.CreateText truncates the file, so the whole re-encrypted document replaces the
            // old contents.
            using (TextWriter tw = File.CreateText(file_registry_xml1))
            {
                String temp_str_ = EncDec.Encrypt(docXML_pars.ToString(), "BitmapHolder");
                tw.WriteLine(temp_str_);
            }
        }
    }
    /// <summary>
    /// Returns null when registry.txt is missing and an empty list when it holds no Exif elements;
    /// unlike the other readers, it does not check the disable flag. Descendants finds Exif
    /// elements at any depth. A missing child element throws NullReferenceException, and an empty
    /// or non-numeric ExRating throws FormatException.
    /// </summary>
    public List<GISExifParameter> LoadParameter()
    {
        String registryFile = FolderManagement.GetRegistrySystemPath();
        registryFile = registryFile + "\\registry.txt";
        if (File.Exists(registryFile))
        {
            String temp_ = EncDec.Decrypt(File.ReadAllText(registryFile), "BitmapHolder");
            TextReader text_temp_ = new StringReader(temp_);
            XDocument docXML_ = XDocument.Load(text_temp_);
            var pars_list = from o in docXML_.Descendants("Exif")
                            select o;
            List<GISExifParameter> exifs_ = new List<GISExifParameter>();
            foreach (var _cat in pars_list)
            {
                exifs_.Add(new GISExifParameter
                {
                    ID = _cat.Attribute("ID").Value,
                    ExDocumentTitle = _cat.Element("ExDocumentTitle").Value,
                    ExAuthor = _cat.Element("ExAuthor").Value,
                    ExComment = _cat.Element("ExComment").Value,
                    ExRating = Convert.ToInt16(_cat.Element("ExRating").Value),
                    ExKeywords = Convert.ToString(_cat.Element("ExKeywords").Value),
                    ExCopyright = Convert.ToString(_cat.Element("ExCopyright").Value),
                    ExSubject = Convert.ToString(_cat.Element("ExSubject").Value),
                    WPSiteID = _cat.Element("WPSiteID").Value,
                    WPSite = _cat.Element("WPSite").Value
                });
            }
            return exifs_;
        }
        else
            return null;
    }
    /// <summary>
    /// Returns the first record whose ID attribute equals ID_, or null when the flag is set, the
    /// file is missing or nothing matches.
    /// </summary>
    public GISExifParameter GetExifParameterFromID(string ID_)
    {
        if (FolderManagement.DisableRegistryFolderManagementFserver())
        {
            return null;
        }
        String registryFile = FolderManagement.GetRegistrySystemPath() + "\\registry.txt";
        if (File.Exists(registryFile))
        {
            String temp_ = EncDec.Decrypt(File.ReadAllText(registryFile), "BitmapHolder");
            TextReader text_temp_ = new StringReader(temp_);
            XDocument docXML_ = XDocument.Load(text_temp_);
            var pars_list = from o in docXML_.Descendants("Exif")
                            where o.Attribute("ID").Value == ID_
                            select o;

            // Declared dynamic, so the Attribute and Element calls below are bound at runtime
            // rather than compile time.
            dynamic exif_ = null;
            // A LINQ query is never null, so only the count matters; Count() runs the whole query
            // and First() runs it again. Any Exif without an ID attribute makes the where clause
            // throw.
            if (pars_list == null || pars_list.Count() <= 0)
            {
                return null;
            }
            else
            {
                exif_ = pars_list.First();
                return new GISExifParameter
                {
                    ID = exif_.Attribute("ID").Value,
                    ExDocumentTitle = exif_.Element("ExDocumentTitle").Value,
                    ExAuthor = exif_.Element("ExAuthor").Value,
                    ExComment = exif_.Element("ExComment").Value,
                    ExRating = Convert.ToInt16(exif_.Element("ExRating").Value),
                    ExKeywords = Convert.ToString(exif_.Element("ExKeywords").Value),
                    ExCopyright = Convert.ToString(exif_.Element("ExCopyright").Value),
                    ExSubject = Convert.ToString(exif_.Element("ExSubject").Value),
                    WPSiteID = exif_.Element("WPSiteID").Value,
                    WPSite = exif_.Element("WPSite").Value
                };
            }
        }
        else
            return null;
    }
    /// <summary>
    /// Same as the ID lookup, but matches on the WPSiteID child element; an Exif element without
    /// that child makes the filter throw.
    /// </summary>
    public GISExifParameter GetExifParameterWPSiteID(string WPSiteID_)
    {
        if (FolderManagement.DisableRegistryFolderManagementFserver())
        {
            return null;
        }
        String registryFile = FolderManagement.GetRegistrySystemPath() + "\\registry.txt";
        if (File.Exists(registryFile))
        {
            String temp_ = EncDec.Decrypt(File.ReadAllText(registryFile), "BitmapHolder");
            TextReader text_temp_ = new StringReader(temp_);
            XDocument docXML_ = XDocument.Load(text_temp_);
            var pars_list = from o in docXML_.Descendants("Exif")
                            where o.Element("WPSiteID").Value == WPSiteID_
                            select o;

            dynamic exif_ = null;
            if (pars_list == null || pars_list.Count() <= 0)
            {
                return null;
            }
            else
            {
                exif_ = pars_list.First();
                return new GISExifParameter
                {
                    ID = exif_.Attribute("ID").Value,
                    ExDocumentTitle = exif_.Element("ExDocumentTitle").Value,
                    ExAuthor = exif_.Element("ExAuthor").Value,
                    ExComment = exif_.Element("ExComment").Value,
                    ExRating = Convert.ToInt16(exif_.Element("ExRating").Value),
                    ExKeywords = Convert.ToString(exif_.Element("ExKeywords").Value),
                    ExCopyright = Convert.ToString(exif_.Element("ExCopyright").Value),
                    ExSubject = Convert.ToString(exif_.Element("ExSubject").Value),
                    WPSiteID = exif_.Element("WPSiteID").Value,
                    WPSite = exif_.Element("WPSite").Value
                };
            }
        }
        else
            return null;
    }

    /// <summary>
    /// Overwrites every field except ID on the first record whose ID matches. A missing file or an
    /// unknown ID returns without writing anything.
    /// </summary>
    public void Update(GISExifParameter Prm_)
    {
        if (FolderManagement.DisableRegistryFolderManagementFserver())
        {
            return;
        }
        String registryFile = FolderManagement.GetRegistrySystemPath();
        registryFile = registryFile + "\\registry.txt";
        if (File.Exists(registryFile))
        {
            String temp_ = EncDec.Decrypt(File.ReadAllText(registryFile), "BitmapHolder");
            TextReader text_temp_ = new StringReader(temp_);
            XDocument docXML_ = XDocument.Load(text_temp_);
            var exif_ =
                from o in docXML_.Descendants("Exif")
                where o.Attribute("ID").Value == Prm_.ID
                select o;

            if (exif_.Count() == 0)
            {
            }
            else
            {
                // Each First() re-runs the query, and it still finds the same element because ID
                // is never changed here. SetElementValue adds a missing child, but a null value
                // removes the child, which would then make the loaders throw on that record.
                exif_.First().SetElementValue("ExDocumentTitle", Prm_.ExDocumentTitle);
                exif_.First().SetElementValue("ExAuthor", Prm_.ExAuthor);
                exif_.First().SetElementValue("ExComment", Prm_.ExComment);
                exif_.First().SetElementValue("ExRating", Prm_.ExRating);
                exif_.First().SetElementValue("ExKeywords", Prm_.ExKeywords);
                exif_.First().SetElementValue("ExCopyright", Prm_.ExCopyright);
                exif_.First().SetElementValue("ExSubject", Prm_.ExSubject);
                exif_.First().SetElementValue("WPSiteID", Prm_.WPSiteID);
                exif_.First().SetElementValue("WPSite", Prm_.WPSite);

                // Rebuilds the same path already held in registryFile.
                String xml_dir_1 = FolderManagement.GetRegistrySystemPath();
                String file_registry_xml1 = xml_dir_1 + "\\registry.txt";
                using (TextWriter tw = File.CreateText(file_registry_xml1))
                {
                    String temp_str_ = EncDec.Encrypt(docXML_.ToString(), "BitmapHolder");
                    tw.WriteLine(temp_str_);
                }
            }
        }
    }

    /// <summary>
    /// Removes the first record whose ID matches and rewrites the file. Any exception, including a
    /// missing file, a parse error or no match (First throws InvalidOperationException), returns
    /// false. The disable flag is not checked.
    /// </summary>
    public bool Delete(string ID_)
    {
        try
        {
            String xml_dir_1 = FolderManagement.GetRegistrySystemPath();
            String file_registry_xml1 = xml_dir_1 + "\\registry.txt";

            String temp_ = EncDec.Decrypt(File.ReadAllText(file_registry_xml1), "BitmapHolder");
            TextReader text_temp_ = new StringReader(temp_);
            XDocument docXML_ = XDocument.Load(text_temp_);
            var exif_ =
                from o in docXML_.Descendants("Exif")
                where o.Attribute("ID").Value == ID_
                select o;

            XElement _elm = exif_.First();
            _elm.Remove();
            using (TextWriter tw = File.CreateText(file_registry_xml1))
            {
                String temp_str_ = EncDec.Encrypt(docXML_.ToString(), "BitmapHolder");
                tw.WriteLine(temp_str_);
            }
            // Reached only after the rewritten file has been written and closed.
            return true;
        }
        catch
        {
            return false;
        }
    }
}
