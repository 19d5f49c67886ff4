namespace weldaVia
{
    /// <summary>
    /// The site's XML-RPC address, appended to the site address as the other WordPress calls do.
    /// </summary>
    public static class ClassDemo
    {
        public const string DEF_WP_XMLRPC = "/xmlrpc.php";
    }
}
