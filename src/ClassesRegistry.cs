/*
 * Reads the classes root registry hive. ValueExists looks for a value name under a fixed two-level
 * subkey path, and GetClassDefaultValue returns the default value of a named key. Both print any
 * exception's message to the console and return a fallback instead of throwing.
 */
using System;
using Microsoft.Win32;

/// <summary>
/// 注册表管理类。
/// </summary>
sealed class ClassesRegistry {
  /// <summary>
  /// 构造方法
  /// </summary>
  public ClassesRegistry() {
  }

  /// <summary>
  /// 判断某个项在文件分析菜单中是否存在
  /// </summary>
  /// <param name="strMenuItem">项名</param>
  /// <returns>true/false</returns>
  public static bool ValueExists(string strMenuItem) {
    RegistryKey regClassRoot;
    RegistryKey regShellNew;
    RegistryKey regShell;
    string[] strValueNames;
    bool re;
    try {
      re = false;
      regClassRoot = Registry.ClassesRoot;
      // If this subkey or the next one is absent, OpenSubKey gives null, the following call
      // throws, and the catch returns false.
      regShellNew = regClassRoot.OpenSubKey(
        ResourceStrings.jj(897647074)
      );
      regShell = regShellNew.OpenSubKey(
        ResourceStrings.jj(897647101)
      );

      strValueNames = regShell.GetValueNames();
      regShell.Close();
      regShellNew.Close();
      // The match is exact, case-sensitive string equality over the value names only, not over
      // subkeys.
      foreach (string strValueName in strValueNames) {
        if (strValueName == strMenuItem) {
          re = true;
          return re;
        }
      }
      return re;
    } catch (Exception e) {
      Console.WriteLine(e.Message);
      return false;
    }
  }

  /// <summary>
  /// 取得指定注册表键名的值
  /// </summary>
  /// <param name="strName">输入参数：注册表键名</param>
  /// <returns>值</returns>
  public static string GetClassDefaultValue(
    string strName
    ) {
    string re = string.Empty;
    try {
      RegistryKey rkRoot = Registry.ClassesRoot;
      RegistryKey rkKey = rkRoot.OpenSubKey(strName);
      // A missing key makes rkKey null, so this call throws and the method returns the empty
      // string. A key with no default value returns null.
      string strValue = (string)rkKey.GetValue(string.Empty);
      rkKey.Close();
      re = strValue;
      return re;
    } catch (Exception e) {
      Console.WriteLine(e.Message);
      return re;
    }
  }
}
