/*
 * Shows a splash while the main form is built, then runs that form's message loop.
 */
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ImageToText.Tests")]

internal sealed class Startup {
  public Startup() {
  }

  [System.STAThread]
  static void Main() {
    SplashForm splash = new SplashForm();
    splash.Show();
    // Lets the splash paint before construction blocks.
    Application.DoEvents();
    ImageToText.OcrForm form = new ImageToText.OcrForm();
    splash.Close();
    Application.Run(form);
  }
}
