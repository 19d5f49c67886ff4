/*
 * Keeps file name, site and date records in one encrypted XML file under the registry system
 * folder. Each method reads the whole file, decrypts it with EncDec and parses it with LINQ to
 * XML. Methods that change data edit the tree, then re-encrypt and rewrite the whole file. Entries
 * are told apart only by the UniqueID attribute on each Data element. Save creates the file, and
 * until it has run, LoadParameter returns null and Delete returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using weldaVia;

public class GISWPLogFileHelper
{
	/// <summary>
	/// Appends one entry. Any ID on the parameter is ignored because a fresh GUID is generated, so
	/// saving the same record twice gives two entries.
	/// </summary>
	public void Save(GISWPLogFileParameter Prm_)
	{
		string registrySystemPath = FolderManagement.GetRegistrySystemPath();
		try
		{
			if (!Directory.Exists(registrySystemPath))
			{
				Directory.CreateDirectory(registrySystemPath);
			}
		}
		catch (Exception ex)
		{
			throw new Exception("System Data Folder Could not Created. Message : " + ex.Message);
		}
		string path = registrySystemPath + "\\GISWPLogFile.tmf";
		// On first use the file is seeded from three resource strings. Together they must parse as
		// XML with a root element, since XDocument.Load and Root.Add below depend on it.
		if (!File.Exists(path))
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(30882));
			stringBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(31152));
			stringBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(31176));
			File.WriteAllText(path, EncDec.Encrypt(stringBuilder.ToString(), "ENCRYPTION_KEY_PLACEHOLDER"));
		}
		XElement entry = new XElement("Data", new object[]
		{
			new XAttribute("UniqueID", Guid.NewGuid().ToString()),
			new XElement("FileName", Prm_.FileName),
			new XElement("WPSite", Prm_.WPSite),
			new XElement("LogDate", Prm_.LogDate)
		});
		string xml = EncDec.Decrypt(File.ReadAllText(path), "ENCRYPTION_KEY_PLACEHOLDER");
		TextReader textReader = new StringReader(xml);
		XDocument xDocument = XDocument.Load(textReader);
		xDocument.Root.Add(entry);
		TextWriter textWriter = File.CreateText(path);
		try
		{
			string encrypted = EncDec.Encrypt(xDocument.ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
			textWriter.WriteLine(encrypted);
		}
		finally
		{
			if (textWriter != null)
			{
				textWriter.Dispose();
			}
		}
	}

	public List<GISWPLogFileParameter> LoadParameter()
	{
		string path = FolderManagement.GetRegistrySystemPath();
		path += "\\GISWPLogFile.tmf";
		if (File.Exists(path))
		{
			string fileText = File.ReadAllText(path);
			// A file holding only whitespace counts as empty and, like a missing file, makes the
			// method return null rather than an empty list.
			if (!string.IsNullOrEmpty(fileText.Trim()))
			{
				string xml = EncDec.Decrypt(fileText, "ENCRYPTION_KEY_PLACEHOLDER");
				TextReader textReader = new StringReader(xml);
				XDocument xdocument = XDocument.Load(textReader);
				// Descendants matches Data elements at any depth, not only direct children of the
				// root.
				IEnumerable<XElement> entries = from f in xdocument.Descendants("Data")
				select f;
				List<GISWPLogFileParameter> list = new List<GISWPLogFileParameter>();
				foreach (XElement entry in entries)
				{
					// XElement wrote LogDate in XML date format, and Convert.ToDateTime parses it
					// back. A missing element or attribute throws here.
					list.Add(new GISWPLogFileParameter
					{
						ID = entry.Attribute("UniqueID").Value,
						FileName = entry.Element("FileName").Value,
						WPSite = entry.Element("WPSite").Value,
						LogDate = Convert.ToDateTime(entry.Element("LogDate").Value)
					});
				}
				return list;
			}
		}
		return null;
	}

	public bool Delete(string ID_)
	{
		bool result;
		try
		{
			string path = FolderManagement.GetRegistrySystemPath() + "\\GISWPLogFile.tmf";
			string xml = EncDec.Decrypt(File.ReadAllText(path), "ENCRYPTION_KEY_PLACEHOLDER");
			TextReader textReader = new StringReader(xml);
			XDocument xDocument = XDocument.Load(textReader);
			// First throws when no entry has the ID. The catch turns that, a missing file or a
			// parse failure into false before anything is written.
			XElement entry = (from f in xDocument.Descendants("Data")
			where f.Attribute("UniqueID").Value == ID_
			select f).First();
			entry.Remove();
			TextWriter textWriter = File.CreateText(path);
			try
			{
				string encrypted = EncDec.Encrypt(xDocument.ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
				textWriter.WriteLine(encrypted);
			}
			finally
			{
				if (textWriter != null)
				{
					textWriter.Dispose();
				}
			}
			result = true;
		}
		catch
		{
			result = false;
		}
		return result;
	}
}
