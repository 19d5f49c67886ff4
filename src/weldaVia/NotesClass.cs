/*
 * Plain data holder for one note record: folder type, two integer counters, subject, body and a
 * date kept as text. Every property stores and returns its value unchanged, with no validation or
 * conversion.
 */
namespace weldaVia
{
    public class NotesClass
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so inspection shows the properties instead.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string folderType;
        /// <summary>
        /// Incr and SNo start at 0 on a new instance; nothing in this class assigns or checks them.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int incr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int sNo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string subject;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string body;
        /// <summary>
        /// Kept as a string, so no parsing happens here. Any date format or null is accepted, and
        /// comparing two values compares text, not dates.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string dDate;
        public string FolderType
        {
            get
            {
                return folderType;
            }
            set
            {
                folderType = value;
            }
        }
        public int Incr
        {
            get
            {
                return incr;
            }
            set
            {
                incr = value;
            }
        }
        public int SNo
        {
            get
            {
                return sNo;
            }
            set
            {
                sNo = value;
            }
        }
        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }
        public string Body
        {
            get
            {
                return body;
            }
            set
            {
                body = value;
            }
        }
        public string DDate
        {
            get
            {
                return dDate;
            }
            set
            {
                dDate = value;
            }
        }
    }
}
