using Microsoft.VisualBasic.ApplicationServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using System;

namespace AppStartup
{
    [GeneratedCode("MyTemplate", "8.0.0.0")]
    [LicenseProvider(typeof(LicensingTypes.AppLicenseProvider))]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class StartupApplication : WindowsFormsApplicationBase
    {
        [STAThread]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerHidden()]
        internal static void Main(string[] Args)
        {
            Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);

            LicenseManager.Validate(typeof(StartupApplication));

            AppAccessors.AppObjects.Application.Run(Args);
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public StartupApplication() : base(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            IsSingleInstance = true;
            EnableVisualStyles = true;
            SaveMySettingsOnExit = true;
            ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterAllFormsClose;
        }
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = AppAccessors.AppObjects.Forms.frmWelcomeSplash;
        }
        static StartupApplication()
        {
            LicenseManager.Validate(typeof(StartupApplication));
        }
    }
}
