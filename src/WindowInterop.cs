using System.Runtime.InteropServices;

/// <summary>
/// 封装了系统在 User32.dll 中的API函数
/// </summary>
internal sealed class WindowInterop {
  public WindowInterop() {
  }

  /// <summary>
  /// 查找窗口
  /// </summary>
  /// <param name="lpClassName"></param>
  /// <param name="lpWindowName"></param>
  /// <returns></returns>
  [DllImport("User32.dll", EntryPoint = "FindWindow")]
  private static extern int FindWindow(string lpClassName, string lpWindowName);

  /// <summary>
  /// 向一个窗口或者控件发送数据
  /// </summary>
  /// <param name="hWnd"></param>
  /// <param name="wMsg"></param>
  /// <param name="wParam"></param>
  /// <param name="lParam"></param>
  /// <returns></returns>
  [DllImport("User32.dll", EntryPoint = "SendMessage")]
  private static extern int SendMessage(int hWnd, int wMsg, int wParam, ref SFC.CopyDataStruct lParam);
}

namespace SFC {
  /// <summary>
  /// WM_COPYDATA 消息的 COPYDATASTRUCT 结构
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct CopyDataStruct {
    /// <summary>
    /// Passed through to the receiver as is.
    /// </summary>
    public System.IntPtr dwData;
    /// <summary>
    /// Byte count of the data, including the terminating null of the ANSI string; "abc" gives 4.
    /// </summary>
    public int cbData;
    /// <summary>
    /// Marshalled as a pointer to a null-terminated ANSI string.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)]
    public string lpData;
  }
}
