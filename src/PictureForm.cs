/*
 * A fixed-size window whose only control is a picture box filling the client area. Callers show an
 * image by passing it to SetImage after construction.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class PictureForm : System.Windows.Forms.Form {
  private System.Windows.Forms.PictureBox pictureBox;
  private System.ComponentModel.IContainer components = null;

  public PictureForm() {
    InitializeComponent();
  }

  protected override void Dispose(bool disposing) {
    if (disposing) {
      if (components != null) {
        components.Dispose();
      }
    }
    base.Dispose(disposing);
  }

  public void SetImage(Image image) {
    // The picture box keeps its default size mode, so a larger image is drawn from the top-left
    // corner and clipped.
    pictureBox.Image = image;
  }

  private void InitializeComponent() {
    pictureBox = new System.Windows.Forms.PictureBox();
    ((System.ComponentModel.ISupportInitialize) pictureBox).BeginInit();
    this.SuspendLayout();
    // 
    // pictureBox
    // 
    pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
    pictureBox.Location = new System.Drawing.Point(0, 0);
    pictureBox.Name = ResourceStrings.jj(897650172);
    pictureBox.Size = new System.Drawing.Size(388, 418);
    pictureBox.TabIndex = 0;
    pictureBox.TabStop = false;
    // 
    // PictureForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    ClientSize = new System.Drawing.Size(388, 418);
    this.Controls.Add(pictureBox);
    MaximizeBox = false;
    this.Name = ResourceStrings.jj(897646989);
    ((System.ComponentModel.ISupportInitialize) pictureBox).EndInit();
    this.ResumeLayout(false);
  }
}
