namespace weldaVia
{
    /// <summary>
    /// The caption of the post composer's message boxes: the program's message title.
    /// </summary>
    public static class ClassPublic
    {
        public static readonly string DEF_CAPTION = AppConfig.DefaultMessageTitle;
    }
}
