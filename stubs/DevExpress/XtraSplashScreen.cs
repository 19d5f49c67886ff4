// Stand-in for DevExpress.XtraSplashScreen: ShowForm creates the wait form of the given type and
// shows it (not modal) in the middle of the screen; CloseForm closes it, and does nothing when none is shown.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        private static Form shown;

        /// <summary>Shows a new form of the given type unless one is shown already.</summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (shown != null && !shown.IsDisposed) return;
            shown = (Form)Activator.CreateInstance(splashFormType);
            shown.StartPosition = FormStartPosition.CenterScreen;
            shown.Show();
            shown.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var form = shown;
            shown = null;
            if (form != null && !form.IsDisposed) form.Close();
        }
    }
}
