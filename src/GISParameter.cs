/*
 * Holds the settings for an image download and processing run as settable properties: feature
 * switches, paths, a quality value and per-feature parameter lists or objects. Only the
 * constructor holds logic, turning subfolder search on and filling both paths from
 * FolderManagement.
 */
using System.Collections.Generic;
using weldaVia;

using System.Windows.Forms;

/// <summary>
/// Ana Class Yapısı
/// </summary>
public class GISParameter
{
    public bool NoPreviewDownload { get; set; }
    public bool IncludeSearchSubFolder { get; set; }
    public string DownloadPath { get; set; }
    public string SystemPath { get; set; }
    public bool UniqueImageFolderName { get; set; }
    public bool CharacterReplace { get; set; }
    public string CharacterString { get; set; }
    public bool IsPornografikContent { get; set; }
    public bool IsWatermark { get; set; }
    public bool IsManuelResize { get; set; }
    public bool IsExif { get; set; }
    public bool IsMatic { get; set; }
    public bool IsWP { get; set; }
    public bool IsContentTag { get; set; }
    public bool IsTranslated { get; set; }
    public bool IsMirror { get; set; }
    public bool IsImageQuality { get; set; }
    /// <summary>
    /// No range check happens here, so any bounds must be enforced by whoever sets or reads this
    /// value.
    /// </summary>
    public int ImageQuality { get; set; }
    public bool IsImagePreviewReal { get; set; }
    public bool IsAdvancedImage { get; set; }
    public bool IsAutoTime { get; set; }
    public bool IsImageNameLetter { get; set; }
    /// <summary>
    /// The constructor does not create these lists and objects, so they stay null until assigned
    /// and callers must check before use.
    /// </summary>
    public List<GISWaterMark> WaterMarks { get; set; }
    public List<GISExifParameter> Exifs { get; set; }
    public GISResizeParameter Resize { get; set; }
    public List<GISTranslateParameter> TransList { get; set; }
    public List<GISWPSiteParameter> WPSites { get; set; }
    public GISAdvImageSettingParameter AdvImage { get; set; }
    public List<GISWPAutomaticTimeParameter> WPAutoTimes { get; set; }

    public GISParameter()
    {
        this.IncludeSearchSubFolder = true;
        // Both paths are copied once at construction, so later changes to what FolderManagement
        // returns do not reach an existing instance.
        this.DownloadPath = FolderManagement.GetRegistryCurrentPath();
        this.SystemPath = FolderManagement.GetRegistrySystemPath();
    }
}
