/// <summary>
/// Holds an integer time together with a site, a site ID and an ID.
/// </summary>
public class GISWPAutomaticTimeParameter {
    public int Time { get; set; }

    public string WPSiteID { get; set; }

    public string WPSite { get; set; }

    public string ID { get; set; }
}
