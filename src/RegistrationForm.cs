/*
 * Modal dialog that collects a user name and a license key. OK copies both text boxes into the
 * public fields and sets DialogResult to OK, while Cancel closes the dialog with Cancel. The other
 * two controls open web pages through the shell.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class RegistrationForm : Form {
  private Button registerButton;

  private Label userNameLabel;

  private Label licenseKeyLabel;

  private TextBox userNameTextBox;

  private System.ComponentModel.IContainer components = null;

  private TextBox licenseKeyTextBox;

  private Button okButton;

  private Button cancelButton;

  private LinkLabel linkLabel;

  private Label infoLabel;

  private AppConfig config = new AppConfig();

  private string configValue = string.Empty;

  /// <summary>
  /// Both fields stay empty unless OK is clicked. Pressing Enter also triggers OK, because okButton
  /// is the AcceptButton.
  /// </summary>
  public string UserName = string.Empty;

  public string LicenseKey = string.Empty;

  public RegistrationForm() {
    InitializeComponent();
    configValue = config.io();
  }

  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent() {
    infoLabel = new Label();
    userNameLabel = new Label();
    userNameTextBox = new TextBox();
    licenseKeyLabel = new Label();
    licenseKeyTextBox = new TextBox();
    okButton = new Button();
    cancelButton = new Button();
    registerButton = new Button();
    linkLabel = new LinkLabel();
    SuspendLayout();
    infoLabel.Location = new System.Drawing.Point(12, 9);
    infoLabel.Size = new System.Drawing.Size(300, 20);
    infoLabel.Text = "请输入用户名和注册码";
    userNameLabel.Location = new System.Drawing.Point(12, 40);
    userNameLabel.Size = new System.Drawing.Size(70, 20);
    userNameLabel.Text = "用户名：";
    userNameTextBox.Location = new System.Drawing.Point(90, 37);
    userNameTextBox.Size = new System.Drawing.Size(220, 21);
    userNameTextBox.TabIndex = 0;
    licenseKeyLabel.Location = new System.Drawing.Point(12, 70);
    licenseKeyLabel.Size = new System.Drawing.Size(70, 20);
    licenseKeyLabel.Text = "注册码：";
    licenseKeyTextBox.Location = new System.Drawing.Point(90, 67);
    licenseKeyTextBox.Size = new System.Drawing.Size(220, 21);
    licenseKeyTextBox.TabIndex = 1;
    okButton.Location = new System.Drawing.Point(12, 105);
    okButton.Size = new System.Drawing.Size(70, 25);
    okButton.TabIndex = 2;
    okButton.Text = "确定";
    okButton.Click += new System.EventHandler(okButton_Click);
    cancelButton.DialogResult = DialogResult.Cancel;
    cancelButton.Location = new System.Drawing.Point(90, 105);
    cancelButton.Size = new System.Drawing.Size(70, 25);
    cancelButton.TabIndex = 3;
    cancelButton.Text = "取消";
    registerButton.Location = new System.Drawing.Point(168, 105);
    registerButton.Size = new System.Drawing.Size(70, 25);
    registerButton.TabIndex = 4;
    registerButton.Text = "购买";
    registerButton.Click += new System.EventHandler(registerButton_Click);
    linkLabel.Location = new System.Drawing.Point(246, 110);
    linkLabel.Size = new System.Drawing.Size(70, 20);
    linkLabel.TabIndex = 5;
    linkLabel.Text = "产品主页";
    linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_LinkClicked);
    AcceptButton = okButton;
    CancelButton = cancelButton;
    ClientSize = new System.Drawing.Size(324, 142);
    Controls.AddRange(new Control[] {
      infoLabel, userNameLabel, userNameTextBox, licenseKeyLabel, licenseKeyTextBox,
      okButton, cancelButton, registerButton, linkLabel
    });
    FormBorderStyle = FormBorderStyle.FixedDialog;
    MaximizeBox = false;
    MinimizeBox = false;
    StartPosition = FormStartPosition.CenterParent;
    Text = "注册";
    ResumeLayout(false);
    PerformLayout();
  }

  private void okButton_Click(object sender, System.EventArgs e) {
    UserName = userNameTextBox.Text;
    LicenseKey = licenseKeyTextBox.Text;
    // Setting DialogResult closes a form shown with ShowDialog, so callers should read UserName
    // and LicenseKey after an OK result.
    DialogResult = DialogResult.OK;
  }

  private void registerButton_Click(object sender, System.EventArgs e) {
    System.Diagnostics.Process.Start("http://shop.example/item?id=1");
  }

  private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
    System.Diagnostics.Process.Start("http://www.vendor.example/product/ocr.html");
  }
}
