/// <summary>
/// Holds the target width and height and the ManuelResizeDeleteImage flag.
/// </summary>
public class GISResizeParameter
{
    public int ResizeWidth { get; set; }

    public int ResizeHeight { get; set; }

    public bool ManuelResizeDeleteImage { get; set; }
}
