using System.Security.Cryptography;

/// <summary>
/// TripleDesCipher用于加密一个字符串，使用的是TripleDES加密算法。
/// </summary>
internal sealed class TripleDesCipher {
  /// <summary>
  /// 字符串的TripleDES加密服务提供者实例
  /// </summary>
  private TripleDES tripleDes = new TripleDESCryptoServiceProvider();

  /// <summary>
  /// 要加密的字符串
  /// </summary>
  public string PlainText;

  /// <summary>
  /// 采用的加密密钥。
  /// </summary>
  public string Key;

  /// <summary>
  /// 构造方法
  /// </summary>
  /// <param name="strPlainText">要加密的字符串。</param>
  public TripleDesCipher(string strPlainText) {
    // 赋值要加密的字符串
    PlainText = strPlainText;
    // 设置缺省密钥
    Key = ResourceStrings.jj(897650029);
  }

  /// <summary>
  /// 构造方法
  /// </summary>
  /// <param name="strPlainText">要加密的字符串。</param>
  /// <param name="strKey">加密的密钥。</param>
  public TripleDesCipher(string strPlainText, string strKey) {
    // 赋值要加密的字符串
    PlainText = strPlainText;
    // 赋值密钥
    Key = strKey;
  }
}
