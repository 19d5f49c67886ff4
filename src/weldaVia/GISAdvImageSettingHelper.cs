/*
 * Keeps one set of image display settings (size, contrast, brightness, colors, rotation and a
 * filter name) in an encrypted XML file named Config.cfg in the folder returned by
 * FolderManagement.GetRegistrySystemPath. Save builds the XML from a GISAdvImageSettingParameter,
 * encrypts the whole text with EncDec and writes it out. LoadParameter decrypts that file with the
 * same key, reads the first DataParameterNode and rebuilds a parameter object. Both sides must
 * agree on the key and the element names, or loading fails.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;
using DevExpress.LookAndFeel;
namespace weldaVia
{
    public class GISAdvImageSettingHelper
    {
        /// <summary>
        /// Writes the settings as XML under a LorsaRixGISAdvSettingDataFile root, encrypts the
        /// text, and stores it as Config.cfg in the system folder, creating the folder first if
        /// needed.
        /// </summary>
        public void Save(GISAdvImageSettingParameter Prm_)
        {
            string folder = FolderManagement.GetRegistrySystemPath();
            // A failure to create the folder is rethrown as a plain Exception that carries only
            // the inner message text.
            try
            {
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Sistem Ayarları Dosyasının Oluşturulmasında Sorun Oluştur.Lütfen Sistem Sorumlunuz İle Bağlantıya Geçin..\r\nHata Mesajı=" + ex.Message);
            }
            var file = folder + @"\Config.cfg";
            var isExist = File.Exists(file);
            // An existing file is emptied, deleted and rewritten with EncDec output here.
            // File.CreateText further down replaces that content with the settings XML in every
            // case.
            if (isExist)
            {
                using (FileStream stream = new FileStream(file, FileMode.Truncate))
                {
                    stream.Flush();
                    stream.Close();
                }

                File.Delete(file);

                StringBuilder content = new StringBuilder();
                content.AppendLine("DosyaSifrelemeniyetiGISAdvSystemSettingSistemAyari");

                File.WriteAllText(file, EncDec.Encrypt(content.ToString(), "ENCRYPTION_KEY_PLACEHOLDER"));
            }


            // The element names written here are the names LoadParameter looks up, so renaming one
            // means changing both methods.
            XElement xmldata = new XElement("DataParameterNode",
                new XElement("Width", Prm_.Width), new XElement("Height", Prm_.Height),
                new XElement("Contrast", Prm_.Contrast), new XElement("Brightness", Prm_.Brightness),
                new XElement("Color", Prm_.Color), new XElement("BackGroundColor", Prm_.BackGroundColor),
                new XElement("Rotate", Prm_.Rotate), new XElement("Filter", Prm_.Filter));

            XDocument xdoc = new XDocument(new XElement("LorsaRixGISAdvSettingDataFile"));
            xdoc.Root.Add(xmldata);

            using (TextWriter writer = File.CreateText(file))
            {
                writer.WriteLine(EncDec.Encrypt(xdoc.ToString(), "ENCRYPTION_KEY_PLACEHOLDER"));
            }
        }
        /// <summary>
        /// Returns null when Config.cfg does not exist. A file that cannot be decrypted or parsed
        /// makes the method throw. So does a file with no DataParameterNode (First throws) or a
        /// missing or non-numeric Width, Height, Contrast, Brightness or Color element.
        /// </summary>
        public GISAdvImageSettingParameter LoadParameter()
        {
            XElement nodo;
            GISAdvImageSettingParameter prm;
            string file;
            file = FolderManagement.GetRegistrySystemPath();
            file = file + @"\Config.cfg";
            if (File.Exists(file))
            {
                string contents = EncDec.Decrypt(File.ReadAllText(file), "ENCRYPTION_KEY_PLACEHOLDER");
                TextReader reader = new StringReader(contents);
                var xdoc = XDocument.Load(reader);
                // Only the first DataParameterNode is used; any later ones are ignored.
                nodo = xdoc.Descendants("DataParameterNode").Select(f => f).First();
                prm = new GISAdvImageSettingParameter();
                prm.Width = System.Convert.ToInt32(nodo.Element("Width").Value);
                prm.Height = System.Convert.ToInt32(nodo.Element("Height").Value);
                prm.Contrast = System.Convert.ToInt32(nodo.Element("Contrast").Value);
                prm.Brightness = System.Convert.ToInt32(nodo.Element("Brightness").Value);
            }
            else
            {
                return null;
            }

            // Color is required like the four values above, while the three elements after it are
            // optional.
            prm.Color = System.Convert.ToInt32(nodo.Element("Color").Value);
            // An optional element that is absent leaves the property at its default. For example,
            // a file with only Width through Color loads with BackGroundColor 0, Rotate 0 and
            // Filter null.
            if (nodo.Element("BackGroundColor") != null)
            {
                prm.BackGroundColor = System.Convert.ToInt32(nodo.Element("BackGroundColor").Value);
            }
            if (nodo.Element("Rotate") != null)
            {
                prm.Rotate = System.Convert.ToInt32(nodo.Element("Rotate").Value);
            }
            if (nodo.Element("Filter") != null)
            {
                prm.Filter = System.Convert.ToString(nodo.Element("Filter").Value);
            }

            return prm;
        }
    }


    /// <summary>
    /// Plain data holder passed between Save and LoadParameter. A new instance has 0 for every
    /// number and null for Filter.
    /// </summary>
    public class GISAdvImageSettingParameter
    {
        public int Width
        {
            get;
            set;
        }
        public int Height
        {
            get;
            set;
        }
        public int Contrast
        {
            get;
            set;
        }
        public int Brightness
        {
            get;
            set;
        }
        public int Color
        {
            get;
            set;
        }
        public int BackGroundColor
        {
            get;
            set;
        }
        public int Rotate
        {
            get;
            set;
        }
        public string Filter
        {
            get;
            set;
        }
    }
}
