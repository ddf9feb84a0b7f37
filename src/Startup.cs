using System.Windows.Forms;

internal sealed class Startup {
  public Startup() {
  }
}
