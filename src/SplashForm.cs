/*
 * Borderless 400×250 window, centered on screen and kept off the taskbar, whose picture box fills
 * the whole client area.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.ComponentModel;

public sealed partial class SplashForm : Form {
  private System.ComponentModel.IContainer components;
  private PictureBox splashPictureBox;


  public SplashForm() {
    InitializeComponent();
  }
  
  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose (disposing);
  }

  private void InitializeComponent() {
    splashPictureBox = new PictureBox();
    ((ISupportInitialize) splashPictureBox).BeginInit();
    SuspendLayout();
    splashPictureBox.Dock = DockStyle.Fill;
    splashPictureBox.TabStop = false;
    ClientSize = new System.Drawing.Size(400, 250);
    Controls.Add(splashPictureBox);
    FormBorderStyle = FormBorderStyle.None;
    ShowInTaskbar = false;
    StartPosition = FormStartPosition.CenterScreen;
    ((ISupportInitialize) splashPictureBox).EndInit();
    ResumeLayout(false);
  }


}
