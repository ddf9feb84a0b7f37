using System.Windows.Forms;
using System.Drawing.Imaging;
using System.ComponentModel;

public sealed partial class SplashForm : Form {
  private System.ComponentModel.IContainer components;
  private PictureBox splashPictureBox;


  public SplashForm() {
    ch();
  }
  
  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose (disposing);
  }


}
