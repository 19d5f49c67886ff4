/*
 * Holds six settable string properties as a plain data carrier with no validation or behavior, so
 * each stays null until assigned.
 */
using System.Xml.Serialization;
using System.Net.Mail;
using System.Web;

using HtmlAgilityPack;
using Microsoft.VisualBasic;


namespace rentadex
{
    //==============================================
    // Parameter Class
    //==============================================
    public class GISContentTagParameter
    {
        public string Title { get; set; }
        public string Tag { get; set; }
        public string AutoDescription { get; set; }
        /// <summary>
        /// Nothing here keeps WPSiteID and WPSite consistent with each other.
        /// </summary>
        public string WPSiteID { get; set; }
        public string WPSite { get; set; }
        public string ID { get; set; }
    }

}
