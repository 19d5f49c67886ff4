using System;
using System.ComponentModel;
using System.Windows.Forms;
using weldaVia.Properties;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Diagnostics;

[DesignerGenerated()]
public partial class frmLogin : Form
{
    private System.ComponentModel.IContainer components;

    //Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ErrorProvider1 = new System.Windows.Forms.ErrorProvider(components);
        ToolTip1 = new System.Windows.Forms.ToolTip(components);
        PictureBox1 = new System.Windows.Forms.PictureBox();
        txtPassword = new System.Windows.Forms.TextBox();
        txtLoginId = new System.Windows.Forms.TextBox();
        btnLogin = new System.Windows.Forms.Button();
        lblVersion = new System.Windows.Forms.Label();
        Label1 = new System.Windows.Forms.Label();
        Label2 = new System.Windows.Forms.Label();
        Label5 = new System.Windows.Forms.Label();
        Label4 = new System.Windows.Forms.Label();
        Label3 = new System.Windows.Forms.Label();
        Label6 = new System.Windows.Forms.Label();
        Label8 = new System.Windows.Forms.Label();
        Label7 = new System.Windows.Forms.LinkLabel();
        LinkLabel1 = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)ErrorProvider1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
        SuspendLayout();
        // 
        // ErrorProvider1
        // 
        ErrorProvider1.ContainerControl = this;
        // 
        // PictureBox1
        // 
        PictureBox1.BackColor = System.Drawing.Color.Transparent;
        PictureBox1.Image = Resources.ThinClient;
        PictureBox1.Location = new Point(9, 195);
        PictureBox1.Name = "PictureBox1";
        PictureBox1.Size = new Size(18, 18);
        PictureBox1.TabIndex = 24;
        PictureBox1.TabStop = false;
        ToolTip1.SetToolTip(PictureBox1, "In Thin Client Mode.");
        PictureBox1.Visible = false;
        // 
        // txtPassword
        // 
        txtPassword.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtPassword.ForeColor = System.Drawing.Color.Black;
        txtPassword.Location = new Point(362, 123);
        txtPassword.MaxLength = 15;
        txtPassword.Name = "txtPassword";
        txtPassword.Size = new Size(123, 24);
        txtPassword.TabIndex = 1;
        ToolTip1.SetToolTip(txtPassword, "Enter your password here.");
        txtPassword.UseSystemPasswordChar = true;
        // 
        // txtLoginId
        // 
        txtLoginId.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtLoginId.ForeColor = System.Drawing.Color.Black;
        txtLoginId.Location = new Point(362, 93);
        txtLoginId.MaxLength = 25;
        txtLoginId.Name = "txtLoginId";
        txtLoginId.Size = new Size(123, 24);
        txtLoginId.TabIndex = 0;
        ToolTip1.SetToolTip(txtLoginId, "Enter your username here.");
        // 
        // btnLogin
        // 
        btnLogin.BackColor = System.Drawing.SystemColors.ActiveBorder;
        btnLogin.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
        btnLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkSlateBlue;
        btnLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateBlue;
        btnLogin.FlatStyle = FlatStyle.Flat;
        btnLogin.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnLogin.ForeColor = System.Drawing.Color.White;
        btnLogin.Location = new Point(408, 156);
        btnLogin.Name = "btnLogin";
        btnLogin.Size = new Size(77, 30);
        btnLogin.TabIndex = 2;
        btnLogin.Text = "Login";
        btnLogin.UseVisualStyleBackColor = false;
        btnLogin.Click += new EventHandler(btnLogin_Click);
        // 
        // lblVersion
        // 
        lblVersion.AutoSize = true;
        lblVersion.BackColor = System.Drawing.Color.Transparent;
        lblVersion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblVersion.ForeColor = System.Drawing.Color.WhiteSmoke;
        lblVersion.Location = new Point(12, 225);
        lblVersion.Name = "lblVersion";
        lblVersion.Size = new Size(60, 17);
        lblVersion.TabIndex = 4;
        lblVersion.Text = "lblVersion";
        // 
        // Label1
        // 
        Label1.AutoSize = true;
        Label1.BackColor = System.Drawing.Color.Transparent;
        Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        Label1.ForeColor = System.Drawing.Color.WhiteSmoke;
        Label1.Location = new Point(12, 241);
        Label1.Name = "Label1";
        Label1.Size = new Size(56, 17);
        Label1.TabIndex = 5;
        Label1.Text = "Label1";
        // 
        // Label2
        // 
        Label2.AutoSize = true;
        Label2.BackColor = System.Drawing.Color.Transparent;
        Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        Label2.ForeColor = System.Drawing.Color.WhiteSmoke;
        Label2.Location = new Point(12, 256);
        Label2.Name = "Label2";
        Label2.Size = new Size(66, 17);
        Label2.TabIndex = 6;
        Label2.Text = "Expiry Date";
        // 
        // Label5
        // 
        Label5.AutoSize = true;
        Label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        Label5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        Label5.Location = new Point(5, 6);
        Label5.Name = "Label5";
        Label5.Size = new Size(130, 17);
        Label5.TabIndex = 55;
        Label5.Text = "Thin Client : Yes/No";
        Label5.Click += new EventHandler(LinkLabel1_LinkClicked_1);
        // 
        // Label4
        // 
        Label4.AutoSize = true;
        Label4.BackColor = System.Drawing.Color.Transparent;
        Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        Label4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        Label4.Location = new Point(279, 95);
        Label4.Name = "Label4";
        Label4.Size = new Size(46, 17);
        Label4.TabIndex = 56;
        Label4.Text = "Login";
        // 
        // Label3
        // 
        Label3.AutoSize = true;
        Label3.BackColor = System.Drawing.Color.Transparent;
        Label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        Label3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        Label3.Location = new Point(279, 125);
        Label3.Name = "Label3";
        Label3.Size = new Size(75, 17);
        Label3.TabIndex = 58;
        Label3.Text = "Password";
        // 
        // Label6
        // 
        Label6.BackColor = System.Drawing.Color.Transparent;
        Label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label6.ForeColor = System.Drawing.Color.WhiteSmoke;
        Label6.Location = new Point(358, 227);
        Label6.Name = "Label6";
        Label6.Size = new Size(131, 26);
        Label6.TabIndex = 59;
        Label6.Text = "{CusID}";
        Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Label8
        // 
        Label8.Anchor = AnchorStyles.Right;
        Label8.BackColor = System.Drawing.Color.Transparent;
        Label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        Label8.ForeColor = System.Drawing.Color.WhiteSmoke;
        Label8.Location = new Point(294, 243);
        Label8.Name = "Label8";
        Label8.Size = new Size(195, 28);
        Label8.TabIndex = 60;
        Label8.Text = "{Customername}";
        Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Label7
        // 
        Label7.AutoSize = true;
        Label7.BackColor = System.Drawing.Color.Transparent;
        Label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label7.ForeColor = System.Drawing.Color.Black;
        Label7.LinkBehavior = LinkBehavior.HoverUnderline;
        Label7.LinkColor = System.Drawing.Color.IndianRed;
        Label7.Location = new Point(275, 225);
        Label7.Name = "Label7";
        Label7.Size = new Size(106, 17);
        Label7.TabIndex = 61;
        Label7.TabStop = true;
        Label7.Text = "Activate or Renew";
        Label7.Visible = false;
        // 
        // LinkLabel1
        // 
        LinkLabel1.AutoSize = true;
        LinkLabel1.BackColor = System.Drawing.Color.Transparent;
        LinkLabel1.FlatAppearance.BorderColor = System.Drawing.Color.White;
        LinkLabel1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
        LinkLabel1.FlatStyle = FlatStyle.Flat;
        LinkLabel1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        LinkLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        LinkLabel1.Location = new Point(482, -2);
        LinkLabel1.Name = "LinkLabel1";
        LinkLabel1.Size = new Size(31, 32);
        LinkLabel1.TabIndex = 3;
        LinkLabel1.Text = "X";
        LinkLabel1.UseVisualStyleBackColor = false;
        LinkLabel1.Click += new EventHandler(LinkLabel1LinkClicked);
        // 
        // frmLogin
        // 
        this.AcceptButton = btnLogin;
        this.AutoScaleDimensions = new SizeF(9f, 17f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.BackgroundImage = Resources.login_1;
        this.BackgroundImageLayout = ImageLayout.None;
        this.ClientSize = new Size(514, 275);
        this.ControlBox = false;
        this.Controls.Add(Label6);
        this.Controls.Add(Label7);
        this.Controls.Add(Label8);
        this.Controls.Add(txtPassword);
        this.Controls.Add(Label4);
        this.Controls.Add(Label3);
        this.Controls.Add(txtLoginId);
        this.Controls.Add(Label5);
        this.Controls.Add(LinkLabel1);
        this.Controls.Add(PictureBox1);
        this.Controls.Add(Label2);
        this.Controls.Add(Label1);
        this.Controls.Add(lblVersion);
        this.Controls.Add(btnLogin);
        this.DoubleBuffered = true;
        this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmLogin";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "{Product} - Button Software";
        this.TransparencyKey = System.Drawing.Color.OliveDrab;
        ((System.ComponentModel.ISupportInitialize)ErrorProvider1).EndInit();
        ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    internal ErrorProvider ErrorProvider1;
    internal ToolTip ToolTip1;
    internal Button btnLogin;
    internal Label lblVersion;
    internal Label Label1;
    internal Label Label2;
    internal PictureBox PictureBox1;
    internal Label Label5;
    internal TextBox txtPassword;
    internal Label Label4;
    internal TextBox txtLoginId;
    internal Label Label3;
    internal Label Label6;
    internal Label Label8;
    internal Button LinkLabel1;
    internal LinkLabel Label7;
}
