/*
 * Plain data holder for one task record, with the same shape as NotesClass plus a sender name.
 * Each property is a direct get/set over a private field, with no validation, conversion or change
 * notification. Callers therefore see exactly what was last assigned.
 */
namespace weldaVia
{
    public class TasksClass
    {
        /// <summary>
        /// Hidden from the debugger, so only the public properties are listed when an instance is
        /// inspected.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string folderType;
        /// <summary>
        /// Incr and SNo default to 0 and are never assigned or checked inside this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int incr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int sNo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string subject;
        /// <summary>
        /// Null until set, like every string field here; callers that format it must allow for
        /// that.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string senderName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string body;
        /// <summary>
        /// Stored as text, so any string is accepted. Sorting or comparing these values orders them
        /// alphabetically rather than by date.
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
        public string SenderName
        {
            get
            {
                return senderName;
            }
            set
            {
                senderName = value;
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
