/*
 * Helpers for path strings and directory trees. The string helpers split a full path at its last
 * backslash and at GetExtensionIndex, and expect at least one backslash. Directory joins append a
 * resource string between parts. The tree helpers walk directories recursively to sum file sizes,
 * copy a folder under a destination, move by copying then deleting, and collect files whose ending
 * matches one of four resource strings.
 */
using System.IO;
using System.Collections;

/// <summary>
/// 文件/文件夹的常用操作。
/// </summary>
public sealed class FileSystemHelper {
  public FileSystemHelper() {
  }

  /// <summary>
  /// Recurses into every subdirectory, so the total counts files at all depths. An empty directory
  /// gives 0, and a missing one makes GetFileSystemInfos throw.
  /// </summary>
  public static long GetDirectorySize(
    string filePath
    ) {
    // 定义一个DirectoryInfo对象
    DirectoryInfo di = new DirectoryInfo(filePath);
    // 获取di目录中的所有文件的大小
    long size = 0;
    foreach (FileSystemInfo fi in di.GetFileSystemInfos()) {
      if (fi is FileInfo) {
        size = size + ((FileInfo)fi).Length;
      } else {
        size = size + GetDirectorySize(fi.FullName);
      }
    }
    return size;
  }

  // 后缀名在路径中的起始位置；文件名没有后缀名时为路径的长度。
  private static int GetExtensionIndex(
    string strFullFileName
    ) {
    int dot = strFullFileName.LastIndexOf('.');
    // A dot counts only when it lies after the last backslash. For c:\test\abc.txt the dot at 11
    // follows the backslash at 7, so 11 is returned. For c:\a.b\file the dot at 4 precedes the
    // backslash at 6, so the length 11 is returned and the extension is empty.
    return dot > strFullFileName.LastIndexOf('\\') ? dot : strFullFileName.Length;
  }

  /// <summary>
  /// 获取文件的目录名、文件名、文件的后缀名。
  /// 例如：传入c:\test\abc.txt，获取c:\test\、abc和.txt。
  /// </summary>
  /// <param name="strFullFileName"></param>
  /// <param name="strPath"></param>
  /// <param name="strFileName"></param>
  /// <param name="strExt"></param>
  internal static void SplitPathParts(
    string strFullFileName
    , out string strPath
    , out string strFileName
    , out string strExt
    ) {
    // Tracing c:\test\abc.txt: the last backslash is at 7, so the directory is "c:\test" plus the
    // resource string. The name starts at 8 with length 11 - 7 - 1 = 3, giving "abc", and the
    // extension is the substring from 11, ".txt". A path with no backslash gives the first
    // Substring a length of -1, which throws.
    strPath = strFullFileName.Substring(
    0
    , strFullFileName.LastIndexOf('\\')
    ) + ResourceStrings.jj(897647145);
    strFileName = strFullFileName.Substring(
      strFullFileName.LastIndexOf('\\') + 1
      , GetExtensionIndex(strFullFileName)
      - strFullFileName.LastIndexOf('\\') - 1
    );
    strExt = strFullFileName.Substring(
      GetExtensionIndex(strFullFileName)
    );
  }

  /// <summary>
  /// 获取文件的文件名。
  /// 例如：传入c:\test\abc.txt，获取abc。
  /// </summary>
  /// <param name="strFullFileName"></param>
  /// <param name="strFileName"></param>
  internal static void GetFileName(
    string strFullFileName
    , out string strFileName
    ) {
    strFileName = strFullFileName.Substring(
      strFullFileName.LastIndexOf('\\') + 1
      , GetExtensionIndex(strFullFileName)
      - strFullFileName.LastIndexOf('\\') - 1
    );
  }

  internal static string GetFileNameWithoutExtension(
    string strFullFileName
    ) {
    return strFullFileName.Substring(
      strFullFileName.LastIndexOf('\\') + 1
      , GetExtensionIndex(strFullFileName)
      - strFullFileName.LastIndexOf('\\') - 1
    );
  }

  internal static void GetExtension(
    string strFullFileName
    , out string strExt
    ) {
    strExt = strFullFileName.Substring(
      GetExtensionIndex(strFullFileName)
    );
  }

  internal static string GetExtension(
    string strFullFileName
    ) {
    return strFullFileName.Substring(
      GetExtensionIndex(strFullFileName)
    );
  }

  internal static void GetDirectoryName(
    string strFullFileName
    , out string strPath
    ) {
    // Uses the same rule as the directory part of SplitPathParts, so it also throws when there is
    // no backslash.
    strPath = strFullFileName.Substring(
    0
    , strFullFileName.LastIndexOf('\\')
    ) + ResourceStrings.jj(897647145);
  }

  internal static string GetDirectoryName(
    string strFullFileName
    ) {
    return strFullFileName.Substring(
    0
    , strFullFileName.LastIndexOf('\\')
    ) + ResourceStrings.jj(897647145);
  }

  internal static void SplitFileName(
    string strFullFileName
    , out string strFileName
    , out string strExt
    ) {
    strFileName = strFullFileName.Substring(
      strFullFileName.LastIndexOf('\\') + 1
      , GetExtensionIndex(strFullFileName)
      - strFullFileName.LastIndexOf('\\') - 1
    );
    strExt = strFullFileName.Substring(
      GetExtensionIndex(strFullFileName)
    );
  }

  internal static string GetLastPathSegment(
    string strDerivePath
    ) {
    string result;
    // A path ending in a backslash takes the first branch, which cuts at the last occurrence of
    // one resource string and appends another. Otherwise the text after the last backslash is
    // returned, e.g. c:\test\abc gives "abc", and a path with no backslash comes back whole.
    if (
      strDerivePath.Length
      - 1
      == strDerivePath.LastIndexOf('\\')
    ) {
      result = strDerivePath.Substring(
      0
      , strDerivePath.LastIndexOf(ResourceStrings.jj(897647137))
      ) + ResourceStrings.jj(897647161);
    } else {
      result = strDerivePath.Substring(
      strDerivePath.LastIndexOf('\\') + 1
      );
    }
    return result;
  }

  /// <summary>
  /// 创建一个目录。
  /// </summary>
  /// <param name="di"></param>
  /// <param name="destinationPath"></param>
  private static void CopyDirectory(
    DirectoryInfo di
    , DirectoryInfo destinationPath
    ) {
    // The copy lands inside the destination: copying c:\src into d:\dst fills d:\dst, then the
    // resource string, then src, rather than d:\dst itself.
    string derivatePath =
      destinationPath.FullName + ResourceStrings.jj(897647145) + di.Name;
    // 如果不存在，则创建目录
    if (!Directory.Exists(derivatePath)) {
      Directory.CreateDirectory(derivatePath);
    }

    // 复制文件
    FileInfo[] files = di.GetFiles();
    foreach (FileInfo fi in files) {
      // Passing true overwrites files that already exist at the target.
      File.Copy(
        fi.FullName
        , derivatePath + ResourceStrings.jj(897647145) + fi.Name
        , true
      );
    }

    // 创建子目录
    DirectoryInfo[] directory = di.GetDirectories();
    foreach (DirectoryInfo ddi in directory) {
      DirectoryInfo destinationdir =
        new DirectoryInfo(derivatePath);
      // Each subdirectory is copied under the folder just created, which keeps the tree shape at
      // every depth.
      CopyDirectory(ddi, destinationdir);
    }
  }

  /// <summary>
  /// 复制目录
  /// </summary>
  /// <param name="sourcePath"></param>
  /// <param name="destinationPath"></param>
  public static void CopyDirectory(
    string sourcePath
    , string destinationPath
    ) {
    DirectoryInfo sourceDir = new DirectoryInfo(sourcePath);
    DirectoryInfo destinationDir = new
      DirectoryInfo(destinationPath);

    CopyDirectory(sourceDir, destinationDir);
  }

  /// <summary>
  /// 删除目录
  /// </summary>
  /// <param name="path"></param>
  public static void DeleteDirectory(
    string path
    ) {
    DirectoryInfo di = new DirectoryInfo(path);
    // Passing true removes all contents; a non-empty directory would otherwise throw.
    di.Delete(true);
  }

  /// <summary>
  /// 备份目录
  /// </summary>
  /// <param name="srcPath"></param>
  /// <param name="destPath"></param>
  public static void MoveDirectory(
    string srcPath
    , string destPath
    ) {
    FileSystemHelper.CopyDirectory(srcPath, destPath);
    // The delete runs only after the copy returns, so if the copy throws, the source stays. The
    // source tree ends up nested under destPath by its own name.
    FileSystemHelper.DeleteDirectory(srcPath);
  }

  /// <summary>
  /// 获取一个目录下的文件列表（递归）
  /// </summary>
  /// <param name="fsi"></param>
  /// <returns></returns>
  public static ArrayList ListMatchingFiles(
    FileSystemInfo fsi
    ) {
    ArrayList list = new ArrayList();
    // A missing path or a plain file gives an empty list rather than an exception.
    if (!fsi.Exists) {
      return list;
    }

    DirectoryInfo di = fsi as DirectoryInfo;
    if (di == null) {
      return list;
    }

    FileSystemInfo[] fsis = di.GetFileSystemInfos();
    for(int i=0; i<fsis.Length; i++) {
      FileInfo fi = fsis[i] as FileInfo;
      if (fi != null) {
        // The suffix starts at the last occurrence of a resource string in the full path. If it
        // does not occur, Math.Max turns -1 into 0 and the whole path is compared. The comparison
        // is exact and case-sensitive.
        string s = fi.FullName.Substring(
          System.Math.Max(0, fi.FullName.LastIndexOf(ResourceStrings.jj(897650212)))
        );
        if (
          s == ResourceStrings.jj(897647158)
          || s == ResourceStrings.jj(897647053)
          || s == ResourceStrings.jj(897647064)
          || s == ResourceStrings.jj(897647063)
        ) {
          list.Add(fi.FullName);
        }
      } else {
        // Subdirectory results are inserted at that entry's position, so the list holds full paths
        // in enumeration order, depth-first.
        list.AddRange(ListMatchingFiles(fsis[i]));
      }
    }
    return list;
  }
}
