/// <summary>
/// Plain data holder for one set of image metadata text fields, a short rating and site
/// identifiers, with no behavior of its own.
/// </summary>
public class GISExifParameter
{
    public string ExDocumentTitle { get; set; }
    public string ExAuthor { get; set; }
    public string ExComment { get; set; }
    public string ExKeywords { get; set; }
    public string ExCopyright { get; set; }
    public string ExSubject { get; set; }
    public short ExRating { get; set; }
    public string WPSiteID { get; set; }
    public string WPSite { get; set; }
    public string ID { get; set; }
}
