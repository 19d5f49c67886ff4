/*
 * Runs an image search for each keyword from GetTextItems in a hidden WebBrowser, parses the
 * results page with HtmlAgilityPack and turns the result nodes into rows of the shared
 * ImagesDataTable. LoadImages drives the run. For each keyword it builds the URL with
 * BuildCountryUrl and scrolls the page, using WaitTillLoad, until enough nodes are found or the
 * count stops growing. It then passes the page to AddImageRows, which adds the rows and a check
 * box for the keyword. ShowPreviews ends the run by starting the download directly or by building
 * preview controls. OnImageCheckChanged and SyncCheckState keep the keyword check boxes and the
 * preview check boxes in step, matching them by the SearchKeywords value.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using HtmlAgilityPack;

namespace weldaVia
{
	public partial class MainForm : DevExpress.XtraEditors.XtraForm
	{
		public string SRC { get; set; }
		
		/// <summary>
		/// Picks the search URL for an already URL-encoded keyword. The else-if chain tests
		/// CountryQueryString against table entries in order, and the first entry it contains wins,
		/// so an earlier entry shadows a later one that contains it. A null or empty
		/// CountryQueryString, or one that matches no entry, keeps the default URL.
		/// </summary>
		private string BuildCountryUrl(string text)
		{
			string url = ResourceStrings.StringTable.WB3QzrFWRy(61732) + text;
			
			if (!string.IsNullOrEmpty(CountryQueryString)) {
				if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(61644))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(61806) + text + ResourceStrings.StringTable.WB3QzrFWRy(61878);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(61894))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(61908) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(61990))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62008) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62078))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62126) + text + ResourceStrings.StringTable.WB3QzrFWRy(62190);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62206))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62230) + text + ResourceStrings.StringTable.WB3QzrFWRy(62190);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62294))) {
					// This branch alone appends no suffix after the keyword.
					url = ResourceStrings.StringTable.WB3QzrFWRy(62322) + text;
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62386))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62400) + text + ResourceStrings.StringTable.WB3QzrFWRy(62472);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62494))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62510) + text + ResourceStrings.StringTable.WB3QzrFWRy(62574);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62590))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62604) + text + ResourceStrings.StringTable.WB3QzrFWRy(62674);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62690))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62704) + text + ResourceStrings.StringTable.WB3QzrFWRy(62768);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62784))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62800) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62872))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62888) + text + ResourceStrings.StringTable.WB3QzrFWRy(62952);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(62968))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(62986) + text + ResourceStrings.StringTable.WB3QzrFWRy(63050);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(63066))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(63092) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(63156))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(63178) + text + ResourceStrings.StringTable.WB3QzrFWRy(62768);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(63250))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(63268) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(63340))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(63358) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(63422))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(63442) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(63506))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(63524) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(63588))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(63606) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				} else if (CountryQueryString.Contains(ResourceStrings.StringTable.WB3QzrFWRy(63670))) {
					url = ResourceStrings.StringTable.WB3QzrFWRy(63686) + text + ResourceStrings.StringTable.WB3QzrFWRy(61974);
				}
			}
			
			return url;
		}
		
		private void LoadImages()
		{
			// The description must be set before ShowForm so the wait form shows it from its first
			// frame.
			wfWait.Desc = "жде";
			DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(wfWait), true, true, false);
			// The form is disabled because the DoEvents loops below pump messages, and user clicks
			// would otherwise run while a search is still in progress.
			this.Enabled = false;
			
			// The last search's previews and keyword boxes are disposed, which frees their handles.
			foreach (System.Windows.Forms.Control control in splitContainer.Panel2.Controls.Cast<System.Windows.Forms.Control>().ToArray()) {
				control.Dispose();
			}
			splitContainer.Panel2.Controls.Clear();
			// The preview area stays hidden until ShowPreviews has added new controls to it.
			this.flowItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			
			foreach (System.Windows.Forms.Control control in checkBoxPanel.Controls.Cast<System.Windows.Forms.Control>().ToArray()) {
				control.Dispose();
			}
			checkBoxPanel.Controls.Clear();
			
			
			foreach (string item in GetTextItems()) {
				
				// The URL has four parts: the country-based base, an optional part when
				// IsPornografikContent is set, a fixed part, and a part for BuildQueryString that
				// is prefixed by a table string and is added only when the query string is
				// non-empty.
				var searchUrl = string.Concat(BuildCountryUrl(HttpUtility.UrlEncode(item)),
				                           CurrentParameters.IsPornografikContent ? ResourceStrings.StringTable.WB3QzrFWRy(63818) : "",
				                           ResourceStrings.StringTable.WB3QzrFWRy(63846),
				                           string.IsNullOrEmpty(BuildQueryString()) ? "" : ResourceStrings.StringTable.WB3QzrFWRy(63890) + BuildQueryString());
				
				// Each keyword gets its own browser. Suppressing script errors keeps the page's
				// script dialogs from halting the loop.
				System.Windows.Forms.WebBrowser wb = new System.Windows.Forms.WebBrowser();
				wb.ScrollBarsEnabled = false;
				wb.ScriptErrorsSuppressed = true;
				
				wb.Navigate(searchUrl);
				
				// Document and then Body are polled with no time limit, so a page that never
				// yields a body keeps the run in this loop.
				while (wb.Document == null) {
					System.Windows.Forms.Application.DoEvents();
				}
				while (wb.Document.Body == null) {
					System.Windows.Forms.Application.DoEvents();
				}
				
				// Body exists before loading ends, so WaitTillLoad is needed to read the finished
				// page rather than a partial one.
				WaitTillLoad(wb);
				var bodyHtml = wb.Document.Body.InnerHtml;
				
				HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
				doc.LoadHtml(bodyHtml);
				
				var ExactIn = doc.DocumentNode.SelectNodes("//div[@class='rg_meta']");
				var BeforeNodeCount = 0;
				
				
				// Each selector is tried only when the one before it matched nothing. If all four
				// fail, the whole run stops with an exception, which HandleSearchClick catches: it
				// closes the wait form, enables the form again and shows the message.
				if (ExactIn == null) {
				
					ExactIn = doc.DocumentNode.SelectNodes("//div[@jsname='Q4LuWd']");
					
					if (ExactIn == null) {
				
						ExactIn = doc.DocumentNode.SelectNodes("//div[@data-ri='0']");
						if (ExactIn == null) {
							ExactIn = doc.DocumentNode.SelectNodes("//div[@class='rg_bx rg_di rg_el ivg-i']");
						} if (ExactIn == null) {
					
							throw new Exception("Click next button.");
						}
					}
				}
				

				
				
				// Scrolling repeats while fewer nodes than countEditItem are found and the last
				// pass changed the count. With a target of 50 and counts of 20, 40, 40, the third
				// pass stops the loop because the count did not grow.
				while (ExactIn.Count < Convert.ToInt32(countEditItem.EditValue) && (BeforeNodeCount != ExactIn.Count)) {
					
					BeforeNodeCount = ExactIn.Count;
					
					// Only the first input of type button starts a scroll and reparse, and the
					// break ends the element scan. A failure on one element is shown to the user
					// and the scan moves on to the next element.
					foreach (HtmlElement elm in wb.Document.GetElementsByTagName("input")) {
						try {
							if (elm.GetAttribute("type") == "button") {
								// Scrolling to the full body height makes the page load more
								// results. WaitTillLoad waits for that load before the body is
								// parsed again.
								wb.Document.Window.ScrollTo(0, wb.Document.Body.ScrollRectangle.Height);
								WaitTillLoad(wb);
								doc.LoadHtml(wb.Document.Body.InnerHtml);
								 // The selectors are tried again in the same order as the first
								 // parse, because the page layout may have changed after the
								 // scroll.
								 ExactIn = doc.DocumentNode.SelectNodes("//div[@class='rg_meta']");
								if (ExactIn == null) {
									ExactIn = doc.DocumentNode.SelectNodes("//div[@jsname='Q4LuWd']");
								}if (ExactIn == null) {
									ExactIn = doc.DocumentNode.SelectNodes("//div[@data-ri='0']");
								}
								if (ExactIn == null) {
									ExactIn = doc.DocumentNode.SelectNodes("//div[@class='rg_bx rg_di rg_el ivg-i']");
								}
								break;
							}
						} catch (Exception ex) {
							MessageBox.Show(ex.Message);
						}
					}
				}
				
				// The page is read; the browser is disposed before the next keyword makes its own.
				wb.Dispose();
				// Rows are added only after the browser is disposed; from here on only the parsed
				// doc and the node list are used.
				AddImageRows(doc, ExactIn, item);
			
			}

			// ShowPreviews runs once, after every keyword has been handled, and it closes the wait
			// form that was opened above.
			ShowPreviews();
		}

		/// <summary>
		/// The part of a search after its results page: one row per result node for the keyword
		/// item, at most the count chosen in countEditItem, then the keyword's check box.
		/// </summary>
		private void AddImageRows(HtmlAgilityPack.HtmlDocument doc, HtmlAgilityPack.HtmlNodeCollection ExactIn, string item)
		{
				var keyword = item;

				// Count is the 1-based position of the row within this keyword. The loop stops
				// once Count reaches the countEditItem value, so a value of 3 gives rows 1, 2 and
				// 3 even when more nodes were found.
				var Count = 1;
				
				foreach (var jNode in ExactIn) {
					
					if (ImagesDataTable == null) {
						ImagesDataTable = new DataTable();
					}
					
					var dr = ImagesDataTable.NewRow();
					dr["RowID"] = Guid.NewGuid().ToString();
					// The data-tbnid attribute is preferred, and data-src is used only when the
					// node has no data-tbnid.
					dr["ImageSourceURL"] = jNode.Attributes["data-tbnid"] == null ? jNode.GetAttributeValue("data-src", null) : jNode.GetAttributeValue("data-tbnid", null);
					// The download link is read from the href of the node's grandparent.
					dr["DownloadPath"] = jNode.ParentNode.ParentNode.GetAttributeValue("href", null);
					dr["PreviewImage"] = ExtractSourceUrl(doc, "data-src");
					dr["Download"] = true;
					
					// The file name comes from the first div with class KHxj8b in the parent's
					// HTML. If there is no such div, or parsing throws, the parent's own text is
					// used instead.
					if (jNode != null && jNode.ParentNode != null && !string.IsNullOrEmpty(jNode.ParentNode.InnerText)) {
						string caption = "";
						try {
							HtmlAgilityPack.HtmlDocument parentDoc = new HtmlAgilityPack.HtmlDocument();
							parentDoc.LoadHtml(jNode.ParentNode.InnerHtml);
							var nodes = parentDoc.DocumentNode.SelectNodes("//div[@class='KHxj8b']");
							if (nodes != null && nodes.Count > 0) {
								// Only the text before the first '-' is kept, so "Red car - site"
								// becomes "Red car".
								caption = nodes[0].InnerText.Split('-')[0].Trim();
							}
						} catch {
							
						}
						string autoFileName;
						if (string.IsNullOrEmpty(caption)) {
							autoFileName = jNode.ParentNode.InnerText.Split('-')[0].Trim();
						} else {
							autoFileName = caption;
						}
						// Apostrophes become spaces, so "Bob's car" is stored as "Bob s car".
						dr["AutoFileName"] = autoFileName.Replace("'", " ");
					}
					
					if (CurrentParameters.IsMatic && CurrentParameters.IsTranslated && CurrentParameters.TransList != null && CurrentParameters.TransList.Count > 0) {
						// When translation is active, keyword becomes the translated word. It is then
						// written to SearchKeywords and used for the checkbox Tag and caption below,
						// so those three stay equal.
						keyword = new GISTranslateHelper().Find(item, CurrentParameters.TransList);
					}
					dr["SearchKeywords"] = keyword;
					
					
					dr["RowNumber"] = Count;
					
					ImagesDataTable.Rows.Add(dr);
					
					
					// Rows past the countEditItem value are never added, even when the scroll loop
					// collected more nodes.
					if (Count != Convert.ToInt32(countEditItem.EditValue)) {
						Count++;
					} else {
						break;
					}
					
				}
				
				// One check box is made per keyword, and it carries the translated keyword when
				// translation was applied.
				var keywordCheck = new CheckEdit();
				keywordCheck.Properties.Caption = keyword;
				keywordCheck.Properties.Appearance.Font = new Font("Tahoma", 8.25f,
				                                         System.Drawing.FontStyle.Bold
				                                         | System.Drawing.FontStyle.Underline);
				keywordCheck.Tag = keyword;
				// The handler is attached before Checked is set to true, so the change fires
				// OnImageCheckChanged at once and syncs the preview check boxes for this keyword.
				keywordCheck.CheckedChanged += new EventHandler(OnImageCheckChanged);
				keywordCheck.Checked = true;
				keywordCheck.Cursor = Cursors.Hand;
				checkBoxPanel.Controls.Add(keywordCheck);
		}

		/// <summary>
		/// Ends a search: with NoPreviewDownload the rows go straight to the download, otherwise
		/// they are shown as previews in rows of five.
		/// </summary>
		private void ShowPreviews()
		{
			wfWait.Desc = string.Empty;
			DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
			
			if (CurrentParameters.NoPreviewDownload) {
				this.Enabled = true;
				// With previews turned off, the form is enabled first and the download handler is
				// then called directly with null arguments.
				HandleSearchItemClick(null, null);
			} else {
			
				wfWait.Desc = "Önizleme tabloları oluşturuluyor lütfen bekleyiniz...";
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(wfWait), true, true, false);
				
				var tables = SplitDataTables(ImagesDataTable);
				
				if (tables != null && tables.Count > 0) {
					// The row controls are added from the last table to the first.
					for (int i = tables.Count - 1; i >= 0; i--) {
						var rowsControl = CreateRowsControl(tables[i]);
						if (rowsControl != null) {
							splitContainer.Panel2.Controls.Add(rowsControl);
						}
					}
					// The preview area is shown only if at least one table was produced.
					this.flowItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				
				wfWait.Desc = string.Empty;
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
				this.Enabled = true;
			}
		}
		
		private void OnImageCheckChanged(object sender, EventArgs e)
		{
			foreach (DataRow dr in ImagesDataTable.Rows) {
				// Rows are matched to the checkbox by comparing SearchKeywords with its Tag. This
				// works only while both come from the same keyword value.
				if (Convert.ToString(dr["SearchKeywords"]) == (sender as CheckEdit).Tag.ToString()) {
					dr["Download"] = (sender as CheckEdit).Checked;
					
					// SyncCheckState is called once for each matching row, so the full control
					// tree is walked again for every row of the keyword.
					SyncCheckState(splitContainer.Panel2, Convert.ToString(dr["SearchKeywords"]), sender as CheckEdit);
					
				}
			}
		}
		
		/// <summary>
		/// Walks the whole control tree below the given control depth-first. It sets every
		/// CheckEdit whose NullText equals TagName to the sender's state. The return value is
		/// always null.
		/// </summary>
		private System.Windows.Forms.Control SyncCheckState(System.Windows.Forms.Control control, string TagName, CheckEdit sender)
		{
			foreach (System.Windows.Forms.Control item in control.Controls) {
				if (item is CheckEdit && (item as CheckEdit).Properties.NullText == TagName) {
					(item as CheckEdit).Checked = sender.Checked;
				}
				// The recursion goes into every child, matched or not, because the preview check
				// boxes can sit inside nested containers.
				SyncCheckState(item, TagName, sender);
				
			}
			return null;
		}
		
		
		
		/// <summary>
		/// Waits in two phases. The first loop spins while the state is Complete and ends once the
		/// browser leaves Complete, which happens when a new load starts after a scroll. The second
		/// loop then spins until the state is Complete again.
		/// </summary>
		public static void WaitTillLoad(System.Windows.Forms.WebBrowser WebBrowser_)
		{
			// Each loop is capped at about 500,000 iterations of DoEvents, so the wait ends even
			// if the expected state never comes.
			int maxIterTime = 500000;
			int iterTime = 0;
			while (true) {
				System.Windows.Forms.WebBrowserReadyState webBrowserReadyState = WebBrowser_.ReadyState;
				System.Windows.Forms.Application.DoEvents();
				if (iterTime <= maxIterTime && webBrowserReadyState != System.Windows.Forms.WebBrowserReadyState.Uninitialized && webBrowserReadyState != System.Windows.Forms.WebBrowserReadyState.Loading && webBrowserReadyState != System.Windows.Forms.WebBrowserReadyState.Interactive) {
					iterTime++;
				} else {
					break;
				}
			}
			iterTime = 0;
			System.Windows.Forms.WebBrowserReadyState readyState;
			// A page that is already Complete passes this loop at once. The cap of the first loop
			// is what limits the wait when no new load starts.
			do {
				readyState = WebBrowser_.ReadyState;
				System.Windows.Forms.Application.DoEvents();
				if (readyState != System.Windows.Forms.WebBrowserReadyState.Complete) {
					iterTime++;
				} else {
					break;
				}
			} while (iterTime <= maxIterTime);
		}
	}
}
