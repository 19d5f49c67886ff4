/*
 * Supports the main form's image preview panel. CreateRowsControl and CreateImageGroup turn result
 * rows into a strip of thumbnail columns. A click on a thumbnail opens a borderless enlarged popup
 * through CreateFormForImageItem, and leaving a thumbnail closes every popup tagged "iAmPreview".
 * ExtractSourceUrl pulls a text value out of a fetched HTML page; SplitDataTable and
 * SplitDataTables cut a table into five-row chunks; ApplyQueryToNote keeps the filter note and the
 * per-filter query strings in step.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace weldaVia
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        string ExtractSourceUrl(HtmlAgilityPack.HtmlDocument doc, string attributeName)
        {
            string itemText = "";
            // contains(@attr,'') is true for any string, so this matches every img that has the
            // attribute named by attributeName, whatever its value.
            var nodes = doc.DocumentNode.SelectNodes("//img[contains(@" + attributeName + ",'')]");
            if (nodes == null)
            {
                nodes = doc.DocumentNode.SelectNodes("//img[contains(@" + attributeName + ",'')]");


            }
            // HtmlAgilityPack's SelectNodes returns null, not an empty list, when nothing matches.
            // Only the first match is read, and an img without alt leaves itemText null, which
            // sends control to the script fallback.
            if (nodes != null)
            {
                itemText = nodes[0].GetAttributeValue("alt", null);
            }

            // Script fallback: the first script carrying the attribute is parsed as a JSON object,
            // and a non-empty "description" is returned as is, without going through the pair
            // parsing below.
            if (string.IsNullOrEmpty(itemText) || itemText == "OG Image")
            {
                var nodesInterior = doc.DocumentNode.SelectNodes("//script[contains(@" + attributeName + ",'')]");
                if (nodesInterior != null)
                {
                    // Any exception from parsing or reading the description is swallowed, so a
                    // failure leaves the method to continue with the pair parsing and the
                    // empty-string result.
                    try
                    {
                        itemText = JObject.Parse(nodesInterior[0].InnerHtml).GetValue("description").Value<string>();
                        if (!string.IsNullOrEmpty(itemText))
                        {
                            return itemText;
                        }

                    }
                    catch (Exception)
                    {

                    }
                }
                if (nodesInterior == null)
                {
                    var nodesInteriorError = doc.DocumentNode.SelectNodes("//script[contains(@" + attributeName + ",'')]");
                    if (nodesInteriorError != null)
                    {
                        try
                        {
                            itemText = JObject.Parse(nodesInteriorError[0].InnerHtml).GetValue("description").Value<string>();
                            if (!string.IsNullOrEmpty(itemText))
                            {
                                return itemText;
                            }

                        }
                        catch (Exception)
                        {

                        }
                    }


                }

            }


            if (!String.IsNullOrEmpty(itemText))
            {
                // A text without '&' yields a single pair, the whole string, so a bare "text=..."
                // still matches.
                var pars = itemText.Split('&');
                if (pars.Length > 0)
                {
                    foreach (var pair in pars)
                    {
                        string[] keyValue = pair.Replace("//", "").Split('=');
                        if ((keyValue[0] == "text" || keyValue[0].Contains("text")) && keyValue.Length > 1)
                        {
                            return HttpUtility.UrlDecode(keyValue[1]);
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Returns null, not an empty group, when the table has no rows, so callers must check
        /// before adding the result to a form. Select() with no filter returns the table's rows as
        /// an array.
        /// </summary>
        Control CreateRowsControl(DataTable dt)
        {
            DataRow[] dr = dt.Select();


            if (dr.Length == 0)
            {
                return null;
            }
            else
            {
                return CreateImageGroup(dr);
            }

        }
        /// <summary>
        /// Builds one outer group with one column per row. Each column holds a thumbnail, an
        /// editable name and a checked box, and the box and name carry the row's RowID in Tag so
        /// their change handlers can find the row; the box's NullText holds the row's keyword so the
        /// keyword's check box can find it.
        /// </summary>
        GroupControl CreateImageGroup(DataRow[] dr)
        {
            GroupControl gcmain;
            gcmain = new GroupControl();
            gcmain.Name = "gcmain";
            gcmain.Dock = DockStyle.Top;
            gcmain.ShowCaption = false;
            // The outer group is 45 pixels taller than its default height, and every column shares
            // that height because each one docks left inside it.
            gcmain.Height = gcmain.Height + 45;

            foreach (var dritem in dr)
            {
                var gcitem = new GroupControl();
                gcitem.Width = gcitem.Width - 7;
                PictureEdit totalImageView = new PictureEdit();
                // Click opens an enlarged popup and leave closes it; the enter handler does
                // nothing.
                totalImageView.MouseClick += ImageViewOnMouseClick;
                totalImageView.MouseEnter += OnPreviewMouseEnter;
                totalImageView.MouseLeave += OnPreviewMouseLeave;
                // The name box starts from the download file name without its extension.
                // FormatKeyword receives it together with the row number, the auto file name and
                // the current parameters.
                TextEdit nameEdit = new TextEdit
                {
                    Tag = dritem["RowID"],
                    EditValue = FormatKeyword(System.IO.Path.GetFileNameWithoutExtension(Convert.ToString(dritem["DownloadPath"])), CurrentParameters.CharacterString, CurrentParameters.CharacterReplace, CurrentParameters.IsMatic, Convert.ToInt32(dritem["RowNumber"]), Convert.ToString(dritem["AutoFileName"]), CurrentParameters.IsImageNameLetter)
                };

                // Subscribed after EditValue is set in the initializer, so building the control
                // does not raise HandleTextEditChanged.
                nameEdit.EditValueChanged += HandleTextEditChanged;
                nameEdit.Dock = DockStyle.Bottom;
                CheckEdit chkRow = new CheckEdit();
                chkRow.Tag = dritem["RowID"];
                chkRow.Dock = DockStyle.Top;
                // Every row starts checked. Checked is set before the handler is attached, so
                // HandleCheckEditChanged does not fire for this initial value.
                chkRow.Checked = true;
                chkRow.CheckedChanged += HandleCheckEditChanged;
                chkRow.Properties.NullText = Convert.ToString(dritem["SearchKeywords"]);
                chkRow.Text = Convert.ToString(dritem["PreviewImage"]);
                chkRow.Properties.Appearance.Font =
                    new Font("Segoe UI", 8.25f, FontStyle.Italic);
                // Right-to-left mirrors the check box so the glyph sits on the right of the
                // PreviewImage caption.
                chkRow.RightToLeft = RightToLeft.Yes;
                totalImageView.Properties.ShowMenu = false;
                totalImageView.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;

                // With real preview on, the thumbnail loads from DownloadPath; otherwise it loads
                // from ImageSourceURL, except for URLs with that prefix, which also use DownloadPath.
                if (CurrentParameters.IsImagePreviewReal)
                {
                    totalImageView.LoadAsync(dritem["DownloadPath"].ToString());


                }
                else if (dritem["ImageSourceURL"].ToString().StartsWith("https://makrotik"))
                {
                    totalImageView.LoadAsync(dritem["DownloadPath"].ToString());
                }
                else
                {
                    totalImageView.LoadAsync(dritem["ImageSourceURL"].ToString());
                }
                // The click handler opens the enlarged preview from this Tag, so it must hold
                // DownloadPath, not ImageSourceURL.
                totalImageView.Tag = dritem["DownloadPath"].ToString();
                // Names get four hex characters from a new GUID, so columns differ by name, though
                // uniqueness is not checked.
                gcitem.Name = "gcitem" + Guid.NewGuid().ToString().Substring(0, 4);

                totalImageView.Name = "totalImageView" + Guid.NewGuid().ToString().Substring(0, 4);
                nameEdit.Name = "ffgdfgdfg" + Guid.NewGuid().ToString().Substring(0, 4);



                gcitem.AppearanceCaption.Font = new Font("Segoe UI", 7f, FontStyle.Bold);
                gcitem.ShowCaption = false;


                gcitem.Dock = DockStyle.Left;
                totalImageView.Dock = DockStyle.Fill;


                // WinForms docks in reverse z-order, so the picture, added first, is laid out
                // last. Its Fill then takes only the space left by the bottom name box and the top
                // check box.
                gcitem.Controls.Add(totalImageView);

                gcitem.Controls.Add(nameEdit);


                gcitem.Controls.Add(chkRow);
                gcmain.Controls.Add(gcitem);
            }
            return gcmain;
        }
        void OnPreviewMouseLeave(object sender, EventArgs e)
        {
            if (Application.OpenForms == null) return;	// if it's null you can stop right now.
            // The open forms are copied to an array first because closing a form removes it from
            // Application.OpenForms, which would break enumeration of the live collection.
            var openForms = Application.OpenForms.Cast<Control>().ToArray();
            foreach (Form item in openForms)
            {
                // Popups from CreateFormForImageItem carry the "iAmPreview" tag and have no name,
                // so all of them close; a form named "PreviewForm" is kept even if it carries the
                // tag.
                if (item.Name != "PreviewForm" && Convert.ToString(item.Tag) == "iAmPreview")
                {

                    item.Close();
                }
            }
        }

        /// <summary>
        /// Wraps the previewForm field, which the click handler sets to the most recently opened
        /// popup; earlier popups are not kept there.
        /// </summary>
        public XtraForm PreviewForm
        {
            get { return previewForm; }
            set { previewForm = value; }
        }

        void OnPreviewMouseEnter(object sender, EventArgs e)
        {

        }

        void ImageViewOnMouseClick(object sender, MouseEventArgs e)
        {
            // The thumbnail's Tag holds its DownloadPath, set in CreateImageGroup. Each click
            // opens a new popup, and popups stay open until a mouse-leave closes them.
            PreviewForm = CreateFormForImageItem((sender as PictureEdit).Tag.ToString());
            PreviewForm.Show();
        }

        /// <summary>
        /// imageUrl receives the thumbnail's Tag, the row's DownloadPath.
        /// </summary>
        XtraForm CreateFormForImageItem(string imageUrl)
        {
            // This local shadows the previewForm field; the field changes only when the caller
            // assigns the result to PreviewForm.
            XtraForm previewForm = new XtraForm();
            previewForm.ShowInTaskbar = false;
            previewForm.FormBorderStyle = FormBorderStyle.None;
            // The popup is placed 50 pixels right of and below the cursor. StartPosition Manual
            // makes Show keep that location instead of choosing its own.
            previewForm.SetDesktopLocation(Cursor.Position.X + 50, Cursor.Position.Y + 50);

            previewForm.StartPosition = FormStartPosition.Manual;

            PictureEdit totalImageView = new PictureEdit();
            totalImageView.Properties.ShowMenu = false;
            totalImageView.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // Loading is asynchronous, so the popup can appear before its image does.
            totalImageView.LoadAsync(imageUrl);
            totalImageView.Dock = DockStyle.Fill;
            // OnPreviewMouseLeave finds the popups to close by this tag.
            previewForm.Tag = "iAmPreview";
            previewForm.Controls.Add(totalImageView);
            return previewForm;
        }

        /// <summary>
        /// Splits a table into a DataSet of tables with at most five rows each, named Item0, Item1
        /// and so on. For example, 12 rows give Item0 (rows 0-4), Item1 (rows 5-9) and Item2 (rows
        /// 10-11). An empty table gives an empty set, and null gives null.
        /// </summary>
        public static DataSet SplitDataTable(DataTable DataTable_)
        {
            if (DataTable_ == null)
            {
                return null;
            }
            var dataSet = new DataSet("Root");
            DataTable dataTable = null;
            for (var i = 0; i < DataTable_.Rows.Count; i++)
            {
                if (i % 5 == 0)
                {
                    // Clone copies the schema only, so each chunk starts empty. Its name uses the
                    // table count before the add, which numbers the chunks from zero.
                    dataTable = DataTable_.Clone();
                    dataTable.TableName = "Item" + dataSet.Tables.Count.ToString();
                    dataSet.Tables.Add(dataTable);
                }
                var dr = dataTable.NewRow();
                foreach (DataColumn column in DataTable_.Columns)
                {
                    // Values are copied column by column into new rows, so the chunks hold their
                    // own rows rather than the source's.
                    dr[column.ColumnName] = DataTable_.Rows[i][column];
                }
                dataTable.Rows.Add(dr);
            }
            return dataSet;
        }

        /// <summary>
        /// Same five-row chunking as SplitDataTable, but the chunks are returned in a list instead
        /// of a DataSet; null in gives null out.
        /// </summary>
        public static List<DataTable> SplitDataTables(DataTable dt_)
        {
            if (dt_ == null)
            {
                return null;
            }
            var Tables__ = new List<DataTable>();
            DataTable dataTable = null;
            for (var i = 0; i < dt_.Rows.Count; i++)
            {
                if (i % 5 == 0)
                {
                    dataTable = dt_.Clone();
                    dataTable.TableName = "Item" + Tables__.Count.ToString();
                    Tables__.Add(dataTable);
                }
                var dr = dataTable.NewRow();
                foreach (DataColumn column in dt_.Columns)
                {
                    dr[column.ColumnName] = dt_.Rows[i][column];
                }
                dataTable.Rows.Add(dr);
            }
            return Tables__;
        }

        /// <summary>
        /// Keeps one "|key:*value*" section per filter in the note. displayText is the text shown
        /// there; queryValue is the value used in the query, where "None" clears it and an empty
        /// string leaves the previous value.
        /// </summary>
        void ApplyQueryToNote(QueryType qt, string displayText, string queryValue)
        {
            switch (qt)
            {


                // None clears the resize, color and type query strings. It leaves the note text
                // and the time and country strings as they are.
                case QueryType.None:
                    ImageResizeQueryString = "";
                    ColorQueryString = "";
                    TypeQueryString = "";
                    break;

                case QueryType.Color:
                    if (_Note.Text.Contains("color:"))
                    {
                        var strs = _Note.Text.Split('|');
                        foreach (var item in strs)
                        {
                            if (item.Contains("color:"))
                            {
                                // With "|color:*Red*" and "Blue", "*Red*" is replaced by "*Blue*",
                                // giving "|color:*Blue*". The replacement affects every
                                // occurrence of the old value anywhere in the note, not only in
                                // this section.
                                _Note.Text = _Note.Text.Replace(item.Split(':')[1], "*" + displayText + "*").Trim();
                            }
                        }
                    }
                    else
                    {
                        // With no color section yet, one is appended: a note "abc" becomes
                        // "abc|color:*Red*", and an empty note becomes "|color:*Red*".
                        _Note.Text = Convert.ToString(_Note.Text + "|color:" + "*" + displayText + "*").Trim();
                    }
                    // The note is updated even when queryValue is empty, while ColorQueryString
                    // then keeps its previous value.
                    if (queryValue == "None")
                    {
                        ColorQueryString = "";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(queryValue))
                        {
                            ColorQueryString = queryValue;
                        }
                    }


                    break;

                // Resize, type, time and country follow the color pattern, each with its own key
                // in the note and its own query string.
                case QueryType.Resize:
                    if (_Note.Text.Contains("resize:"))
                    {
                        var strs = _Note.Text.Split('|');
                        foreach (var item in strs)
                        {
                            if (item.Contains("resize:"))
                            {
                                _Note.Text = _Note.Text.Replace(item.Split(':')[1], "*" + displayText + "*").Trim();
                            }
                        }
                    }
                    else
                    {
                        _Note.Text = Convert.ToString(_Note.Text + "|resize:" + "*" + displayText + "*").Trim();
                    }
                    if (queryValue == "None")
                    {
                        ImageResizeQueryString = "";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(queryValue))
                        {
                            ImageResizeQueryString = queryValue;
                        }
                    }
                    break;

                case QueryType.Type:
                    if (_Note.Text.Contains("type:"))
                    {
                        var strs = _Note.Text.Split('|');
                        foreach (var item in strs)
                        {
                            if (item.Contains("type:"))
                            {
                                _Note.Text = _Note.Text.Replace(item.Split(':')[1], "*" + displayText + "*").Trim();
                            }
                        }
                    }
                    else
                    {
                        _Note.Text = Convert.ToString(_Note.Text + "|type:" + "*" + displayText + "*").Trim();
                    }
                    if (queryValue == "None")
                    {
                        TypeQueryString = "";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(queryValue))
                        {
                            TypeQueryString = queryValue;
                        }
                    }
                    break;
                case QueryType.Time:
                    if (_Note.Text.Contains("time:"))
                    {
                        var strs = _Note.Text.Split('|');
                        foreach (var item in strs)
                        {
                            if (item.Contains("time:"))
                            {
                                _Note.Text = _Note.Text.Replace(item.Split(':')[1], "*" + displayText + "*").Trim();
                            }
                        }
                    }
                    else
                    {
                        _Note.Text = Convert.ToString(_Note.Text + "|time:" + "*" + displayText + "*").Trim();
                    }
                    if (queryValue == "None")
                    {
                        TimeQueryString = "";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(queryValue))
                        {
                            TimeQueryString = queryValue;
                        }
                    }
                    break;
                case QueryType.Country:
                    if (_Note.Text.Contains("country:"))
                    {
                        var strs = _Note.Text.Split('|');
                        foreach (var item in strs)
                        {
                            if (item.Contains("country:"))
                            {
                                _Note.Text = _Note.Text.Replace(item.Split(':')[1], "*" + displayText + "*").Trim();
                            }
                        }
                    }
                    else
                    {
                        _Note.Text = Convert.ToString(_Note.Text + "|country:" + "*" + displayText + "*").Trim();
                    }
                    if (queryValue == "None")
                    {
                        CountryQueryString = "";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(queryValue))
                        {
                            CountryQueryString = queryValue;
                        }
                    }
                    break;
                // Any other QueryType changes neither the note nor any query string.
                default:
                    break;
            }
        }
    }
}
