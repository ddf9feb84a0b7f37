/*
 * Reports where the process runs: the full path of the main module's file, and the current working
 * directory. The working directory need not be the folder that holds that file.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

/// <summary>
/// 取得系统信息的工具类
/// </summary>
static class EnvironmentInfo {
  /// <summary>
  /// 取得正在运行的EXE文件名（绝对路径）
  /// </summary>
  /// <returns>正在运行的EXE文件名</returns>
  public static string GetExecutablePath() {
    return Process.GetCurrentProcess().MainModule.FileName;
  }

  /// <summary>
  /// 取得当前工作路径，通过此路径可以找到正在运行的EXE程序
  /// </summary>
  /// <returns>当前工作路径</returns>
  public static string GetCurrentDirectory() {
    return Environment.CurrentDirectory;
  }
}
