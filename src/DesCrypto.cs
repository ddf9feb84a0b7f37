/*
 * Wraps DES in two string formats. EncryptText and DecryptText use one ASCII key string as both
 * key and IV, and carry the ciphertext as dash-separated hex pairs; GenerateKey can supply that
 * key string. EncryptToBase64 prepends the 16-byte MD5 hash of the UTF-8 text, encrypts through
 * EncryptBytes and Base64-encodes the result. DecryptFromBase64 reverses this through
 * DecryptBytes, strips the zero tail and returns null unless the hash matches. Failures inside the
 * byte helpers are logged to the console and surface as null.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

/// <summary>
/// DES的加密算法实现类
/// </summary>
static class DesCrypto {
  /// <summary>
  /// 产生一个密钥
  /// </summary>
  /// <returns>一个密钥</returns>
  public static string GenerateKey() {
    // DES.Create gives a random 8-byte key, so the returned string always has 8 ASCII characters.
    DESCryptoServiceProvider des = (DESCryptoServiceProvider)DES.Create();
    byte[] key = des.Key;
    // 密钥以 ASCII 传递，每个字节只留低 7 位，否则大于 127 的字节都会变成 '?'
    for (int i = 0; i < key.Length; i++) {
      key[i] &= 0x7F;
    }
    return System.Text.Encoding.ASCII.GetString(key);
  }

  /// <summary>
  /// DES加密算法
  /// </summary>
  /// <param name="strText">要加密的值</param>
  /// <param name="strEncrKey">密钥</param>
  /// <returns>加密后的值</returns>
  public static string EncryptText(
    string strText
    , string strEncrKey
    ) {
    byte[] byKey = null;
    byKey = System.Text.Encoding.UTF8.GetBytes(strText);
    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
    // The key string must encode to exactly 8 bytes, because DES takes an 8-byte key and IV; the
    // same bytes serve as both.
    des.Key = System.Text.Encoding.ASCII.GetBytes(strEncrKey);
    des.IV = System.Text.Encoding.ASCII.GetBytes(strEncrKey);
    ICryptoTransform ct = des.CreateEncryptor();
    byte[] encrypted = ct.TransformFinalBlock(byKey, 0, byKey.Length);
    // BitConverter.ToString writes each byte as two uppercase hex digits joined by dashes. For
    // example, bytes 0x1F and 0xA0 become "1F-A0".
    return BitConverter.ToString(encrypted);
  }

  /// <summary>
  /// DES解密字符串
  /// </summary>
  /// <param name="strText">解密的字符串</param>
  /// <param name="sDecrKey">密匙</param>
  /// <returns>解密后的字符串</returns>
  public static string DecryptText(
    string strText
    , string sDecrKey
    ) {
    // Each piece left after splitting on the characters of the resource string is parsed as one
    // hex byte, so the input must be in EncryptText's format. An empty or malformed piece makes
    // byte.Parse throw.
    string[] s = strText.Split(ResourceStrings.jj(897649803)
    .ToCharArray());
    byte[] data = new byte[s.Length];
    for (int i = 0; i < s.Length; i++) {
      data[i] = byte.Parse(s[i]
      , System.Globalization.NumberStyles.HexNumber);
    }
    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
    des.Key = System.Text.Encoding.ASCII.GetBytes(sDecrKey);
    des.IV = System.Text.Encoding.ASCII.GetBytes(sDecrKey);
    ICryptoTransform ct = des.CreateDecryptor();
    byte[] decrypted = ct.TransformFinalBlock(data, 0, data.Length);
    return System.Text.Encoding.UTF8.GetString(decrypted);
  }

  /// <summary>
  /// DES加密算法
  /// </summary>
  /// <param name="strText">要加密的值</param>
  /// <param name="strEncrKey">密钥</param>
  /// <returns>加密后的值</returns>
  public static string EncryptToBase64(
    string strText
    , byte[] key
    , byte[] iv
    ) {
    byte[] byKey = System.Text.Encoding.UTF8.GetBytes(strText);
    MD5 m = new MD5CryptoServiceProvider();
    byte[] buffer = m.ComputeHash(byKey);
    // The layout is hash first, then text. For "abc" that is 16 + 3 = 19 bytes, which DES padding
    // (PKCS7 by default) rounds up to 24 bytes of ciphertext.
    byte[] plainBuffer = new byte[byKey.Length + buffer.Length];
    // Copy buffer to plainBuffer from index 0.
    Array.Copy(buffer
    , 0
    , plainBuffer
    , 0
    , buffer.Length);
    // Copy strText to plainBuffer from index 16.
    Array.Copy(byKey
    , 0
    , plainBuffer
    , buffer.Length
    , byKey.Length);
    return Convert.ToBase64String(EncryptBytes(plainBuffer
    , key
    , iv));
  }

  /// <summary>
  /// DES加密算法
  /// </summary>
  /// <param name="strCryptoText">要加密的值</param>
  /// <param name="strEncrKey">密钥</param>
  /// <returns>加密后的值</returns>
  public static byte[] EncryptBytes(
    byte[] buffer
    , byte[] bKey
    , byte[] bVector
    ) {
    try {
      //变量
      MemoryStream ms = new MemoryStream();

      //创建des对象
      DESCryptoServiceProvider des = new DESCryptoServiceProvider();
      CryptoStream cs = new CryptoStream(ms
      , des.CreateEncryptor(bKey
      , bVector)
      , CryptoStreamMode.Write);

      //写入
      cs.Write(buffer
      , 0
      , buffer.Length);
      // FlushFinalBlock writes the last padded block; reading ms before it would miss up to the
      // final 8 bytes.
      cs.FlushFinalBlock();

      //转换
      byte[] byt = ms.ToArray();

      //关闭流
      cs.Close();
      ms.Close();

      return byt;
    } catch (CryptographicException e) {
      Console.WriteLine(ResourceStrings.jj(897649795)
      , e.Message);
      return null;
    }
  }

  /// <summary>
  /// DES解密字符串
  /// </summary>
  /// <param name="strText">解密的字符串</param>
  /// <param name="sDecrKey">密匙</param>
  /// <returns>解密后的字符串</returns>
  public static string DecryptFromBase64(
    string strText
    , byte[] key
    , byte[] iv
    ) {
    byte[] data = Convert.FromBase64String(strText);
    data = DecryptBytes(data
    , key
    , iv);
    if (data == null)
      return null;
    // The decrypted array is as long as the ciphertext, so bytes past the real plaintext stay
    // zero. In the 24-byte example, indexes 19 to 23 are zero and sub becomes 5. Zero bytes that
    // end the text itself are dropped as well, and the loop never examines index 0.
    int sub = 0;
    for (int i = data.Length - 1; i > 0; i--) {
      if (data[i] != 0)
        break;
      sub = sub + 1;
    }
    byte[] md5 = new byte[16];
    // In the example, 24 - 16 - 5 leaves 3 bytes of text.
    byte[] plainBuffer = new byte[data.Length - md5.Length - sub];
    Array.Copy(data
    , 0
    , md5
    , 0
    , md5.Length);
    Array.Copy(data
    , md5.Length
    , plainBuffer
    , 0
    , plainBuffer.Length);
    MD5 m = new MD5CryptoServiceProvider();
    byte[] buffer = m.ComputeHash(plainBuffer);
    if (buffer.Length != md5.Length)
      return null;
    // OR-ing the XOR of every byte pair compares all 16 bytes before deciding. Any difference
    // leaves diff non-zero, and the method returns null.
    int diff = 0;
    for (int i = 0; i < md5.Length; i++) {
      diff |= buffer[i] ^ md5[i];
    }
    if (diff != 0)
      return null;
    return System.Text.Encoding.UTF8.GetString(plainBuffer);
  }

  /// <summary>
  /// DES解密字符串
  /// </summary>
  /// <param name="strText">解密的字符串</param>
  /// <param name="sDecrKey">密匙</param>
  /// <returns>解密后的字符串</returns>
  public static byte[] DecryptBytes(
    byte[] buffer
    , byte[] bKey
    , byte[] bVector
    ) {
    try {
      //变量
      MemoryStream ms = new MemoryStream(buffer);

      //创建des
      DESCryptoServiceProvider des = new DESCryptoServiceProvider();

      CryptoStream cs = new CryptoStream(ms
      , des.CreateDecryptor(bKey
      , bVector)
      , CryptoStreamMode.Read);

      // bArray is sized to the ciphertext, which is never shorter than the plaintext it decrypts
      // to.
      byte[] bArray = new byte[buffer.Length];
      cs.Read(bArray
      , 0
      , bArray.Length);

      //关闭流
      cs.Close();
      ms.Close();

      return bArray;
    } catch (CryptographicException e) {
      Console.WriteLine(ResourceStrings.jj(897649795)
      , e.Message);
      return null;
    }
  }
}
