using System;

/// <summary>
/// Base64编码与解码
/// </summary>
public sealed class Base64Text {
  /// <summary>
  /// 编码
  /// </summary>
  /// <param name="strEncode"></param>
  /// <returns></returns>
  public static string EncodeBase64(
    System.Text.Encoding e
    , string v
    ) {
    string r = string.Empty;
    // GetBytes runs outside the try, so a null v throws instead of falling back to the input.
    byte[] vb = e.GetBytes(v);
    try {
      // If conversion fails, the input text is returned unchanged, so the result alone does not
      // show whether encoding happened.
      r = Convert.ToBase64String(vb);
    } catch {
      r = v;
    }
    return r;
  }

  /// <summary>
  /// 编码
  /// </summary>
  /// <param name="strEncode"></param>
  /// <returns></returns>
  public static string EncodeBase64Utf8(
    string strEncode
    ) {
    return EncodeBase64(
      System.Text.Encoding.UTF8
      , strEncode
    );
  }

  /// <summary>
  /// 解码
  /// </summary>
  /// <param name="strDecode"></param>
  /// <returns></returns>
  public static string DecodeBase64(
    System.Text.Encoding e
    , string v
    ) {
    string r = string.Empty;
    try {
      // Text that is not valid Base64 ends in the catch and comes back unchanged.
      byte[] vb = Convert.FromBase64String(v);
      r = e.GetString(vb);
    } catch {
      r = v;
    }
    return r;
  }

  /// <summary>
  /// 解码
  /// </summary>
  /// <param name="strDecode"></param>
  /// <returns></returns>
  public static string DecodeBase64Utf8(
    string strDecode
    ) {
    return DecodeBase64(
      System.Text.Encoding.UTF8
      , strDecode
    );
  }
}
