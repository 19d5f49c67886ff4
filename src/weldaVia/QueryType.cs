namespace weldaVia
{
    /// <summary>
    /// The search filter a menu choice sets; ApplyQueryToNote keeps one note section per filter.
    /// None clears the resize, colour and type filters.
    /// </summary>
    public enum QueryType
    {
        None,
        Color,
        Resize,
        Type,
        Time,
        Country
    }

    public static class QueryTypeExtensions
    {
        /// <summary>
        /// The separator of a filter's two values in the note: an exact size of 800 by 600 is
        /// shown as "800x600". Only Resize has two values; the others give "".
        /// </summary>
        public static string ValueSeparator(this QueryType qt)
        {
            return qt == QueryType.Resize ? "x" : string.Empty;
        }
    }
}
