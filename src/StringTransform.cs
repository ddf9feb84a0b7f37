/// <summary>
/// 字符串变换
/// </summary>
internal static class StringTransform {
  /// <summary>
  /// 去掉 DesCrypto.EncryptText 结果中的分隔符“-”，只留十六进制数字
  /// </summary>
  /// <param name="s">DesCrypto.EncryptText 的结果</param>
  /// <returns>十六进制数字</returns>
  public static string jb(string s) {
    return s.Replace("-", string.Empty);
  }
}
