/*
 * Holds one log record: ID, file name, site and log date.
 */
using System;

public class GISWPLogFileParameter {
    public string ID { get; set; }

    public string FileName { get; set; }

    public string WPSite { get; set; }

    public DateTime LogDate { get; set; }
}
