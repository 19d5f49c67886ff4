using System;
using System.Drawing;
using System.Windows.Forms;
using ImageDownloader;

/// <summary>
/// Registration: shows the licence the login found wanting (customer and product codes, product,
/// status, expiry), the details to quote when requesting a licence key. It activates nothing.
/// </summary>
public class frmRegister : Form
{
    private Label lblLicense;
    private Button btnClose;

    public frmRegister()
    {
        lblLicense = new Label();
        lblLicense.Dock = DockStyle.Fill;
        lblLicense.Padding = new Padding(12);
        btnClose = new Button();
        btnClose.Dock = DockStyle.Bottom;
        btnClose.Text = "Close";
        btnClose.Click += (sender, e) => Close();
        Controls.Add(lblLicense);
        Controls.Add(btnClose);
        ClientSize = new Size(420, 220);
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Registration";
        Load += frmRegister_Load;
    }

    private void frmRegister_Load(object sender, EventArgs e)
    {
        License license = AppStartup2.LicenseInfo;
        if (license != null)
        {
            lblLicense.Text = "Customer : " + license.CusID + " / " + license.Customername + Environment.NewLine
                + "Product : " + license.ProID + " / " + license.Productname + " " + license.ProductVersion + " " + license.ProductEdition + Environment.NewLine
                + "Status : " + license.Status + Environment.NewLine
                + "Expiry Date : " + license.ExpiryDate;
        }
    }
}
