/*
 * Wraps two system calls: one returns the system folder path, and the other creates a directory
 * and reports failure as false.
 */
using System;

public sealed class SystemPaths {
  public SystemPaths() {
  }

  /// <summary>
  /// 取得系统32位目录名称（如“c:\windows\system32”）
  /// </summary>
  /// <returns></returns>
  public static string GetSystemDirectory() {
    return Environment.GetFolderPath(
      Environment.SpecialFolder.System
    );
  }

  /// <summary>
  /// 创建一个目录
  /// </summary>
  /// <param name="strPath"></param>
  /// <returns></returns>
  public static bool CreateDirectorySafe(
    string strPath
    ) {
    try {
      // This also succeeds when the directory already exists, and it creates any missing parent
      // folders. Any exception gives false.
      System.IO.Directory.CreateDirectory(strPath);
      return true;
    } catch (Exception) {
      return false;
    }
  }
}
