using System;
using System.Drawing;
using System.Windows.Forms;
using AppAccessors;
using ImageDownloader;

/// <summary>
/// Shown by the login instead of the main window when the licence expires within seven days or
/// has expired: the expiry date and the days left, Registration to renew, Continue to the main
/// window while days remain, and Exit.
/// </summary>
public class frmAMCExpired : Form
{
    private Label lblExpiry;
    private FlowLayoutPanel pnlButtons;
    private Button btnContinue;
    private Button btnRegister;
    private Button btnExit;

    public frmAMCExpired()
    {
        lblExpiry = new Label();
        lblExpiry.Dock = DockStyle.Fill;
        lblExpiry.Padding = new Padding(12);
        btnContinue = new Button();
        btnContinue.Text = "Continue";
        btnContinue.Click += btnContinue_Click;
        btnRegister = new Button();
        btnRegister.Text = "Registration";
        btnRegister.Click += (sender, e) => AppObjects.Forms.frmRegister.Show();
        btnExit = new Button();
        btnExit.Text = "Exit";
        btnExit.Click += (sender, e) => Application.Exit();
        pnlButtons = new FlowLayoutPanel();
        pnlButtons.Dock = DockStyle.Bottom;
        pnlButtons.FlowDirection = FlowDirection.RightToLeft;
        pnlButtons.Height = 36;
        pnlButtons.Controls.AddRange(new Control[] { btnExit, btnRegister, btnContinue });
        Controls.Add(lblExpiry);
        Controls.Add(pnlButtons);
        ClientSize = new Size(420, 160);
        ControlBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "AMC Expired";
        Load += frmAMCExpired_Load;
    }

    private void frmAMCExpired_Load(object sender, EventArgs e)
    {
        long days = AppStartup2.LicenseInfo.GetExpiryDays();
        lblExpiry.Text = "Your licence expires on " + AppStartup2.LicenseInfo.ExpiryDate + " (" + days + " days left)." + Environment.NewLine + "Please renew it.";
        btnContinue.Enabled = days > 0;
    }

    /// <summary>Opens the main window as the login does for a valid licence.</summary>
    private void btnContinue_Click(object sender, EventArgs e)
    {
        AppStartup2.ShowMainForm(AppStartup2.ScreenKind.Main);
        AppObjects.Forms.frmMain.Show();
        AppStartup2.LoadMachineId();
        AppStartup2.LoadCurrency();
        Hide();
    }
}
