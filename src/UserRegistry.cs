/*
 * Reads and writes string values under the current user's registry hive. SaveUserValue and
 * HasUserValue work on a subkey created beneath one key, while SaveAppValue writes directly to a
 * second key that ReadUserValue also reads from, once HasUserValue confirms the name exists. Every
 * method catches all exceptions and prints their message to the console instead of rethrowing.
 */
using System;
using Microsoft.Win32;

public sealed class UserRegistry {
  public UserRegistry() {}

  /// <summary>
  /// 设置指定注册表键名的值
  /// </summary>
  /// <param name="strMenuItem">输入参数：注册表菜单键名</param>
  /// <param name="strNewValue">输入参数：注册表键名的值</param>
  public static void SaveUserValue(
    string strMenuItem
    , string strNewValue
    ) {
    try {
      RegistryKey reg =
      Registry.CurrentUser;

      // OpenSubKey returns null when the key is absent, so the next call throws and the catch
      // swallows it; write access is needed for CreateSubKey.
      RegistryKey subreg = reg.OpenSubKey(
        ResourceStrings.jj(897647074)
        , true
      );

      // CreateSubKey opens the subkey if it already exists, otherwise creates it.
      RegistryKey regsub = subreg.CreateSubKey(
        ResourceStrings.jj(897647101)
      );

      regsub.SetValue(strMenuItem, strNewValue);
    } catch (Exception e) {
      Console.WriteLine(e.Message);
    }
  }

  /// <summary>
  /// 设置指定注册表键名的值
  /// </summary>
  /// <param name="strMenuItem">输入参数：注册表菜单键名</param>
  /// <param name="strNewValue">输入参数：注册表键名的值</param>
  public static void SaveAppValue(
    string strMenuItem
    , string strNewValue
    ) {
    try {
      RegistryKey reg =
      Registry.CurrentUser;

      RegistryKey subreg = reg.OpenSubKey(
        ResourceStrings.jj(897653187)
        , true
      );

      subreg.SetValue(strMenuItem, strNewValue);
    } catch (Exception e) {
      Console.WriteLine(e.Message);
    }
  }

  /// <summary>
  /// 判断某个项在文件分析菜单中是否存在
  /// </summary>
  /// <param name="strMenuItem">项名</param>
  /// <returns>存在</returns>
  public static bool HasUserValue(
    string strMenuItem
    ) {
    RegistryKey regClassRoot;
    RegistryKey regShellNew;
    RegistryKey regShell;
    string[] strValueNames;
    bool re;
    try {
      re = false;
      regClassRoot = Registry.CurrentUser;

      regShellNew = regClassRoot.OpenSubKey(ResourceStrings.jj(897647074), true);
      regShell = regShellNew.OpenSubKey(ResourceStrings.jj(897647101), true);

      // The == comparison is ordinal and case-sensitive, although registry value names are not.
      strValueNames = regShell.GetValueNames();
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
  /// <param name="strMenuItem">输入参数：注册表菜单键名</param>
  /// <returns>注册表键名的值</returns>
  public static string ReadUserValue(string strMenuItem) {
    string re = string.Empty;
    try {
      if (HasUserValue(strMenuItem)) {
        RegistryKey reg =
        Registry.CurrentUser;

        RegistryKey subreg = reg.OpenSubKey(
          ResourceStrings.jj(897653187)
          , true
        );

        // A missing value gives null, which is returned as is; a non-string value makes the cast
        // throw, and the empty string is returned.
        string s = (string) subreg.GetValue(strMenuItem);
        re = s;
      }
      return re;
    } catch (Exception e) {
      Console.WriteLine(e.Message);
      return re;
    }
  }
}
