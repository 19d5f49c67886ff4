/*
 * MainForm is a DevExpress form whose fields hold its layout, toolbar and menu controls, and whose
 * code turns user input into search data. GetTextItems reads the search memo into a list of
 * distinct terms and may translate them through CurrentParameters. BuildQueryString joins the
 * resize, color, type and time filter strings and the SizeWidth/SizeHeight pair into one query
 * string. Those filter strings and sizes are plain settable properties that BuildQueryString only
 * reads, so callers must assign them before building the query. ImagesDataTable gives a shared
 * table that is created on first read.
 */
namespace weldaVia
{
    using System;
    using DevExpress.XtraEditors;
    using System.Data;
    using DevExpress.XtraLayout;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Collections;
    using DevExpress.Utils.Frames;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Repository;

    public partial class MainForm : XtraForm
    {
        private int pageIndex;
        private DataTable imagesTable;
        private IContainer components;
        private LayoutControl layoutControl;
        private SimpleButton runButton;
        private LayoutControlGroup rootGroup;
        private LayoutControlGroup optionsGroup;
        private LayoutControlItem searchMemoItem;
        private LayoutControlItem runButtonItem;
        private MemoEdit searchMemo;
        private LayoutControlGroup previewGroup;
        private SplitContainerControl splitContainer;
        private LayoutControlItem splitItem;
        private BarManager barManager;
        private Bar mainBar;
        private BarButtonItem openItem;
        private BarButtonItem exitItem;
        private BarDockControl topDock;
        private BarDockControl bottomDock;
        private BarDockControl leftDock;
        private BarDockControl rightDock;
        private StandaloneBarDockControl standaloneDock;
        private LayoutControlItem statusItem;
        private BarDockControl topDockSecondary;
        private BarDockControl bottomDockSecondary;
        private BarDockControl leftDockSecondary;
        private BarDockControl rightDockSecondary;
        private BarManager secondaryBarManager;
        private Bar secondaryBar;
        private BarSubItem resizeMenu;
        private BarListItem recentFilesList;
        private BarStaticItem statusLabelOne;
        private BarStaticItem statusLabelTwo;
        private BarStaticItem statusLabelThree;
        private BarSubItem editMenu;
        private BarStaticItem editStatusOne;
        private BarStaticItem editStatusTwo;
        private BarStaticItem editStatusThree;
        private BarStaticItem editStatusFour;
        private BarStaticItem editStatusFive;
        private BarStaticItem editStatusSix;
        private BarStaticItem editStatusSeven;
        private BarStaticItem editStatusEight;
        private BarStaticItem editStatusNine;
        private BarSubItem viewMenu;
        private BarStaticItem viewStatusOne;
        private BarStaticItem viewStatusTwo;
        private BarButtonItem viewZoomInItem;
        private BarButtonItem viewZoomOutItem;
        private BarButtonItem viewFitItem;
        private BarSubItem resizeSubMenu;
        private BarButtonItem toolsDownloadItem;
        private BarButtonItem toolsClearItem;
        private BarButtonItem toolsSettingsItem;
        private BarButtonItem toolsHelpItem;
        private BarButtonItem toolsAboutItem;
        private BarButtonItem toolsExtraItemOne;
        private BarButtonItem toolsExtraItemTwo;
        private BarButtonItem toolsExtraItemThree;
        private BarButtonItem toolsExtraItemFour;
        private BarButtonItem toolsExtraItemFive;
        private BarButtonItem toolsExtraItemSix;
        private BarButtonItem toolsExtraItemSeven;
        private BarButtonItem toolsExtraItemEight;
        private BarButtonItem toolsExtraItemNine;
        public NotePanel _Note;
        private LayoutControlItem notesItem;
        private LayoutControlGroup optionsGroupTwo;
        private BarButtonItem helpItem;
        private BarSubItem colorMenu;
        private BarButtonItem helpContentsItem;
        private BarButtonItem helpIndexItem;
        private BarButtonItem helpSearchItem;
        private BarButtonItem helpUpdateItem;
        private BarEditItem countEditItem;
        private RepositoryItemComboBox sizeComboEdit;
        private BarCheckItem sizeCheckItem;
        private BarEditItem optionEditItem;
        private RepositoryItemCheckEdit optionCheckEdit;
        private BarSubItem typeMenu;
        private BarButtonItem windowNewItem;
        private BarButtonItem windowCascadeItem;
        private BarButtonItem windowTileItem;
        private BarButtonItem windowCloseItem;
        private BarButtonItem windowCloseAllItem;
        private BarButtonItem windowExtraItem;
        private BarSubItem timeMenu;
        private BarButtonItem favoriteAddItem;
        private BarButtonItem favoriteRemoveItem;
        private BarButtonItem favoriteExtraItem;
        private BarButtonItem favoriteEditItem;
        private BarButtonItem parametersItem;
        private BarButtonItem favoriteExportItem;
        private BarButtonItem favoriteImportItem;
        private BarButtonItem favoriteClearItem;
        private BarSubItem countryMenu;
        private BarButtonItem debugLogItem;
        private BarButtonItem debugExtraItem;
        private BarButtonItem debugClearLogItem;
        private BarButtonItem debugRefreshItem;
        private BarButtonItem debugResetItem;
        private BarButtonItem debugOptionsItem;
        private BarButtonItem debugInfoItem;
        private BarButtonItem debugExtraItemOne;
        private BarButtonItem debugExtraItemTwo;
        private BarButtonItem debugExtraItemThree;
        private BarButtonItem debugExtraItemFour;
        private BarButtonItem debugExtraItemFive;
        private BarButtonItem debugExtraItemSix;
        private BarButtonItem debugExtraItemSeven;
        private BarButtonItem debugExtraItemEight;
        private BarButtonItem debugExtraItemNine;
        private BarButtonItem debugExtraItemTen;
        private BarButtonItem debugExtraItemEleven;
        private BarButtonItem debugExtraItemTwelve;
        private BarButtonItem debugExtraItemThirteen;
        private BarButtonItem debugExtraItemFourteen;
        private BarButtonItem debugExtraItemFifteen;
        private BarButtonItem debugExtraItemSixteen;
        private BarCheckItem debugCheckItem;
        private BarButtonItem aboutItem;
        private CheckEdit flagCheckEditOne;
        private CheckEdit flagCheckEditTwo;
        private FlowLayoutPanel checkBoxPanel;
        private LayoutControlItem flowItem;
        private BarButtonItem footerItemOne;
        private BarButtonItem footerItemTwo;
        private BarButtonItem footerItemThree;
        private BarButtonItem customSizeItem;
        /// <summary>
        /// These backing fields are hidden from debugger variable windows by the attribute; the
        /// public properties below read and write them with no checks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string imageResizeQuery;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string colorQuery;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string typeQuery;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string timeQuery;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string countryQuery;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GISParameter currentParameters;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int sizeWidth;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int sizeHeight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string stateText;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XtraForm previewForm;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lazily creates the table on the first get, so every later get returns the same instance
        /// until the setter replaces it.
        /// </summary>
        public DataTable ImagesDataTable
        {
            get
            {
                // Assigning null through the setter brings this branch back, so the next get
                // builds a fresh, empty nine-column table and drops the old rows.
                if (imagesTable == null)
                {
                    imagesTable = new DataTable();
                    // Column names come from the resource string table; the types are string for
                    // the first five, bool for the sixth, string for the seventh, int for the
                    // eighth and string for the ninth, so rows must supply values that fit these
                    // types.
                    imagesTable.Columns.Add(ResourceStrings.StringTable.GetString(31202), typeof(string));
                    imagesTable.Columns.Add(ResourceStrings.StringTable.GetString(21268), typeof(string));
                    imagesTable.Columns.Add(ResourceStrings.StringTable.GetString(51798), typeof(string));
                    imagesTable.Columns.Add(ResourceStrings.StringTable.GetString(21278), typeof(string));
                    imagesTable.Columns.Add(ResourceStrings.StringTable.GetString(21294), typeof(string));
                    imagesTable.Columns.Add(ResourceStrings.StringTable.GetString(21250), typeof(bool));
                    imagesTable.Columns.Add(ResourceStrings.StringTable.GetString(21564), typeof(string));
                    imagesTable.Columns.Add(ResourceStrings.StringTable.GetString(61660), typeof(int));
                    imagesTable.Columns.Add(ResourceStrings.StringTable.GetString(61674), typeof(string));
                }
                return imagesTable;
            }
            set
            {
                imagesTable = value;
            }
        }

        /// <summary>
        /// BuildQueryString skips this value when it is null or empty, so clearing it removes the
        /// resize filter from the query.
        /// </summary>
        public string ImageResizeQueryString
        {
            get
            {
                return imageResizeQuery;
            }
            set
            {
                imageResizeQuery = value;
            }
        }

        public string ColorQueryString
        {
            get
            {
                return colorQuery;
            }
            set
            {
                colorQuery = value;
            }
        }

        public string TypeQueryString
        {
            get
            {
                return typeQuery;
            }
            set
            {
                typeQuery = value;
            }
        }

        public string TimeQueryString
        {
            get
            {
                return timeQuery;
            }
            set
            {
                timeQuery = value;
            }
        }

        public string CountryQueryString
        {
            get
            {
                return countryQuery;
            }
            set
            {
                countryQuery = value;
            }
        }

        /// <summary>
        /// GetTextItems reads this as soon as it finds a non-empty term, so it must be set before
        /// the memo holds text, or a NullReferenceException follows.
        /// </summary>
        public GISParameter CurrentParameters
        {
            get
            {
                return currentParameters;
            }
            set
            {
                currentParameters = value;
            }
        }

        /// <summary>
        /// Returns the search terms as strings in input order; several terms are taken only when
        /// the memo contains the resource marker string, otherwise the whole trimmed text is one
        /// term.
        /// </summary>
        private ArrayList GetTextItems()
        {
            ArrayList terms = new ArrayList();
            // The marker test decides the branch, but the split below always uses the '|'
            // character, whatever the marker string holds.
            if (searchMemo.Text.Contains(ResourceStrings.StringTable.GetString(220)))
            {
                // Consecutive separators or a trailing separator give empty pieces; the
                // IsNullOrEmpty check after trimming drops them, and whitespace-only pieces as
                // well.
                string[] pieces = searchMemo.Text.Split('|');
                int n = 0;
                while (n < pieces.Length)
                {
                    string term = pieces[n];
                    term = term.Trim();
                    if (!string.IsNullOrEmpty(term))
                    {
                        // Translation runs before the duplicate check, so two different terms with
                        // the same translation give one entry.
                        if (CurrentParameters.IsMatic && CurrentParameters.IsTranslated && CurrentParameters.TransList != null && CurrentParameters.TransList.Count > 0)
                        {
                            // A new helper is made for each term, and the term is replaced by
                            // whatever Find returns for it against TransList.
                            term = new GISTranslateHelper().Find(term, CurrentParameters.TransList);
                        }
                        // ArrayList.Contains compares strings with Equals, which is
                        // case-sensitive: pieces "a", " a ", "A" give two entries, "a" and "A",
                        // because trimming makes the first two equal.
                        if (!terms.Contains(term))
                        {
                            terms.Add(term);
                        }
                    }
                    n++;
                }
            }
            else if (!string.IsNullOrEmpty(searchMemo.Text.Trim()))
            {
                // With a single term no duplicate check is needed; the same four-part condition
                // decides whether it is translated.
                string term = searchMemo.Text.Trim();
                if (CurrentParameters.IsMatic && CurrentParameters.IsTranslated && CurrentParameters.TransList != null && CurrentParameters.TransList.Count > 0)
                {
                    term = new GISTranslateHelper().Find(term, CurrentParameters.TransList);
                }
                terms.Add(term);
            }
            // A blank or whitespace-only memo gives an empty list, never null.
            return terms;
        }

        /// <summary>
        /// SizeWidth and SizeHeight only take part in the query when both are above zero; zero or
        /// negative values leave the size filter out.
        /// </summary>
        public int SizeWidth
        {
            get
            {
                return sizeWidth;
            }
            set
            {
                sizeWidth = value;
            }
        }

        public int SizeHeight
        {
            get
            {
                return sizeHeight;
            }
            set
            {
                sizeHeight = value;
            }
        }

        /// <summary>
        /// Returns the position of the current EditValue among the combo's items; 100 is returned
        /// instead when the item's editor is not a RepositoryItemComboBox.
        /// </summary>
        private int GetComboSelectedIndex(BarEditItem e)
        {
            RepositoryItemComboBox repositoryItemComboBox = e.Edit as RepositoryItemComboBox;
            if (repositoryItemComboBox == null)
            {
                return 100;
            }
            return repositoryItemComboBox.Items.IndexOf(e.EditValue);
        }

        /// <summary>
        /// Gathers the non-empty filter strings in a fixed order (resize, color, type, time, then
        /// size) and joins them with a separator string from the resource table.
        /// </summary>
        private string BuildQueryString()
        {
            ArrayList filters = new ArrayList();
            string query = string.Empty;
            if (!string.IsNullOrEmpty(ImageResizeQueryString))
            {
                filters.Add(ImageResizeQueryString);
            }
            if (!string.IsNullOrEmpty(ColorQueryString))
            {
                filters.Add(ColorQueryString);
            }
            if (!string.IsNullOrEmpty(TypeQueryString))
            {
                filters.Add(TypeQueryString);
            }
            if (!string.IsNullOrEmpty(TimeQueryString))
            {
                filters.Add(TimeQueryString);
            }
            // Both sizes must be positive, and the size filter adds three entries: a fixed
            // resource string, then a prefix with the width and a prefix with the height; with 800
            // by 600 the last two end in "800" and "600".
            if (SizeHeight > 0 && SizeWidth > 0)
            {
                filters.Add(ResourceStrings.StringTable.GetString(61688));
                filters.Add(ResourceStrings.StringTable.GetString(61704) + SizeWidth);
                filters.Add(ResourceStrings.StringTable.GetString(61718) + SizeHeight);
            }
            if (filters.Count > 0)
            {
                foreach (string filter in filters)
                {
                    // The first filter goes in bare and each later one gets the separator in
                    // front, so filters A, B and C give A + sep + B + sep + C, with no leading or
                    // trailing separator.
                    query += ((query.Length > 0) ? (ResourceStrings.StringTable.GetString(1816) + filter) : filter);
                }
            }
            // With no filter set and no valid size, the result is string.Empty rather than null.
            return query;
        }
    }
}
