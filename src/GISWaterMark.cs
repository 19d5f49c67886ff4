/// <summary>
/// Plain watermark settings with no behavior; opacity, font and color are stored as strings,
/// position as a short.
/// </summary>
public class GISWaterMark
{
    public string WaterMarkText { get; set; }
    public string Opacity { get; set; }
    public string FontString { get; set; }
    public string Color { get; set; }
    public short Position { get; set; }
    public bool FontAutoSize { get; set; }
    public string WPSiteID { get; set; }
    public string WPSite { get; set; }
    public string ID { get; set; }
}
