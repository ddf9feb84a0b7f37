/// <summary>
/// 程序的设置
/// </summary>
internal sealed class AppConfig {
  /// <summary>
  /// 注册码的截取位置：hf[1] 为起点，hf[8] 为长度
  /// </summary>
  public int[] hf = new int[] { 0, 4, 0, 0, 0, 0, 0, 0, 8 };

  /// <summary>
  /// 启动次数的初始值
  /// </summary>
  public string[] hb = new string[] { "1" };

  /// <summary>
  /// 注册标志的键名（加密）
  /// </summary>
  public string ih = "78 F9 20 D2 81 FC F7 84 F7 A6 C9 05 D6 82 82 B1";

  /// <summary>
  /// 启动次数的键名（加密）
  /// </summary>
  public string ii = "2D E4 1C D5 C8 1D 63 24 1A 98 2F CE 20 54 C5 59";

  /// <summary>
  /// 试用结束的提示（加密）
  /// </summary>
  public string id = "41 A1 FB F3 63 1E 57 70 48 2B F6 3B 0E 45 D7 FD 97 A6 4C 94 10 CC A7 40 B5 5C D3 66 1C 92 51 13 45 0D 8C 62 7B 23 5C EC EA 1E 73 50 23 61 0E 97 63 ED 11 88 20 2D EF 94 3A FA 1C 22 86 9D 1E 20";

  /// <summary>
  /// 注册标志的值
  /// </summary>
  public string ij = "True";

  /// <summary>
  /// DES 密钥（8 个 ASCII 字符）
  /// </summary>
  /// <returns>密钥</returns>
  public string io() {
    return "Pic2Text";
  }
}
