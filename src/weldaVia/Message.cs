/*
 * Carries the result of one operation: an error flag, a URL, an original URL and a description. It
 * picks a heading text from the resource table according to the flag.
 */
using System.Text;

namespace weldaVia
{
    public class Message
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so only the properties appear when an
        /// instance is inspected.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isError;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string url;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string description;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string orjinalUrl;
        public bool IsError
        {
            get
            {
                return isError;
            }
            set
            {
                isError = value;
            }
        }
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        public string OrjinalUrl
        {
            get
            {
                return orjinalUrl;
            }
            set
            {
                orjinalUrl = value;
            }
        }
        /// <summary>
        /// Derived from IsError only, so it switches between two fixed resource strings and never
        /// includes Url, OrjinalUrl or Description. Because it is computed on each read, changing
        /// IsError after construction changes the text returned next time.
        /// </summary>
        public string MessageText
        {
            get
            {
                string text;
                if (IsError)
                {
                    text = ResourceStrings.StringTable.GetString(72202);
                }
                else
                {
                    text = ResourceStrings.StringTable.GetString(72218);
                }
                return text;
            }
        }
    }
}
