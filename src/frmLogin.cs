using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using AppAccessors;
using ApplicationPaths;
using GlobalState;
using ImageDownloader;
using ReportingData;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

public partial class frmLogin
{
    private int count;
    private bool isDragging;
    private Point lastMousePosition;
    private string menuList;

    public frmLogin()
    {
        Closing += frmLoginFormClosing;
        Activated += frmLogin_Activated;
        Load += frmLoad;
        count = 0;
        InitializeComponent();
    }

    private void LinkLabel1LinkClicked(object sender, EventArgs e)
    {
        ExitApplication();
    }

    private void frmLoginFormClosing(object sender, CancelEventArgs e)
    {
        try
        {
            SharedState.CachedLoginForm = null;
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    private void frmLogin_Activated(object sender, EventArgs e)
    {
        AppObjects.Forms.frmWelcomeSplash.Close();
    }

    /// <summary>
    /// The form is hidden while the labels are filled and shown again at the end. If any step
    /// throws, the catch skips every remaining step, including the final Show.
    /// </summary>
    private void frmLoad(object sender, EventArgs e)
    {
        try
        {
            this.Hide();
            Label6.Text = "";
            Label8.Text = "";
            txtLoginId.Focus();

            long accessMode = ReportDateHelper.AccessMode;
            if (accessMode >= 1 && accessMode <= 2)
            {
                // Subtracting one maps AccessMode 1 to case 0 and 2 to case 1. Both clear the
                // activation code, and any other AccessMode leaves it unchanged.
                switch (accessMode - 1)
                {
                    case 0:
                        {
                            AppStartup2.SetActivationCode("");
                            break;
                        }
                    case 1:
                        {
                            AppStartup2.SetActivationCode("");
                            break;
                        }
                }
            }

            if (ReportDateHelper.LicenseLevel == 0)
            {
                AppStartup2.SetTrialKey("");
                txtLoginId.Text = "lorsarix";
                txtPassword.Text = "ElmeRia";
            }

            // The serial number and license code must be set here, before the title, the version
            // labels and SupportEmail read them below.
            AppStartup2.SetSerialNumber("Error!");
            AppStartup2.SetLicenseCode(AppStartup2.RegistrationName + "" + AppStartup2.RegistrationCompany + " / " + AppStartup2.ContactEmail);
            // Levels 1 and 5 behave the same. Levels 2 and 3 hide Label2 first. Level 4 and values
            // outside 0 to 5 leave the trial key and Label2 untouched. A non-empty expiry date
            // that cannot be parsed throws inside Conversions.ToDate.
            switch (ReportDateHelper.LicenseLevel)
            {
                case 0:
                    Label2.Visible = false;
                    AppStartup2.SetTrialKey("");
                    break;
                case 1:
                    AppStartup2.SetTrialKey("");
                    if (!string.IsNullOrEmpty(AppStartup2.LicenseInfo.ExpiryDate))
                    {
                        Label2.Visible = true;
                        Label2.Text = "Expiry Date : " + Strings.Format(Conversions.ToDate(AppStartup2.LicenseInfo.ExpiryDate), "DD/MM/YYYY");
                    }
                    break;
                case 2:
                case 3:
                    AppStartup2.SetTrialKey("");
                    Label2.Visible = false;
                    if (!string.IsNullOrEmpty(AppStartup2.LicenseInfo.ExpiryDate))
                    {
                        Label2.Visible = true;
                        Label2.Text = "Expiry Date : " + Strings.Format(Conversions.ToDate(AppStartup2.LicenseInfo.ExpiryDate), "DD/MM/YYYY");
                    }
                    break;
                case 4:
                    break;
                case 5:
                    AppStartup2.SetTrialKey("");
                    if (!string.IsNullOrEmpty(AppStartup2.LicenseInfo.ExpiryDate))
                    {
                        Label2.Visible = true;
                        Label2.Text = "Expiry Date : " + Strings.Format(Conversions.ToDate(AppStartup2.LicenseInfo.ExpiryDate), "DD/MM/YYYY");
                    }
                    break;
            }

            // Without a ProID both labels keep the empty text set at the start of load.
            if (!string.IsNullOrEmpty(AppStartup2.LicenseInfo.ProID))
            {
                Label6.Text = AppStartup2.LicenseInfo.CusID + " / " + AppStartup2.LicenseInfo.ProID;
                Label8.Text = AppStartup2.LicenseInfo.Customername;
            }

            Text = AppStartup2.GetSerialNumber() + " !!  " + AppStartup2.GetActivationCode() + "  !!";
            lblVersion.Text = AppStartup2.GetSerialNumber() + " Version : " + AppStartup2.GetLicenseCode();
            Label1.Text = AppStartup2.GetActivationCode() + " Version : " + AppStartup2.GetTrialKey() + "  !!";

            // Under terminal services the form still shows but login is disabled, so only the
            // close button remains usable.
            if (ClsTerminalServices.IsTerminalServices())
            {
                PictureBox1.Visible = true;
                btnLogin.Enabled = false;
                Interaction.MsgBox("You cannot run the application in Remote Desktop", MsgBoxStyle.Exclamation, "Error!");
            }

            AppStartup2.SupportEmail = "WIDTH=" + AppStartup2.GetSerialNumber() + "HEIGHT= " + AppStartup2.GetActivationCode() + "";

            base.Show();
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    /// <summary>
    /// Returns true only when both boxes are non-blank and the trimmed, lower-cased login ID equals
    /// one of the two fixed names. A failure also clears SupportPhone and adds one to count.
    /// </summary>
    public bool wf_Isvalid()
    {
        bool wf_IsValid = false;

        try
        {
            wf_IsValid = true;
            if (Strings.Trim(txtLoginId.Text) == "")
            {
                wf_IsValid = false;
            }
            if (Strings.Trim(txtPassword.Text) == "")
            {
                wf_IsValid = false;
            }
            if (Strings.Trim(Strings.LCase(txtLoginId.Text)) != "lorsarix" & Strings.Trim(Strings.LCase(txtLoginId.Text)) != "elmeria")
            {
                wf_IsValid = false;
            }
            if (wf_IsValid)
            {
                wf_IsValid = true;
                return wf_IsValid;
            }
            else
            {
                Interaction.MsgBox("User ID & Password cannot be empty or incorrect!", MsgBoxStyle.Critical, "Incorrect!");
                txtLoginId.Focus();
                // An empty SupportPhone makes TryLogin generate a new code after this attempt,
                // unless ErrorCount is still -1 from earlier.
                AppStartup2.SupportPhone = "";
                count = count + 1;
                wf_IsValid = false;
                return wf_IsValid;
            }
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
            return wf_IsValid;
        }
    }

    public void wp_Clear()
    {
        try
        {
            txtLoginId.Focus();
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    private void LinkCall(string strWeb)
    {
        try
        {
            var P = new Process();
            var p_Info = new ProcessStartInfo();
            p_Info.FileName = strWeb;
            p_Info.UseShellExecute = true;
            p_Info.WindowStyle = ProcessWindowStyle.Maximized;
            P.StartInfo = p_Info;
            Process.Start(p_Info);
            P.Dispose();
            p_Info = null;
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    /// <summary>
    /// True only when OptSetUp has at least one row and the first row's ActiveApp compares equal to
    /// 1. No rows, any other value or a query error gives false.
    /// </summary>
    private bool IsActiveApp()
    {
        var w_dtbl = new DataTable();
        bool f = false;

        try
        {
            string sql = "SELECT ActiveApp FROM OptSetUp ";
            clsDataStore.Access.FillStatement(sql, ref w_dtbl);

            if (w_dtbl.Rows.Count <= 0)
                return f;

            if (!Operators.ConditionalCompareObjectEqual(1, w_dtbl.Rows[0]["ActiveApp"], false))
            {
                f = false;
                return f;
            }

            f = true;
            return f;
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
            return f;
        }
    }

    /// <summary>
    /// ErrorCount is set by wp_Retrieve: -1 for the master login, 0 for no match, otherwise the
    /// matched UsrID. Only a positive ID goes through CheckLicense, while -1 opens the main form
    /// directly.
    /// </summary>
    private void ValidateLogin()
    {
        try
        {
            if (!System.IO.File.Exists(PathHelper.ExecutableDirectory + "\\DreamPro.mdb"))
            {
                Interaction.MsgBox("Database file is not found!", MsgBoxStyle.Critical, "Error!");
                return;
            }

            if (wf_Isvalid())
            {
                wp_Retrieve();

                if (ReportDateHelper.ErrorCount > 0)
                {
                    CheckLicense();
                }
                else if (ReportDateHelper.ErrorCount == -1)
                {
                    AppStartup2.ShowMainForm(AppStartup2.ScreenKind.Main);
                    OpenMainForm();
                    this.Hide();
                    AppStartup2.LoadMachineId();
                    AppStartup2.LoadCurrency();
                }
                else
                {
                    // menuList is a field that is not reset on a failed lookup, so it can still
                    // hold the value from an earlier matched row and suppress this message.
                    if (string.IsNullOrEmpty(menuList))
                    {
                        Interaction.MsgBox("Incorrect Customer Code/Serial Number", MsgBoxStyle.Critical, "Error!");
                    }
                    wp_Clear();
                }

                // count rises on every attempt that passes wf_Isvalid, successful or not. Together
                // with the increment in wf_Isvalid, each click that gets past the file check adds
                // exactly one.
                count = count + 1;
            }
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    /// <summary>
    /// Example: after three clicks count is 3, and the fourth click shows the limit message and
    /// ends the application.
    /// </summary>
    private void TryLogin()
    {
        try
        {
            ReportDateHelper.StatusText = txtLoginId.Text;

            if (count < 3)
            {
                ValidateLogin();
                // The code is generated only while SupportPhone is empty, so it stays the same
                // until a failed wf_Isvalid clears it.
                if (string.IsNullOrEmpty(AppStartup2.SupportPhone) && !(ReportDateHelper.ErrorCount == -1))
                {
                    AppStartup2.SupportPhone = ReportDateHelper.GetRandomCode();
                    ReportDateHelper.RunUpdateStatement();
                }
            }
            else
            {
                Interaction.MsgBox("You have reached the maximum attempt!", MsgBoxStyle.Critical, "Error!");
                btnLogin.Enabled = false;
                ProjectData.EndApp();
            }
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    public void wp_Retrieve()
    {
        var w_dtbl = new DataTable();
        try
        {
            // The master credentials are compared exactly, untrimmed and case-sensitive, and skip
            // the database.
            if (txtLoginId.Text == weldaVia.Properties.Settings.Default.MasterLoginID && txtPassword.Text == weldaVia.Properties.Settings.Default.MasterPassword)
            {
                ReportDateHelper.ErrorCount = -1;
                return;
            }

            // Single quotes are doubled because the values are placed inside quoted SQL string
            // literals.
            string w_ctxt1 = Strings.Trim(txtLoginId.Text.Replace("'", "''"));
            string w_ctxt2 = Strings.Trim(txtPassword.Text.Replace("'", "''"));

            string sql = "SELECT UsrID,Username,MenuList FROM UserProfileSetting WHERE LoginID = '" + w_ctxt1 + "' and sPwd_Generator('',CAST(Upwd as varchar))='" + w_ctxt2 + "'";

            clsDataStore.Access.FillStatement(sql, ref w_dtbl);

            if (w_dtbl.Rows.Count > 0)
            {
                // A UsrID of 0 or -1 would be read later as no match or as the master login.
                ReportDateHelper.ErrorCount = Conversions.ToLong(w_dtbl.Rows[0]["UsrID"]);
                SharedState.SharedCounter = Conversions.ToLong(w_dtbl.Rows[0]["UsrID"]);
                SharedState.UserName = Conversions.ToString(w_dtbl.Rows[0]["Username"]);
                // A NULL MenuList becomes an empty string.
                menuList = Conversions.ToString(Interaction.IIf(Information.IsDBNull(w_dtbl.Rows[0]["MenuList"]), "", w_dtbl.Rows[0]["MenuList"]));
            }
            else
            {
                ReportDateHelper.ErrorCount = 0;
            }

            // Returns when menuList is empty, so the prompt appears only for users with a menu
            // list. Answering Yes ends the application.
            if (!string.IsNullOrEmpty(menuList) != true)
                return;

            MsgBoxResult l = Interaction.MsgBox("Do you need menu in a different order?", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
            if (l == MsgBoxResult.Yes)
            {
                ReportDateHelper.UpdateCurrentRecord();
                Interaction.MsgBox("Please login again!", MsgBoxStyle.Information, "Error!");
                ProjectData.EndApp();
            }
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    /// <summary>
    /// Checks run in a fixed order. The database flag comes first, then the unregistered level-3
    /// case, then level 0. For other levels, name, version and edition are compared in turn and the
    /// first mismatch stops the chain, followed by the active status and the expiry.
    /// </summary>
    private void CheckLicense()
    {
        try
        {
            if (!IsActiveApp())
            {
                Interaction.MsgBox("Invalid database location.", MsgBoxStyle.Critical, "Error!");
                // Application.Exit returns to the caller, so the return keeps the remaining checks
                // from running.
                Application.Exit();
                return;
            }

            if (ClsTerminalServices.IsTerminalServices())
            {
                PictureBox1.Visible = true;
            }
            else
            {
                PictureBox1.Visible = false;
            }

            if (!AppStartup2.LicenseInfo.IsRegistered() && ReportDateHelper.LicenseLevel == 3)
            {
                MsgBoxResult l = Interaction.MsgBox("Your license key has not been activated." + Environment.NewLine + Environment.NewLine + "Do you want to activate now?", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
                if (l == MsgBoxResult.Yes)
                {
                    AppObjects.Forms.frmRegister.Show();
                }
            }
            else
            {
                switch (ReportDateHelper.LicenseLevel)
                {
                    case 0:
                        if (ReportDateHelper.AccessMode == 4)
                        {
                            MsgBoxResult l = Interaction.MsgBox("Your license key has not been activated." + Environment.NewLine + Environment.NewLine + "Do you want to activate now?", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
                            if (l == MsgBoxResult.Yes)
                            {
                                AppObjects.Forms.frmRegister.Show();
                            }
                        }
                        else
                        {
                            AppObjects.Forms.frmMain.Show();
                            this.Hide();
                        }
                        break;
                    default:
                        if (AppStartup2.LicenseInfo.Productname != AppStartup2.GetSerialNumber())
                        {
                            MsgBoxResult l = Interaction.MsgBox("Software authentication failed !!" + Environment.NewLine + AppStartup2.GetSerialNumber() + Environment.NewLine + AppStartup2.LicenseInfo.Productname + Environment.NewLine + "Click [Yes] to request software license key.", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
                            if (l == MsgBoxResult.Yes)
                            {
                                l = Interaction.MsgBox("Do you have your license key?", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
                                if (l == MsgBoxResult.Yes)
                                {
                                    AppObjects.Forms.frmRegister.Show();
                                    Interaction.MsgBox("The existing license key is invalid." + Environment.NewLine + "Your demo period will expire any time now!", MsgBoxStyle.Critical, "Error!");
                                }
                            }
                        }
                        else if (AppStartup2.LicenseInfo.ProductVersion != AppStartup2.GetLicenseCode())
                        {
                            MsgBoxResult l = Interaction.MsgBox("Software authentication failed !!" + Environment.NewLine + AppStartup2.GetLicenseCode() + Environment.NewLine + AppStartup2.LicenseInfo.ProductVersion + Environment.NewLine + "Click [Yes] to request software license key.", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
                            if (l == MsgBoxResult.Yes)
                            {
                                l = Interaction.MsgBox("Do you have your license key?", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
                                if (l == MsgBoxResult.Yes)
                                {
                                    AppObjects.Forms.frmRegister.Show();
                                }
                            }
                        }
                        else if (AppStartup2.LicenseInfo.ProductEdition != AppStartup2.GetActivationCode())
                        {
                            MsgBoxResult l = Interaction.MsgBox("Software authentication failed !!" + Environment.NewLine + AppStartup2.GetActivationCode() + Environment.NewLine + AppStartup2.LicenseInfo.ProductEdition + Environment.NewLine + "Click [Yes] to request software license key.", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
                            if (l == MsgBoxResult.Yes)
                            {
                                l = Interaction.MsgBox("Do you have your license key?", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
                                if (l == MsgBoxResult.Yes)
                                {
                                    AppObjects.Forms.frmRegister.Show();
                                }
                            }
                        }
                        else if (!AppStartup2.LicenseInfo.IsActive())
                        {
                            MsgBoxResult l = Interaction.MsgBox("Hi, your software is currently " + AppStartup2.LicenseInfo.Status + "  Please request license key.", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, "Error!");
                            if (l == MsgBoxResult.Yes)
                            {
                                AppObjects.Forms.frmRegister.Show();
                            }
                        }
                        else if (AppStartup2.LicenseInfo.GetExpiryDays() <= 7)
                        {
                            AppObjects.Forms.frmAMCExpired.Show();
                            this.Hide();
                        }
                        else
                        {
                            AppStartup2.ShowMainForm(AppStartup2.ScreenKind.Main);
                            OpenMainForm();
                            this.Hide();
                            AppStartup2.LoadMachineId();
                            AppStartup2.LoadCurrency();
                        }
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    private void OpenMainForm()
    {
        try
        {
            AppObjects.Forms.frmMain.Show();
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    /// <summary>
    /// The form has no border, so these handlers let it be dragged by its background. Screen
    /// coordinates are used because client coordinates shift as the form moves under the cursor.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        lastMousePosition = MousePosition;
        isDragging = true;
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        if (this.isDragging)
        {
            var newX = this.Left + (Control.MousePosition.X - lastMousePosition.X);
            var newY = this.Top + (Control.MousePosition.Y - lastMousePosition.Y);
            this.Left = newX;
            this.Top = newY;
            lastMousePosition = Control.MousePosition;
        }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        isDragging = false;
    }

    private void btnLogin_Click(object sender, EventArgs e)
    {
        try
        {
            TryLogin();
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    private void ExitApplication()
    {
        try
        {
            // Application.Exit returns, so the link below still opens for levels 0 and 1.
            Application.Exit();
            if (ReportDateHelper.LicenseLevel == 0 | ReportDateHelper.LicenseLevel == 1)
            {
                LinkCall("www.lorsarix.com");
            }
        }
        catch (Exception ex)
        {
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error!");
        }
    }

    /// <summary>
    /// Wired to Label5.Click in the designer.
    /// </summary>
    private void LinkLabel1_LinkClicked_1(object sender, EventArgs e)
    {
        LinkCall("www.lorsarix.com");
    }
}
