/*
 * Keeps GISContentTagParameter records as NewRecord elements in one file, GISContentTag.xml, in
 * the folder given by FolderManagement.GetRegistrySystemPath, stored only as EncDec-encrypted
 * text. Each method reads the whole file, decrypts it with the fixed key string, and parses it
 * into an XDocument. Readers query that document, while Save, Update and Delete edit it, encrypt
 * the whole document again and overwrite the file. Save checks the ID through
 * GetContentTagParameterFromID and hands existing IDs to Update. No state is kept between calls,
 * so every call rereads the file from disk.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.Utils;
using ImageProcessor;
using System.ServiceModel.Configuration;
using System.Text;
using HtmlAgilityPack;
using DevExpress.XtraEditors;
using weldaVia;
using rentadex;

/// <summary>
/// Holds no fields; every call works on the file alone, so two instances see the same data.
/// </summary>
public class GISContentTagHelper
{
    #region Save,Update,Delete xml file
    /// <summary>
    /// Adds the record, or updates it when its ID is already stored. For example, the first Save on
    /// a machine with no file finds no ID (the lookup returns null for a missing file), seeds an
    /// empty root, then appends one NewRecord.
    /// </summary>
    public void Save(GISContentTagParameter Prm_)
    {
                string folder = FolderManagement.GetRegistrySystemPath();

                try
                {
                    // Only folder creation is wrapped; failures reading or writing the file itself
                    // propagate unchanged.
                    if ((!Directory.Exists(folder)))
                        Directory.CreateDirectory(folder);
                }
                catch (Exception ex)
                {
                    // Only the caught exception's message survives, appended straight after the
                    // period; it is not passed on as InnerException.
                    throw new Exception("Failed to create xml folder." + ex.Message);
                }

                //if already have id update data
                if (GetContentTagParameterFromID(Prm_.ID) != null)
                {
                    //update
                    Update(Prm_);
                }

                else
                {
                    // The path is joined with a backslash, and every method in this class rebuilds
                    // the same path this way.
                    string fullPathName = folder + @"\" + @"GISContentTag.xml";
                    if (!File.Exists(fullPathName))
                    {
                        StringBuilder stringBuilderTmp = new StringBuilder();
                        // The string and char concatenation yields the declaration with quoted
                        // values: version "1.0", encoding "UTF-8".
                        stringBuilderTmp.AppendLine("<?xml version="+'"'+"1.0"+'"'+" encoding="+'"'+"UTF-8"+'"'+"?>");
                        stringBuilderTmp.AppendLine("<GISContentTag>");
                        stringBuilderTmp.AppendLine("</GISContentTag>");

                        // The seed file is encrypted like every later write, because all readers
                        // decrypt before parsing.
                        File.WriteAllText(fullPathName,
                                          EncDec.Encrypt((stringBuilderTmp.ToString()), "peynirekmeksucuk"));
                    }

                    // A record has ID as an attribute and five child elements; the readers accept
                    // a missing Title but need the other four.
                    XElement record = new XElement(
                       "NewRecord",
                       new XAttribute("ID", Prm_.ID),
                       new XElement("AutoDescription", Prm_.AutoDescription),
                       new XElement("Tag", Prm_.Tag),
                       new XElement("WPSiteID", Prm_.WPSiteID),
                       new XElement("WPSite", Prm_.WPSite),
                       new XElement("Title", Prm_.Title)
                  );

                    var xml = EncDec.Decrypt(File.ReadAllText(fullPathName), "peynirekmeksucuk");

                    StringReader theReader = new StringReader(xml);
                    // Then we load that into a System.Xml.Linq.XDocument.
                    XDocument theDoc = XDocument.Load(theReader);
                    // The new record is appended after the existing ones. An ID that is already
                    // stored was sent to Update above, so no ID is added twice.
                    theDoc.Root.Add(record);

                    // File.CreateText truncates the file, so the whole re-encrypted document
                    // replaces the old content.
                    using (var tw = File.CreateText(fullPathName))
                    {
                        string encryptedInfo = EncDec.Encrypt(theDoc.ToString(), "peynirekmeksucuk");
                        tw.WriteLine(encryptedInfo);
                    }
                }
            
    }
    /// <summary>
    /// Returns null when the file is missing, and an empty list when the root holds no NewRecord
    /// elements.
    /// </summary>
    public List<GISContentTagParameter> LoadParameter()
    {
            List<GISContentTagParameter> GISContentTag = null;

            string folder = FolderManagement.GetRegistrySystemPath();
            string fullPathName = folder + @"\" + @"GISContentTag.xml";
            if (File.Exists(fullPathName))
            {

                var xml = EncDec.Decrypt(File.ReadAllText(fullPathName), "peynirekmeksucuk");


                StringReader theReader = new StringReader(xml);
                // Then we load that into a System.Xml.Linq.XDocument.
                XDocument theDoc = XDocument.Load(theReader);



                // Descendants finds NewRecord elements at any depth; each one is wrapped in an
                // anonymous object whose only member is g.
                var gg = from g in theDoc.Descendants("NewRecord")
                         select new
                         {
                             g
                         };

                GISContentTag = new List<GISContentTagParameter>();
                foreach (var match in gg)
                {
                    GISContentTag.Add(new GISContentTagParameter()
                    {
                        ID = match.g.Attribute("ID").Value,
                        AutoDescription = match.g.Element("AutoDescription").Value,
                        Tag = match.g.Element("Tag").Value,
                        WPSiteID = match.g.Element("WPSiteID").Value,
                        WPSite = match.g.Element("WPSite").Value,
                        Title = match.g.Element("Title") == null ? "" : match.g.Element("Title").Value

                    });

                }

                return GISContentTag;
            }
            return null;
    }
    /// <summary>
    /// Returns the first record whose ID attribute equals ID_ with an ordinal comparison, or null
    /// when the file or the record is missing.
    /// </summary>
    public GISContentTagParameter GetContentTagParameterFromID(string ID_)
    {
            string folder = FolderManagement.GetRegistrySystemPath();
            string fullPathName = folder + @"\" + @"GISContentTag.xml";
            GISContentTagParameter  contentTagParameter;
            if (File.Exists(fullPathName))
            {

                var xml = EncDec.Decrypt(File.ReadAllText(fullPathName), "peynirekmeksucuk");


                StringReader theReader = new StringReader(xml);
                // Then we load that into a System.Xml.Linq.XDocument.
                XDocument theDoc = XDocument.Load(theReader);



                // A NewRecord without an ID attribute makes this filter throw
                // NullReferenceException.
                var gg = from g in theDoc.Descendants("NewRecord")
                         where g.Attribute("ID").Value == ID_
                         select new
                         {
                             g
                         };


                // The query is never null; Count() runs it once, and First() runs it again over
                // the document from the start.
                if (gg != null && gg.Count() > 0)
                {
                    var i = gg.First();
                    contentTagParameter = new GISContentTagParameter()
                    {
                        ID = i.g.Attribute("ID").Value,
                        AutoDescription = i.g.Element("AutoDescription").Value,
                        Tag = i.g.Element("Tag").Value,
                        WPSiteID = i.g.Element("WPSiteID").Value,
                        WPSite = i.g.Element("WPSite").Value,
                        Title = i.g.Element("Title") == null ? "" : i.g.Element("Title").Value
                    };

                    return contentTagParameter;
                }
                else
                    return null;


            }
            else
                return null;
    }
    /// <summary>
    /// Several records can share a WPSiteID; the first one in document order is returned.
    /// </summary>
    public GISContentTagParameter GetContentTagParameterWPSiteID(string WPSiteID_)
    {
            string folder = FolderManagement.GetRegistrySystemPath();
            string fullPathName = folder + @"\" + @"GISContentTag.xml";
            GISContentTagParameter contentTagParameter;
            if (File.Exists(fullPathName))
            {

                var xml = EncDec.Decrypt(File.ReadAllText(fullPathName), "peynirekmeksucuk");


                StringReader theReader = new StringReader(xml);
                // Then we load that into a System.Xml.Linq.XDocument.
                XDocument theDoc = XDocument.Load(theReader);



                // The match is made on the WPSiteID child element, so a record lacking that
                // element throws here.
                var gg = from g in theDoc.Descendants("NewRecord")
                         where g.Element("WPSiteID").Value == WPSiteID_
                         select new
                         {
                             g
                         };


                if (gg != null && gg.Count() > 0)
                {
                    var i = gg.First();
                    contentTagParameter = new GISContentTagParameter()
                    {
                        ID = i.g.Attribute("ID").Value,
                        AutoDescription = i.g.Element("AutoDescription").Value,
                        Tag = i.g.Element("Tag").Value,
                        WPSiteID = i.g.Element("WPSiteID").Value,
                        WPSite = i.g.Element("WPSite").Value,
                        Title = i.g.Element("Title") == null ? "" : i.g.Element("Title").Value       
                    };
                    return contentTagParameter;
                }
                else
                    return null;


            }
            else
                return null;
    }

    /// <summary>
    /// Does nothing when the file is missing. When the file exists but has no record with this ID,
    /// First() throws InvalidOperationException.
    /// </summary>
    public void Update(GISContentTagParameter Prm_)
    {
            string folder = FolderManagement.GetRegistrySystemPath();
            string fullPathName = folder + @"\" + @"GISContentTag.xml";
            if (File.Exists(fullPathName))
            {
            var xml = EncDec.Decrypt(File.ReadAllText(fullPathName), "peynirekmeksucuk");


            StringReader theReader = new StringReader(xml);
            // Then we load that into a System.Xml.Linq.XDocument.
            XDocument theDoc = XDocument.Load(theReader);



            var record = (from g in theDoc.Descendants("NewRecord")
                            where g.Attribute("ID").Value == Prm_.ID
                            select g).First();

            // SetElementValue replaces the element's value or adds the element when it is absent;
            // a null value removes the element.
            record.SetElementValue("AutoDescription", Prm_.AutoDescription);
            record.SetElementValue("Tag", Prm_.Tag);
            record.SetElementValue("WPSiteID", Prm_.WPSiteID);
            record.SetElementValue("WPSite", Prm_.WPSite);
            record.SetElementValue("Title", Prm_.Title);

            // This rebuilds the same path as fullPathName above.
            string folder_ = FolderManagement.GetRegistrySystemPath();
            string fullPathName_ = folder_ + @"\" + @"GISContentTag.xml";
            using (var tw = File.CreateText(fullPathName_))
            {
                string encryptedInfo = EncDec.Encrypt(theDoc.ToString(), "peynirekmeksucuk");
                tw.WriteLine(encryptedInfo);
            }
        }
            

    }
    /// <summary>
    /// Returns true only after the file has been rewritten without the record.
    /// </summary>
    public Boolean Delete(string ID_)
    {

        try
        {

        string folder = FolderManagement.GetRegistrySystemPath();
        string fullPathName = folder + @"\" + @"GISContentTag.xml";
        // File existence is not checked; a missing file throws here and ends up in the catch
        // below.
        var xml = EncDec.Decrypt(File.ReadAllText(fullPathName), "peynirekmeksucuk");


        StringReader theReader = new StringReader(xml);
        // Then we load that into a System.Xml.Linq.XDocument.
        XDocument theDoc = XDocument.Load(theReader);



        // Only the first record with this ID is removed; an ID that is not stored makes First()
        // throw, so the method returns false.
        var record = (from g in theDoc.Descendants("NewRecord")
                        where g.Attribute("ID").Value == ID_
                        select g).First();

        record.Remove();

        // Save the manipulated XML.
        using (var tw = File.CreateText(fullPathName))
        {
            string encryptedInfo = EncDec.Encrypt(theDoc.ToString(), "peynirekmeksucuk");
            tw.WriteLine(encryptedInfo);
        }

        return true;
        }
        catch
        {
            // Read, decrypt, parse, lookup and write failures all give false, and the file is left
            // unchanged unless the failure happened while writing it.
            return false;
        }
    }
    #endregion
}
