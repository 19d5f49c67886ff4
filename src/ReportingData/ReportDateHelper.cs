/*
 * Static helper for the reporting code: it holds settings and counters in shared static fields,
 * runs SQL statements and a scalar query through clsDataStore.Access keyed by
 * GlobalState.SharedState.SharedCounter, generates random codes, and computes report date ranges.
 * The range methods hand their results back through ref parameters and build most dates as text
 * from string-table pieces, which Conversions.ToDate then parses. Except GetRandomCode, every
 * method catches its own exceptions, shows them in a critical message box and carries on, so
 * callers get defaults or partly assigned results rather than an exception.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using ProjectData = Microsoft.VisualBasic.CompilerServices.ProjectData;
using Conversions = Microsoft.VisualBasic.CompilerServices.Conversions;
using VBMath = Microsoft.VisualBasic.VBMath;
using System.Runtime.CompilerServices;

namespace ReportingData
{
    internal sealed class ReportDateHelper
    {
        public static long LastRunTicks;

        public static string ReportTitle;

        public static long TotalCount;

        public static object CachedValue;

        public static long StartCount;

        public static long EndCount;

        public static bool IsLoaded;

        /// <summary>
        /// Starts at 50, with RetryDelaySeconds at 5 and IsEnabled true, from the static
        /// constructor; the other fields keep their type defaults until something assigns them.
        /// </summary>
        public static int RetryLimit;

        public static int RetryDelaySeconds;

        public static bool IsEnabled;

        public static bool IsVerbose;

        public static string FooterText;

        public static string HeaderText;

        public static long ErrorCount;

        public static string StatusText { get; set; }

        /// <summary>
        /// The database in use (3: SQL Server) and its provider (4); read by the SQL helpers to
        /// pick the dialect.
        /// </summary>
        public static long DbRdbmsType;

        public static long DbProviderType;

        /// <summary>
        /// Licence level 0 to 5, set from the licence type by AppStartup2.LoadLicenseType and read
        /// by the login.
        /// </summary>
        public static long LicenseLevel;

        /// <summary>
        /// Access, licence and activation modes read by the login and the main window; nothing in
        /// the program sets them, so they keep their default of 0.
        /// </summary>
        public static long AccessMode;

        public static long LicenseMode;

        public static long ActivationMode;

        public static void RunUpdateStatement()
        {
            try
            {
                // The statement is plain concatenation, so the phone text goes through
                // EscapeSqlText first, while the counter is a number turned to text by
                // Conversions.ToString.
                string sqlstm = ResourceStrings.StringTable.GetString(30242) + EscapeSqlText(ImageDownloader.AppStartup2.
                    SupportPhone) + ResourceStrings.StringTable.GetString(30314) + Conversions.ToString(GlobalState.SharedState.SharedCounter);
                clsDataStore.Access.UpdateStatement(sqlstm);
            }
            catch (Exception ex)
            {
                // A failed statement is reported and swallowed; the caller cannot tell whether the
                // update ran.
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value cannot end a quoted SQL literal early, for
        /// example O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            string text = Conversions.ToString(value);
            // Null text is returned as is, and concatenating it into the statement adds nothing.
            if (text == null)
            {
                return text;
            }
            return text.Replace("'", "''");
        }

        public static string GetRandomCode()
        {
            string tut = "";
            try
            {
                // Always asks for 10 characters; unlike the other methods, a failure here is
                // recorded and rethrown to the caller instead of shown in a message box.
                tut = GenerateRandomString(10L);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw ex;
            }

            return tut;
        }

        public static void UpdateCurrentRecord()
        {
            try
            {
                string sqlstm = "";
                // The statement ends with the shared counter, which selects the record it applies
                // to.
                sqlstm = ResourceStrings.StringTable.GetString(30350) + Conversions.ToString(GlobalState.SharedState.
                    SharedCounter);
                clsDataStore.Access.UpdateStatement(sqlstm);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }

        public static object GetFieldValue()
        {
            string tut = "";
            try
            {
                // The query ends with the shared counter, and its middle part comes from
                // ClsFieldParser.FieldIsNull given a string-table entry and an empty default.
                string sqlstm = ResourceStrings.StringTable.GetString(30454) +
                    ClsFieldParser.FieldIsNull(ResourceStrings.StringTable.GetString(8800), "") +
                    ResourceStrings.StringTable.GetString(30472) + Conversions.ToString(GlobalState.SharedState.
                    SharedCounter);
                // The scalar result is turned into text; if the query fails, the method returns
                // the empty string it started with.
                tut = Conversions.ToString(clsDataStore.Access.GetSingleValue(sqlstm));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }

            return tut;
        }

        private static string GenerateRandomString(long length)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            System.Random random = new System.Random();
            // The loop runs from 0 to length - 1 inclusive, so a length of 0 gives -1 and an empty
            // result, and a length too large for int throws OverflowException from the checked
            // cast.
            int lastIndex = checked((int)(length - 1L));

            for (int index = 0; index <= lastIndex; index = checked(index + 1))
            {
                // Each position flips a coin between a digit and an upper-case letter, so a code
                // of 10 might read 4K7QX02B9M.
                if (random.Next(0, 2) == 0)
                {
                    // Next(0, 10) excludes its upper bound, so digits run 0 to 9.
                    stringBuilder.Append(random.Next(0, 10));
                }
                else
                {
                    // Next(65, 91) excludes 91, so letters run from A to Z.
                    stringBuilder.Append(Strings.Chr(random.Next(65, 91)));
                }
            }

            VBMath.Randomize();
            return stringBuilder.ToString();
        }

        public static void GetCurrentWeekRange(ref System.DateTime StartDate, ref System.DateTime endDate)
        {
            try
            {
                // With Sunday as the first day, Weekday returns 1 for Sunday up to 7 for Saturday;
                // minus one gives the days back to Sunday, so on a Wednesday it is 4 - 1 = 3 and
                // the range is Sunday to Saturday.
                long daysSinceSunday = DateAndTime.Weekday(DateAndTime.Today, FirstDayOfWeek.Sunday);
                daysSinceSunday = checked(daysSinceSunday - 1L);
                StartDate = DateAndTime.Today.AddDays(checked(-daysSinceSunday));
                endDate = StartDate.AddDays(6.0);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }

        public static void GetPreviousWeekRange(ref System.DateTime StartDate, ref System.DateTime endDate)
        {
            try
            {
                long daysSinceSunday = DateAndTime.Weekday(DateAndTime.Today, FirstDayOfWeek.Sunday);
                daysSinceSunday = checked(daysSinceSunday - 1L);
                // The same Sunday as the current week, moved back seven days; the end is six days
                // after that start, the Saturday before this week's Sunday.
                StartDate = DateAndTime.Today.AddDays(checked(-daysSinceSunday)).AddDays(-7.0);
                endDate = StartDate.AddDays(6.0);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }

        public static void GetCurrentMonthRange(ref System.DateTime StartDate, ref System.DateTime endDate)
        {
            try
            {
                // Month and year are read from Today in two separate calls, so a run across
                // midnight at a month's end could pair them from different days.
                long month = DateAndTime.Today.Month;
                long year = DateAndTime.Today.Year;
                object dateText = Conversions.ToString(year) + ResourceStrings.StringTable.GetString(190) + Conversions.ToString(month) + ResourceStrings.StringTable.GetString(30526);
                // StartDate is assigned before the end date is built, so if the second parse fails
                // the caller keeps a new start and an unchanged end.
                StartDate = Conversions.ToDate(dateText);
                // DaysInMonth handles leap years, for example February 2024 gives 29 and February
                // 2023 gives 28; that number is appended after the month in the end date text.
                long lastDay = checked(DateTime.DaysInMonth((int)year, (int)month));
                dateText = Conversions.ToString(year) + ResourceStrings.StringTable.GetString(190) + Conversions.ToString(month) + ResourceStrings.StringTable.GetString(190) + Conversions.ToString(lastDay);
                endDate = Conversions.ToDate(dateText);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }

        public static void GetPreviousMonthRange(ref System.DateTime StartDate, ref System.DateTime endDate)
        {
            try
            {
                // Year and month both come from the shifted date, so in January 2025 the range is
                // built from December 2024 rather than month 0 of 2025.
                System.DateTime dateTime = DateAndTime.Today.AddMonths(-1);
                long month = dateTime.Month;
                long year = dateTime.Year;

                StartDate = Conversions.ToDate(Conversions.ToString(year) + ResourceStrings.StringTable.GetString(190) + Conversions.ToString(month) + ResourceStrings.StringTable.GetString(30526));
                long lastDay = checked(DateTime.DaysInMonth((int)year, (int)month));

                endDate = Conversions.ToDate(Conversions.ToString(year) + ResourceStrings.StringTable.GetString(190) + Conversions.ToString(month) + ResourceStrings.StringTable.GetString(190) + Conversions.ToString(lastDay));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }

        public static void GetCurrentYearRange(ref System.DateTime StartDate, ref System.DateTime endDate)
        {
            try
            {
                long year = DateAndTime.Today.Year;
                // The start and end differ only in the string-table suffix appended to the year.
                StartDate = Conversions.ToDate(Conversions.ToString(year) + ResourceStrings.StringTable.GetString(30536));
                endDate = Conversions.ToDate(Conversions.ToString(year) + ResourceStrings.StringTable.GetString(30552));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }

        public static void GetPreviousYearRange(ref System.DateTime StartDate, ref System.DateTime endDate)
        {
            try
            {
                System.DateTime dateTime = DateAndTime.Today;
                // AddYears(-1) on 29 February gives 28 February, but only the year is used, so the
                // result is the whole previous year's range either way.
                dateTime = dateTime.AddYears(-1);
                long year = dateTime.Year;
                StartDate = Conversions.ToDate(Conversions.ToString(year) + ResourceStrings.StringTable.GetString(30536));
                endDate = Conversions.ToDate(Conversions.ToString(year) + ResourceStrings.StringTable.GetString(30552));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }
        public static void GetLast3MonthsRange(ref System.DateTime StartDate, ref System.DateTime endDate)
        {
            try
            {
                System.DateTime dateTime = DateAndTime.Today;
                // AddMonths clamps the day and crosses year boundaries, for example 31 May 2025
                // gives 28 February 2025, and only its year and month feed the start text.
                dateTime = dateTime.AddMonths(-3);
                long month = dateTime.Month;
                long year = dateTime.Year;
                StartDate = Conversions.ToDate(Conversions.ToString(year) + ResourceStrings.StringTable.GetString(190) + Conversions.ToString(month) + ResourceStrings.StringTable.GetString(30526));
                // Today has no time part, so the range ends at midnight at the start of today.
                endDate = DateAndTime.Today;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }

        public static void GetLast6MonthsRange(ref System.DateTime StartDate, ref System.DateTime endDate)
        {
            try
            {
                System.DateTime dateTime = DateAndTime.Today;
                // From 15 March 2025 this gives September 2024, so the start is built from year
                // 2024 and month 9 while the end stays today.
                dateTime = dateTime.AddMonths(-6);
                long month = dateTime.Month;
                long year = dateTime.Year;
                StartDate = Conversions.ToDate(Conversions.ToString(year) + ResourceStrings.StringTable.GetString(190) + Conversions.ToString(month) + ResourceStrings.StringTable.GetString(30526));
                endDate = DateAndTime.Today;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, ResourceStrings.StringTable.GetString(48));
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Runs once before first use of the class, setting the retry values and flags.
        /// </summary>
        static ReportDateHelper()
        {
            RetryLimit = 50;
            RetryDelaySeconds = 5;
            IsEnabled = true;
            ErrorCount = 0L;
        }
    }

}
