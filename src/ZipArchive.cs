/*
 * Holds the state of a ZIP archive: an entry list, an open stream, and the comment and
 * central-directory bytes. It also keeps a static CRC-32 table and a default name encoding shared
 * by all instances. Dispose closes the stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.IO.Compression;

public sealed partial class ZipArchive : IDisposable {

  public bool IsModified;
  public bool IsReadOnly = false;

  private string archivePath;

  private List<ZipEntry> entries = new List<ZipEntry>();

  private Stream archiveStream = null;

  private string archiveComment = string.Empty;

  private byte[] centralDirectoryImage = null;

  private ushort existingEntryCount;

  private FileAccess access;

  public struct ZipEntry {
    public uint Crc32;

    public uint CompressedSize;

    public uint UncompressedSize;

    public uint DiskStart;

    public uint LocalHeaderOffset;

    public uint ExternalAttributes;

    public DateTime ModifiedTime;

    public string EntryComment;

    public bool IsDirectory;

    public ArchiveSource Source;

    public string FileName;

    public override string ToString() {
      return FileName;
    }
  }

  private static uint[] crcTable = null;

  public ZipArchive() {
  }

  /// <summary>
  /// Builds the standard CRC-32 lookup table for the reflected polynomial 0xEDB88320. Each of the
  /// 256 byte values is shifted eight times, XOR-ing in the polynomial whenever the low bit is set.
  /// </summary>
  static ZipArchive() {
    crcTable = null;
    // Code page 437 is the ZIP default for entry names. Static field initializers run before this
    // body, so defaultEncoding's null initializer below does not undo this assignment.
    defaultEncoding = System.Text.Encoding.GetEncoding(437);
    crcTable = new uint[256];
    for (int i = 0; i < crcTable.Length; ++ i) {
      uint dwCrc = (uint) i;
      for (int j = 0; j < 8; ++ j) {
        if ((dwCrc & 1) != 0) {
          dwCrc = 0xedb88320 ^ (dwCrc >> 1);
        } else {
          dwCrc >>= 1;
        }
      }
      crcTable[i] = dwCrc;
    }
  }

  private static Encoding defaultEncoding = null;

  public void Dispose() {
    CloseStream();
  }

  public enum ArchiveSource {
    File
  }

  private void CloseStream() {
    if (archiveStream != null) {
      archiveStream.Close();
      // Nulling the field makes a second Dispose do nothing.
      archiveStream = null;
    }
  }

}
