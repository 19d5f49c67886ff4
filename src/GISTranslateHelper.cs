/*
 * Stores text replacement pairs as entry elements in an encrypted XML file inside the folder
 * returned by FolderManagement.GetRegistrySystemPath. Save, LoadParameter and Delete each decrypt
 * the whole file, parse it with XDocument, and Save and Delete re-encrypt and rewrite it
 * completely. All three use the same key string for both directions. Find works only on a list
 * already returned by LoadParameter and never touches the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using weldaVia;

public class GISTranslateHelper
{
    public void Save(GISTranslateParameter Prm_)
    {
        // When this check returns true, Save does nothing and reports no error.
        if (ResourceStrings.StringTable.F4MQEZZan5(356))
        {
        }
        else
        {
            string _TranslateFile;
            string _FilePath = FolderManagement.GetRegistrySystemPath();


            try
            {
                if (!Directory.Exists(_FilePath))
                {
                    Directory.CreateDirectory(_FilePath);
                }
            }
            catch (Exception ex)
            {
                // Only the original message text is kept; the caught exception is not attached as
                // an inner exception.
                throw new Exception(ResourceStrings.StringTable.WB3QzrFWRy(30740) + ex.Message);
            }

            _TranslateFile = _FilePath + ResourceStrings.StringTable.WB3QzrFWRy(31576);

            // The file is seeded only the first time; the seed must decrypt to XML with a root
            // element, because the Load and Root.Add steps below depend on it.
            if (!File.Exists(_TranslateFile))
            {
                StringBuilder seedBuilder = new StringBuilder();
                seedBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(30882));
                seedBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(31152));
                seedBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(31176));

                System.IO.File.WriteAllText(_TranslateFile, EncDec.Encrypt(seedBuilder.ToString(), ResourceStrings.StringTable.WB3QzrFWRy(30962)));
            }





            XName entryName = ResourceStrings.StringTable.WB3QzrFWRy(31608);

            // A fresh GUID is generated on every call, so saving the same texts twice creates two
            // entries with different IDs; no duplicate check is made.
            XElement sub = new XElement(
                                               entryName,
                                               new XAttribute(ResourceStrings.StringTable.WB3QzrFWRy(31202), Guid.NewGuid().ToString()),
                                               new XElement(ResourceStrings.StringTable.WB3QzrFWRy(31002), Prm_.Text1),
                                               new XElement(ResourceStrings.StringTable.WB3QzrFWRy(31014), Prm_.Text2)
                                                );




            string unenc = EncDec.Decrypt(System.IO.File.ReadAllText(_TranslateFile), ResourceStrings.StringTable.WB3QzrFWRy(30962));

            #region  

            var rd = new StringReader(unenc);
            var doc = XDocument.Load(rd);
            doc.Root.Add(sub);

            #endregion

            // File.CreateText truncates the existing file, so the document written here replaces
            // all earlier content.
            using (TextWriter twti = File.CreateText(_TranslateFile))
            {
                string encrypted = EncDec.Encrypt(doc.ToString(), ResourceStrings.StringTable.WB3QzrFWRy(30962));

                twti.WriteLine(encrypted);
            }
        }
    }


    public List<GISTranslateParameter> LoadParameter()
    {
        string _FilePath = FolderManagement.GetRegistrySystemPath();
        _FilePath = _FilePath + ResourceStrings.StringTable.WB3QzrFWRy(31576);



        // A missing file yields null rather than an empty list, so callers must check for null.
        if (File.Exists(_FilePath))
        {
            string unenc = EncDec.Decrypt(System.IO.File.ReadAllText(_FilePath), ResourceStrings.StringTable.WB3QzrFWRy(30962));
            var rd = new StringReader(unenc);

            var doc = XDocument.Load(rd);

            // Descendants matches entry elements at any depth below the root, not only direct
            // children.
            var entries = doc.Descendants(ResourceStrings.StringTable.WB3QzrFWRy(31608)).Select(f => f);

            List<GISTranslateParameter> Liste_ = new List<GISTranslateParameter>();

            foreach (XElement f in entries)
            {
                // If an entry lacks the ID attribute or either text element, the .Value access
                // throws a NullReferenceException.
                Liste_.Add(new GISTranslateParameter
                {
                    ID = f.Attribute(ResourceStrings.StringTable.WB3QzrFWRy(31202)).Value,
                    Text1 = f.Element(ResourceStrings.StringTable.WB3QzrFWRy(31002)).Value,
                    Text2 = f.Element(ResourceStrings.StringTable.WB3QzrFWRy(31014)).Value
                });
            }
            return Liste_;
        }
        return null;

    }



    /// <summary>
    /// Any failure returns false: a missing file, a decrypt or parse error, or no entry with this
    /// ID, since First throws when nothing matches. With duplicate IDs, only the first match is
    /// removed.
    /// </summary>
    public bool Delete(string ID_)
    {
        bool cevap = false;

        try
        {
            string _FilePath = FolderManagement.GetRegistrySystemPath();
            _FilePath = _FilePath + ResourceStrings.StringTable.WB3QzrFWRy(31576);


            #region 
            string unenc = EncDec.Decrypt(System.IO.File.ReadAllText(_FilePath), ResourceStrings.StringTable.WB3QzrFWRy(30962));
            var rd = new StringReader(unenc);
            var doc = XDocument.Load(rd);

            var entry = doc.Descendants(ResourceStrings.StringTable.WB3QzrFWRy(31608)).Where(f => f.Attribute(ResourceStrings.StringTable.WB3QzrFWRy(31202)).Value == ID_).First();
            entry.Remove();

            using (TextWriter twti = File.CreateText(_FilePath))
            {
                string encrypted = EncDec.Encrypt(doc.ToString(), ResourceStrings.StringTable.WB3QzrFWRy(30962));
                twti.WriteLine(encrypted);
            }
            #endregion


            cevap = true;

        }
        catch
        {
            cevap = false;

        }

        return cevap;

    }





    /// <summary>
    /// Comparison lowercases both sides, so with a pair "Road"→"Yol", Find("ROAD") returns "Yol"
    /// and Find("River") returns "River" unchanged. The first match in list order wins.
    /// </summary>
    public string Find(string Text1_, List<GISTranslateParameter> List_)
    {
        foreach (var pair in List_)
        {
            if (pair.Text1.ToLower() == Text1_.ToLower())
            {
                return pair.Text2;
            }
        }
        return Text1_;

    }
}
