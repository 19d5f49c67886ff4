/// <summary>
/// Holds one site record for GISWPSiteteHelper, including its credentials and image re-sending
/// flag.
/// </summary>
public class GISWPSiteParameter {
    public string ID { get; set; }

    public string WPSite { get; set; }

    public string WPUsername { get; set; }

    public string WPPassword { get; set; }

    public bool WPIsImageNotReSending { get; set; }

    public string ServerDateFileName { get; set; }
}
