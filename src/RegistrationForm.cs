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

  public string UserName = string.Empty;

  public string LicenseKey = string.Empty;

  public RegistrationForm() {
    bz();
    configValue = config.io();
  }

  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
}
