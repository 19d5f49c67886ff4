/*
 * Handles the main window's menu, editor and form events. The country, color, type, time and
 * preset resize items pass their caption and tag to ApplyQueryToNote, and the size dialog does the
 * same with its own width and height. SizeWidth and SizeHeight are shared by the size dialog and
 * the preset resize handler. The search button reloads CurrentParameters and rebuilds
 * ImagesDataTable through LoadImages, and the download item then reads that table and those
 * parameters. Check boxes and text editors in the result list write back into ImagesDataTable by
 * matching their Tag to a row's RowID.
 */
#region ' References '

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Windows.Forms;
using ResourceStrings;
using Content = weldaVia.Forms.Resources;

#endregion

namespace weldaVia
{
    public partial class MainForm : XtraForm
    {
        #region ' Click '

        private void HandleSizeItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is seeded with the current size so it opens showing it, and values are
            // copied back only when the dialog returns OK.
            using (frmSize s = new frmSize())
            {
                s.SizeWidth = SizeWidth;
                s.SizeHeight = SizeHeight;
                if (s.ShowDialog(this) == DialogResult.OK)
                {
                    SizeWidth = s.SizeWidth;
                    SizeHeight = s.SizeHeight;
                    // The resize value is width, then the separator QueryType.Resize supplies,
                    // then height; for example 800 and 600 give "800", the separator, and "600".
                    ApplyQueryToNote(QueryType.Resize, SizeWidth + QueryType.Resize.ValueSeparator() + SizeHeight, "");
                }
            }
        }

        private void HandleAboutItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmAbout frm = new frmAbout())
            {
                frm.ShowDialog(this);
            }
        }

        private void HandleEmptyEvent(object sender, EventArgs e)
        {
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead only when the user answers OK; any other answer sets Cancel so
            // the form stays open.
            if (XtraMessageBox.Show(Content.will_Close_The_Application, Content.close, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                e.Cancel = false;
                GC.SuppressFinalize(this);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void HandleUploadItemClick(object sender, ItemClickEventArgs e)
        {
            // The host and user are fixed here, and the password comes from the application
            // settings.
            Ftp ftp = new Ftp("downloads.example", "uploader@downloads.example", Properties.Settings.Default.FtpPassword);
            // Both the remote file name and the local source path are fixed, so this sends the
            // same file on every click.
            ftp.upload("versionMIDI.xml", @"D:\Dropbox\Projects\GIS\MassImageDownloader\MassImageDownloader\bin\Debug\versionMIDI.xml");
        }

        private void HandleParametersItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmParameters frm = new frmParameters())
            {
                frm.ShowDialog(this);
            }
        }

        private void HandleCountryItemClick(object sender, ItemClickEventArgs e)
        {
            // Items with no tag, or a tag that converts to an empty string, do nothing. The
            // resize, color, type and time handlers use the same guard.
            if (e.Item.Tag == null || string.IsNullOrEmpty(Convert.ToString(e.Item.Tag)))
            {
                return;
            }
            // The visible caption and the tag string are both passed on with the country query
            // type.
            ApplyQueryToNote(QueryType.Country, e.Item.Caption, e.Item.Tag.ToString());
        }

        private void HandleCheckEditChanged(object sender, EventArgs e)
        {
            // The Tag carries the row's RowID and acts as the lookup key; editors without a string
            // Tag, or with an empty one, are ignored.
            if (sender is CheckEdit && (sender as CheckEdit).Tag is string && !string.IsNullOrEmpty((sender as CheckEdit).Tag as string))
            {
                foreach (DataRow row in ImagesDataTable.Rows)
                {
                    // RowID is a new Guid per row, so exactly one row matches.
                    if (Convert.ToString(row["RowID"]) == (sender as CheckEdit).Tag as string)
                    {
                        // The editor's current Checked state overwrites the row's checked field
                        // directly.
                        row[Content.IsChecked_Field] = (sender as CheckEdit).Checked;
                        break;
                    }
                }
            }
        }

        private void HandleTextEditChanged(object sender, EventArgs e)
        {
            // Senders that are not text editors, or whose Tag is not a string, are dropped before
            // any row lookup.
            if (!(sender is TextEdit))
                return;

            if (!((sender as TextEdit).Tag is string))
                return;

            var key = (sender as TextEdit).Tag as string;

            if ((!string.IsNullOrEmpty(key)))
            {
                // As with the check boxes, the row whose RowID equals the Tag gets the edited
                // name.
                foreach (DataRow row in ImagesDataTable.Rows)
                {
                    if (Convert.ToString(row["RowID"]) == key)
                    {
                        // EditValue is stored as it is, so a null or non-string value goes into
                        // the row unchanged.
                        row[Content.ImageLink_Field] = (sender as TextEdit).EditValue;
                        break;
                    }
                }
            }
        }

        private void HandleExitItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void HandleSearchClick(object sender, System.EventArgs e)
        {
            try
            {
                GISParameter gISParameter = new GISParameter();
                // Parameters are reloaded from GISParameterHelper on every search, so each search
                // uses the latest loaded values.
                CurrentParameters = new GISParameterHelper().LoadParameter();
                // With no search text items, a message is shown, focus returns to the memo, and
                // the previous results are left as they were.
                if (GetTextItems().Count == 0)
                {
                    XtraMessageBox.Show(Content.error_searchtext, Content.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    searchMemo.Focus();
                    return;
                }
                // The old table is dropped before LoadImages builds a new one.
                ImagesDataTable = null;
                LoadImages();
            }
            catch (Exception ex)
            {
                // On any failure the form is re-enabled, the wait form's description is cleared
                // and the splash screen is closed, so the window is usable again before the error
                // message appears.
                Enabled = true;
                wfWait.Desc = string.Empty;
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.Message, Content.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void HandleSearchItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The memo text is stored in AppConfig before the row check, so it is saved even
                // when the check fails.
                AppConfig.SearchKeyword = searchMemo.Text;
                if (ImagesDataTable == null || ImagesDataTable.Rows.Count <= 0)
                {
                    XtraMessageBox.Show( Content.error_select_anyrow ,Content.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // With IsWP set, the download form gets the table and parameters. An OK result
                    // ends the handler; any other result falls through to the wait form below.
                    if (CurrentParameters.IsWP)
                    {
                        using (ImageDownloadForm frm = new ImageDownloadForm())
                        {
                            frm.ImageDataTable = ImagesDataTable;
                            frm.CurrentParameter = CurrentParameters;

                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                return;
                            }
                        }
                    }

                    using (frmWaitForm frm = new frmWaitForm())
                    {
                        frm.ImagesDataTable = ImagesDataTable;
                        // The search text list is read again from GetTextItems, so it reflects the
                        // memo's current content rather than the text used for the search.
                        frm.SearchTextList = GetTextItems();
                        frm.ShowDialog();
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps each character of value that occurs in whiteList, in its original order. For
        /// example "a-b!" with whiteList "ab-" keeps "a", "-" and "b" and drops "!", giving "a-b".
        /// An empty value gives an empty string.
        /// </summary>
        private string FilterCharacters(string value, string whiteList)
        {
            string result = "";
            if (value.Length > 0)
            {
                for (int i = 0; (i < value.Length); i++)
                {
                    string character = value.Substring(i, 1);
                    if (whiteList.IndexOf(character) > -1)
                    {
                        result = result + character;

                    }

                }

            }

            return result;
        }

        /// <summary>
        /// When characterReplace is false, value is ignored and customField is built up instead;
        /// when it is true, value is filtered by whiteList, though isMatic then replaces that
        /// result with customField plus a separator and sayi.
        /// </summary>
        private string FormatKeyword(string value, string whiteList, bool characterReplace, bool isMatic, int sayi, string customField, bool toTitle)
        {
            if (!characterReplace)
            {
                if (isMatic)
                {
                    // The separator from entry 262 is used only when character replacement is on,
                    // its string is set, and whiteList contains that separator; otherwise entry 42
                    // is used.
                    if (CurrentParameters.CharacterReplace && !string.IsNullOrEmpty(CurrentParameters.CharacterString) && whiteList.Contains(StringTable.GetString(262)))
                    {
                        // For example customField "cat" and sayi 3 give "cat", then the separator
                        // from entry 262, then "3".
                        customField = customField + StringTable.GetString(262) + sayi;
                    }
                    else
                    {
                        customField = customField + StringTable.GetString(42) + sayi;
                    }
                }

                if (toTitle)
                {
                    // ToTitleCase capitalizes the first letter of each word and lowercases the
                    // rest, except that words written all in capitals stay as they are.
                    customField = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(customField);
                }

                return customField;
            }

            // When isMatic is set, this filtered text is discarded and replaced by customField
            // plus a separator and the number.
            string filtered = FilterCharacters(value, whiteList);
            if (isMatic)
            {
                if (CurrentParameters.CharacterReplace && !string.IsNullOrEmpty(CurrentParameters.CharacterString) && whiteList.Contains(StringTable.GetString(262)))
                {
                    filtered = customField + StringTable.GetString(262) + sayi;
                }
                else
                {
                    filtered = customField + StringTable.GetString(42) + sayi;
                }
            }

            // With characterReplace true the result is always title-cased, while with it false this
            // depends on toTitle.
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(filtered);
        }

        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key (carriage return) starts a search; every other key returns at
            // once.
            if (e.KeyChar != '\r')
            {
                return;
            }
            // Null arguments are passed because HandleSearchClick never reads its sender or event
            // arguments.
            HandleSearchClick(null, null);
        }

        private void HandleResizeItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag == null || string.IsNullOrEmpty(Convert.ToString(e.Item.Tag)))
            {
                return;
            }
            ApplyQueryToNote(QueryType.Resize, e.Item.Caption, e.Item.Tag.ToString());
            // Choosing a preset clears the custom size, so the size dialog opens at 0 by 0 after a
            // preset has been used.
            SizeWidth = 0;
            SizeHeight = 0;
        }

        private void HandleColorItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag == null || string.IsNullOrEmpty(Convert.ToString(e.Item.Tag)))
            {
                return;
            }
            ApplyQueryToNote(QueryType.Color, e.Item.Caption, e.Item.Tag.ToString());
        }

        private void HandleTypeItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag == null || string.IsNullOrEmpty(Convert.ToString(e.Item.Tag)))
            {
                return;
            }
            ApplyQueryToNote(QueryType.Type, e.Item.Caption, e.Item.Tag.ToString());
        }

        private void HandleTimeItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag == null || string.IsNullOrEmpty(Convert.ToString(e.Item.Tag)))
            {
                return;
            }
            ApplyQueryToNote(QueryType.Time, e.Item.Caption, e.Item.Tag.ToString());
        }
        #endregion

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal and only if it exists.
            // The base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
