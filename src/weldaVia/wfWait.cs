using System;
using System.Drawing;
using System.Windows.Forms;

namespace weldaVia
{
    /// <summary>
    /// Wait form shown with SplashScreenManager.ShowForm(typeof(wfWait)) while a long job runs. It
    /// shows the text its caller put in Desc before showing it.
    /// </summary>
    public class wfWait : DevExpress.XtraEditors.XtraForm
    {
        private Label lblDesc;

        public static string Desc { get; set; }

        public wfWait()
        {
            lblDesc = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(lblDesc);
            ClientSize = new Size(300, 70);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblDesc.Text = Desc;
        }
    }
}
