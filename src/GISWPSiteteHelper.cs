using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using weldaVia;

public class GISWPSiteteHelper
{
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
		// Same seeding and whole-file rewrite scheme as the log file, but in a separate file.
		string path = registrySystemPath + "\\SiteteDataFile.tmf";
		if (!File.Exists(path))
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(30882));
			stringBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(31152));
			stringBuilder.AppendLine(ResourceStrings.StringTable.WB3QzrFWRy(31176));
			File.WriteAllText(path, EncDec.Encrypt(stringBuilder.ToString(), "ENCRYPTION_KEY_PLACEHOLDER"));
		}
		XName name = "Data";
		// Entries get a new GUID each time, so saving the same site twice adds a duplicate rather
		// than replacing it.
		XElement expression = new XElement(name, new object[]
		{
			new XAttribute("UniqueID", Guid.NewGuid().ToString()),
			new XElement("WPSite", Prm_.WPSite),
			new XElement("WPUsername", Prm_.WPUsername),
			new XElement("WPPassword", Prm_.WPPassword),
			new XElement("WPIsImageNotReSending", Prm_.WPIsImageNotReSending),
			new XElement("ServerDateFileName", Prm_.ServerDateFileName)
		});
		string value = EncDec.Decrypt(File.ReadAllText(path), "ENCRYPTION_KEY_PLACEHOLDER");
		TextReader textReader = new StringReader(value);
		XDocument xDocument = XDocument.Load(textReader);
		xDocument.Root.Add(expression);
		// The file is truncated here, so an exception during Encrypt or WriteLine leaves it empty
		// and loses every site.
		TextWriter textWriter = File.CreateText(path);
		try
		{
			string text = EncDec.Encrypt(xDocument.ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
			textWriter.WriteLine(text);
		}
		finally
		{
			if (textWriter != null)
			{
				((IDisposable)textWriter).Dispose();
			}
		}
	}

	/// <summary>
	/// Unlike the log loader, this does not check for a blank file, so whitespace content fails in
	/// Decrypt or Load instead of returning null.
	/// </summary>
	public List<GISWPSiteParameter> LoadParameter()
	{
		string registrySystemPath = FolderManagement.GetRegistrySystemPath();
		registrySystemPath += "\\SiteteDataFile.tmf";
		bool flag = File.Exists(registrySystemPath);
		List<GISWPSiteParameter> result;
		if (flag)
		{
			string value = EncDec.Decrypt(File.ReadAllText(registrySystemPath), "ENCRYPTION_KEY_PLACEHOLDER");
			TextReader textReader = new StringReader(value);
			XDocument xdocument = XDocument.Load(textReader);
			IEnumerable<XElement> enumerable = from f in xdocument.Descendants("Data")
			select f;
			List<GISWPSiteParameter> list = new List<GISWPSiteParameter>();
			foreach (XElement current in enumerable)
			{
				list.Add(new GISWPSiteParameter
				{
					ID = current.Attribute("UniqueID").Value,
					WPSite = current.Element("WPSite").Value,
					WPUsername = current.Element("WPUsername").Value,
					WPPassword = current.Element("WPPassword").Value,
					WPIsImageNotReSending = Convert.ToBoolean(current.Element("WPIsImageNotReSending").Value),
					ServerDateFileName = current.Element("ServerDateFileName").Value
				});
			}
			result = list;
		}
		else
		{
			// A missing file yields null, not an empty list.
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns false for any failure, including an ID that matches no entry.
	/// </summary>
	public bool Delete(string ID_)
	{
		bool result;
		try
		{
			string str = FolderManagement.GetRegistrySystemPath() + "\\SiteteDataFile.tmf";
			string value = EncDec.Decrypt(File.ReadAllText(str), "ENCRYPTION_KEY_PLACEHOLDER");
			TextReader textReader = new StringReader(value);
			XDocument xDocument = XDocument.Load(textReader);
			XElement xElement = (from f in xDocument.Descendants("Data")
			where f.Attribute("UniqueID").Value == ID_
			select f).First<XElement>();
			xElement.Remove();
			TextWriter textWriter = File.CreateText(str);
			try
			{
				string text = EncDec.Encrypt(xDocument.ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
				textWriter.WriteLine(text);
			}
			finally
			{
				if (textWriter != null)
				{
					((IDisposable)textWriter).Dispose();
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
	/// Only WPIsImageNotReSending is written back; other fields in the argument are ignored. A
	/// missing file is a silent no-op, but an unknown ID throws from First.
	/// </summary>
	public void Update(GISWPSiteParameter Prm_)
	{
		string registrySystemPath = FolderManagement.GetRegistrySystemPath();
		string text = registrySystemPath + "\\SiteteDataFile.tmf";
		bool flag = File.Exists(text);
		if (flag)
		{
			string value = EncDec.Decrypt(File.ReadAllText(text), "ENCRYPTION_KEY_PLACEHOLDER");
			TextReader textReader = new StringReader(value);
			XDocument xDocument = XDocument.Load(textReader);
			XElement xElement = (from f in xDocument.Descendants("Data")
			where f.Attribute("UniqueID").Value == Prm_.ID
			select f).First<XElement>();
			// SetElementValue creates the element if an older entry lacks it.
			xElement.SetElementValue("WPIsImageNotReSending", Prm_.WPIsImageNotReSending);
			string registrySystemPath2 = FolderManagement.GetRegistrySystemPath();
			string path = registrySystemPath2 + "\\SiteteDataFile.tmf";
			TextWriter textWriter = File.CreateText(path);
			try
			{
				string text2 = EncDec.Encrypt(xDocument.ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
				textWriter.WriteLine(text2);
			}
			finally
			{
				if (textWriter != null)
				{
					((IDisposable)textWriter).Dispose();
				}
			}
		}
	}
}
