/*
 * Static helpers used by the forms. One builds a machine fingerprint for licensing by querying
 * WMI, one turns a list of site parameters into a two-column DataTable for binding, and one fills
 * placeholders in a text with values from AppConfig. They share no state of their own, but
 * ReplaceString depends on AppConfig being filled in first.
 */
using DevExpress.Utils.Serializing;
using JoeBlogs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace weldaVia
{
    public class Tools
    {
        /// <summary>
        /// Tries three WMI sources in order and returns the hash of the first property value found.
        /// It tries a per-object related query first, then a single fallback query, then a direct
        /// object read. An empty string comes back when a query path completes without finding a
        /// row.
        /// </summary>
        public static string GetLicenceKey()
        {
            string filterValue;
            ManagementObjectCollection.ManagementObjectEnumerator diskEnumerator;
            ManagementBaseObject disk;
            ManagementObjectCollection.ManagementObjectEnumerator relatedEnumerator;
            bool found;
            try
            {
                filterValue = ResourceStrings.StringTable.GetString(31842);
                ManagementObjectCollection.ManagementObjectEnumerator fallbackEnumerator;
                diskEnumerator = new ManagementObjectSearcher(ResourceStrings.StringTable.GetString(31850) + filterValue + ResourceStrings.StringTable.GetString(31942)).Get().GetEnumerator();
                try
                {
                    while (diskEnumerator.MoveNext())
                    {
                        disk = diskEnumerator.Current;
                        // The related query is built around a property of the current object. Only
                        // its first match is used and the method returns at once, so later objects
                        // are never examined.
                        relatedEnumerator = new ManagementObjectSearcher(ResourceStrings.StringTable.GetString(32046) + disk[ResourceStrings.StringTable.GetString(32142)] + ResourceStrings.StringTable.GetString(32162)).Get().GetEnumerator();
                        try
                        {
                            found = relatedEnumerator.MoveNext();
                            if (found)
                            {
                                // Returning here still runs both finally blocks, so both
                                // enumerators are disposed.
                                return FingerPrint.GetHash(relatedEnumerator.Current[ResourceStrings.StringTable.GetString(32270)].ToString());
                            }
                        }
                        finally
                        {
                            if (relatedEnumerator != null)
                            {
                                relatedEnumerator.Dispose();
                            }
                        }
                    }
                }
                finally
                {
                    if (diskEnumerator != null)
                    {
                        diskEnumerator.Dispose();
                    }
                }
                // Reached only when no object in the first query had a related row.
                fallbackEnumerator = new ManagementObjectSearcher(ResourceStrings.StringTable.GetString(32298)).Get().GetEnumerator();
                try
                {
                    bool fallbackFound = fallbackEnumerator.MoveNext();
                    if (fallbackFound)
                    {
                        return FingerPrint.GetHash(fallbackEnumerator.Current[ResourceStrings.StringTable.GetString(32270)].ToString());
                    }
                }
                finally
                {
                    if (fallbackEnumerator != null)
                    {
                        fallbackEnumerator.Dispose();
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the first path, including one from the fallback query, lands
                // here, and that same fallback query is tried once more.
                try
                {
                    ManagementObjectCollection.ManagementObjectEnumerator retryEnumerator = new ManagementObjectSearcher(ResourceStrings.StringTable.GetString(32298)).Get().GetEnumerator();
                    try
                    {
                        bool retryFound = retryEnumerator.MoveNext();
                        if (retryFound)
                        {
                            return FingerPrint.GetHash(retryEnumerator.Current[ResourceStrings.StringTable.GetString(32270)].ToString());
                        }
                    }
                    finally
                    {
                        if (retryEnumerator != null)
                        {
                            retryEnumerator.Dispose();
                        }
                    }
                }
                catch (Exception)
                {
                    // Last resort: reads one property from a single management object. An
                    // exception here is not caught and propagates to the caller.
                    ManagementObject managementObject = new ManagementObject(ResourceStrings.StringTable.GetString(72272));
                    managementObject.Get();
                    string serial = managementObject[ResourceStrings.StringTable.GetString(72338)].ToString();
                    managementObject.Dispose();
                    return FingerPrint.GetHash(serial);
                }
            }
            return "";
        }

        public static DataTable GetWPSiteDataTable(List<GISWPSiteParameter> Sites_)
        {
            DataTable table;
            IEnumerator enumerator;
            GISWPSiteParameter site;
            DataRow row;
            DataTable result;
            // Null or empty input yields null rather than an empty table, so callers must check
            // before binding.
            if (Sites_ == null || Sites_.Count <= 0)
            {
                result = null;
            }
            else
            {
                table = new DataTable();
                // Column names come from the resource table and are reused below as row keys, so
                // the two lookups must match.
                table.Columns.Add(ResourceStrings.StringTable.GetString(36408));
                table.Columns.Add(ResourceStrings.StringTable.GetString(36416));
                enumerator = Sites_.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        site = (GISWPSiteParameter)enumerator.Current;
                        row = table.NewRow();
                        row[ResourceStrings.StringTable.GetString(36408)] = site.ID;
                        row[ResourceStrings.StringTable.GetString(36416)] = site.WPSite;
                        table.Rows.Add(row);
                    }
                }
                finally
                {
                    ((IDisposable)enumerator).Dispose();
                }
                result = table;
            }
            return result;
        }

        public static string ReplaceString(string Text_)
        {
            // Replacements run in sequence on the result of the previous step. A value inserted
            // earlier, such as a title that itself contains another placeholder, is therefore
            // replaced by a later step. A null Text_ throws NullReferenceException.
            Text_ = Text_.Replace(ResourceStrings.StringTable.GetString(72378), AppConfig.PostTitle);
            string datePlaceholder = ResourceStrings.StringTable.GetString(72396);
            DateTime runDate = AppConfig.GetRunDate();
            // DateTime.ToString() uses the current culture, which Main sets on the UI thread, so
            // the date text follows that culture. Before SetRunDate is called, it prints
            // DateTime.MinValue.
            Text_ = Text_.Replace(datePlaceholder, runDate.ToString());
            Text_ = Text_.Replace(ResourceStrings.StringTable.GetString(72412), AppConfig.PostCategories);
            Text_ = Text_.Replace(ResourceStrings.StringTable.GetString(72436), AppConfig.SearchKeyword);
            return Text_;
        }
    }
}
