/*
 * Stores site entries in one encrypted XML file under the registry system folder; each entry holds
 * a username, a password, an image re-sending flag and a server date file name. Save appends,
 * LoadParameter reads all entries, Delete removes one and Update changes one flag. Each method
 * decrypts and parses the whole file with LINQ to XML; those that change data edit the tree, then
 * encrypt and rewrite it in full. Entries are matched only by the UniqueID attribute that Save
 * assigns, so Delete and Update need an ID read back through LoadParameter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using weldaVia;

public class GISWPSiteteHelper
{
	/// <summary>
	/// Prm_.ID is ignored. A new GUID becomes the entry's UniqueID, so repeated saves of the same
	/// site create separate entries.
	/// </summary>
	public void Save(GISWPSiteParameter Prm_)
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
		string path = registrySystemPath + "\\SiteteDataFile.tmf";
		// When absent, the file is seeded with three resource strings. They must form XML with a
		// root element for Load and Root.Add to succeed.
		if (!File.Exists(path))
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(30882));
			stringBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(31152));
			stringBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(31176));
			File.WriteAllText(path, EncDec.Encrypt(stringBuilder.ToString(), "ENCRYPTION_KEY_PLACEHOLDER"));
		}
		// XElement writes the bool as true or false, which Convert.ToBoolean in LoadParameter
		// reads back.
		XElement entry = new XElement("Data", new object[]
		{
			new XAttribute("UniqueID", Guid.NewGuid().ToString()),
			new XElement("WPSite", Prm_.WPSite),
			new XElement("WPUsername", Prm_.WPUsername),
			new XElement("WPPassword", Prm_.WPPassword),
			new XElement("WPIsImageNotReSending", Prm_.WPIsImageNotReSending),
			new XElement("ServerDateFileName", Prm_.ServerDateFileName)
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

	public List<GISWPSiteParameter> LoadParameter()
	{
		string path = FolderManagement.GetRegistrySystemPath();
		path += "\\SiteteDataFile.tmf";
		List<GISWPSiteParameter> result;
		// Only a missing file gives null. An existing file with no Data elements gives an empty
		// list.
		if (File.Exists(path))
		{
			string xml = EncDec.Decrypt(File.ReadAllText(path), "ENCRYPTION_KEY_PLACEHOLDER");
			TextReader textReader = new StringReader(xml);
			XDocument xdocument = XDocument.Load(textReader);
			IEnumerable<XElement> entries = from f in xdocument.Descendants("Data")
			select f;
			List<GISWPSiteParameter> list = new List<GISWPSiteParameter>();
			foreach (XElement entry in entries)
			{
				list.Add(new GISWPSiteParameter
				{
					ID = entry.Attribute("UniqueID").Value,
					WPSite = entry.Element("WPSite").Value,
					WPUsername = entry.Element("WPUsername").Value,
					WPPassword = entry.Element("WPPassword").Value,
					WPIsImageNotReSending = Convert.ToBoolean(entry.Element("WPIsImageNotReSending").Value),
					ServerDateFileName = entry.Element("ServerDateFileName").Value
				});
			}
			result = list;
		}
		else
		{
			result = null;
		}
		return result;
	}

	public bool Delete(string ID_)
	{
		bool result;
		try
		{
			string path = FolderManagement.GetRegistrySystemPath() + "\\SiteteDataFile.tmf";
			string xml = EncDec.Decrypt(File.ReadAllText(path), "ENCRYPTION_KEY_PLACEHOLDER");
			TextReader textReader = new StringReader(xml);
			XDocument xDocument = XDocument.Load(textReader);
			// First throws if no entry matches. The catch turns that, or any read or parse
			// failure, into false, leaving the file untouched.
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

	/// <summary>
	/// Rewrites only WPIsImageNotReSending of the entry whose UniqueID equals Prm_.ID; the other
	/// fields of Prm_ are not written. It does nothing if the file is missing. Unlike Delete, it
	/// lets the exception from First escape when the ID is unknown.
	/// </summary>
	public void Update(GISWPSiteParameter Prm_)
	{
		string registrySystemPath = FolderManagement.GetRegistrySystemPath();
		string path = registrySystemPath + "\\SiteteDataFile.tmf";
		if (File.Exists(path))
		{
			string xml = EncDec.Decrypt(File.ReadAllText(path), "ENCRYPTION_KEY_PLACEHOLDER");
			TextReader textReader = new StringReader(xml);
			XDocument xDocument = XDocument.Load(textReader);
			XElement entry = (from f in xDocument.Descendants("Data")
			where f.Attribute("UniqueID").Value == Prm_.ID
			select f).First();
			// SetElementValue replaces the element's value, or adds the element if the entry lacks
			// it.
			entry.SetElementValue("WPIsImageNotReSending", Prm_.WPIsImageNotReSending);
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
	}
}
