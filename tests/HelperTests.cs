/*
 * NUnit tests for the helper classes: DES encryption, Base64 text, file and path handling, the
 * registry helpers, system paths and ZipArchive disposal. Each test gets its own fresh folder
 * under the temp directory from MakeFolder, and RemoveFolder deletes it recursively afterwards.
 * File tests build their fixtures with Write inside that folder. The registry tests instead work
 * directly on the current user and classes roots.
 */
using System;
using System.IO;
using Microsoft.Win32;
using NUnit.Framework;

[TestFixture]
public class HelperTests {
  string folder;

  [SetUp]
  public void MakeFolder() {
    // A random name keeps runs and tests from sharing leftover files.
    folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    Directory.CreateDirectory(folder);
  }

  [TearDown]
  public void RemoveFolder() {
    if (Directory.Exists(folder)) {
      Directory.Delete(folder, true);
    }
  }

  /// <summary>
  /// Creates any missing parent folders first, so nested fixture paths like sub/b.txt work, and
  /// returns the path so calls can be inlined.
  /// </summary>
  string Write(string file, string text) {
    Directory.CreateDirectory(Path.GetDirectoryName(file));
    File.WriteAllText(file, text);
    return file;
  }

  [Test]
  public void DesCryptoRoundTripsTextAndBytes() {
    Assert.AreEqual(8, DesCrypto.GenerateKey().Length);
    // The random key bytes above 127, about half of them, must not come out as '?'.
    int lost = 0;
    for (int i = 0; i < 32; i++) {
      lost += DesCrypto.GenerateKey().Split('?').Length - 1;
    }
    // 32 keys of 8 characters give 256 characters, so fewer than 64 question marks means under a
    // quarter were replaced.
    Assert.Less(lost, 64);
    string hex = DesCrypto.EncryptText("图片转文字", "Abcd1234");
    // Decryption must also accept the hex with spaces where the encrypted text had dashes.
    Assert.AreEqual("图片转文字", DesCrypto.DecryptText(hex.Replace('-', ' '), "Abcd1234"));

    byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 };
    byte[] encrypted = DesCrypto.EncryptBytes(new byte[] { 9, 8, 7 }, key, key);
    // Three input bytes come back as one 8-byte block with zero padding, so the padding is not
    // stripped on decryption.
    Assert.AreEqual(new byte[] { 9, 8, 7, 0, 0, 0, 0, 0 }, DesCrypto.DecryptBytes(encrypted, key, key));
  }

  [Test]
  public void DesCryptoBase64ChecksItsDigest() {
    byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 };
    string sealedText = DesCrypto.EncryptToBase64("picture to text", key, key);
    Assert.AreEqual("picture to text", DesCrypto.DecryptFromBase64(sealedText, key, key));
    // A wrong key yields null rather than an exception.
    Assert.IsNull(DesCrypto.DecryptFromBase64(sealedText, new byte[] { 8, 7, 6, 5, 4, 3, 2, 1 }, key));

    byte[] changed = Convert.FromBase64String(sealedText);
    // Flipping one bit of the first byte must make the digest check fail, giving null.
    changed[0] ^= 1;
    Assert.IsNull(DesCrypto.DecryptFromBase64(Convert.ToBase64String(changed), key, key));
  }

  [Test]
  public void Base64TextRoundTripsAndHandsBackTextThatIsNotBase64() {
    Assert.AreEqual("图片", Base64Text.DecodeBase64Utf8(Base64Text.EncodeBase64Utf8("图片")));
    // Input that is not Base64 is handed back unchanged instead of throwing.
    Assert.AreEqual("not base64!", Base64Text.DecodeBase64Utf8("not base64!"));
  }

  [Test]
  public void FileSystemHelperMeasuresCopiesMovesAndDeletesFolders() {
    string sep = ResourceStrings.jj(897647145);
    string source = Path.Combine(folder, "source");
    Write(Path.Combine(source, "a.txt"), "12345");
    Write(Path.Combine(source, "sub/b.txt"), "123");
    // 5 bytes in a.txt plus 3 in sub/b.txt gives 8, so subfolders are counted.
    Assert.AreEqual(8, FileSystemHelper.GetDirectorySize(source));

    string target = Path.Combine(folder, "target");
    Directory.CreateDirectory(target);
    // The source folder is moved into target as target/source, not merged into target itself.
    FileSystemHelper.MoveDirectory(source, target);
    Assert.IsFalse(Directory.Exists(source));
    Assert.AreEqual("12345", File.ReadAllText(target + sep + "source" + sep + "a.txt"));
    Assert.AreEqual("123", File.ReadAllText(target + sep + "source" + sep + "sub" + sep + "b.txt"));

    FileSystemHelper.DeleteDirectory(target);
    Assert.IsFalse(Directory.Exists(target));
  }

  [Test]
  public void FileSystemHelperListsNothingForAMissingFolderOrAFile() {
    string file = Write(Path.Combine(folder, "a.png"), "x");
    Assert.AreEqual(0, FileSystemHelper.ListMatchingFiles(new DirectoryInfo(Path.Combine(folder, "missing"))).Count);
    // Passing a file rather than a folder also gives an empty list.
    Assert.AreEqual(0, FileSystemHelper.ListMatchingFiles(new FileInfo(file)).Count);
  }

  [Test]
  public void FileSystemHelperSplitsWindowsPaths() {
    string path, name, ext;
    FileSystemHelper.SplitPathParts(@"c:\test\abc.txt", out path, out name, out ext);
    // The folder part keeps its trailing separator.
    Assert.AreEqual(@"c:\test" + ResourceStrings.jj(897647145), path);
    Assert.AreEqual("abc", name);
    Assert.AreEqual(".txt", ext);
    Assert.AreEqual("abc", FileSystemHelper.GetFileNameWithoutExtension(@"c:\test\abc.txt"));
    // The dot in my.dir must not be taken as the start of an extension.
    FileSystemHelper.SplitPathParts(@"c:\my.dir\abc", out path, out name, out ext);
    Assert.AreEqual("abc", name);
    Assert.AreEqual(string.Empty, ext);
    // Only the last dot splits off the extension.
    Assert.AreEqual("a.b", FileSystemHelper.GetFileNameWithoutExtension(@"c:\my.dir\a.b.txt"));
    Assert.AreEqual("abc", FileSystemHelper.GetLastPathSegment(@"c:\test\abc"));
  }

  [Test]
  public void UserRegistrySavesLooksUpAndReadsValues() {
    // Assumes no value named helper-test exists at the start; a missing value reads back as an
    // empty string.
    Assert.IsFalse(UserRegistry.HasUserValue("helper-test"));
    Assert.AreEqual(string.Empty, UserRegistry.ReadUserValue("helper-test"));
    UserRegistry.SaveUserValue("helper-test", "7");
    Assert.IsTrue(UserRegistry.HasUserValue("helper-test"));
    Assert.AreEqual("7", UserRegistry.ReadUserValue("helper-test"));
    // SaveAppValue writes where ReadUserValue reads, overwriting the earlier value.
    UserRegistry.SaveAppValue("helper-test", "8");
    Assert.AreEqual("8", UserRegistry.ReadUserValue("helper-test"));
    Registry.CurrentUser.DeleteValue("helper-test");
  }

  [Test]
  public void ClassesRegistryLooksUpValues() {
    Registry.ClassesRoot.SetValue("helper-test", "x");
    Registry.ClassesRoot.CreateSubKey("helper-key").SetValue(string.Empty, "default");
    Assert.IsTrue(ClassesRegistry.ValueExists("helper-test"));
    Assert.IsFalse(ClassesRegistry.ValueExists("helper-missing"));
    Assert.AreEqual("default", ClassesRegistry.GetClassDefaultValue("helper-key"));
    // A missing class key gives an empty string, not null.
    Assert.AreEqual(string.Empty, ClassesRegistry.GetClassDefaultValue("helper-missing"));
  }

  [Test]
  public void SystemPathsAndEnvironmentInfo() {
    Assert.IsTrue(SystemPaths.CreateDirectorySafe(Path.Combine(folder, "a/b")));
    Assert.IsTrue(Directory.Exists(Path.Combine(folder, "a/b")));
    string file = Write(Path.Combine(folder, "file"), "x");
    // A path below an existing file returns false instead of throwing.
    Assert.IsFalse(SystemPaths.CreateDirectorySafe(Path.Combine(file, "c")));
    Assert.IsTrue(File.Exists(EnvironmentInfo.GetExecutablePath()));
  }

  [Test]
  public void ZipArchiveDisposeClosesItsStream() {
    ZipArchive archive = new ZipArchive();
    MemoryStream stream = new MemoryStream();
    // Sets the private archiveStream field by reflection, so renaming that field breaks this test.
    typeof(ZipArchive).GetField("archiveStream", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(archive, stream);
    archive.Dispose();
    Assert.IsFalse(stream.CanRead);
    // A second Dispose must not throw.
    archive.Dispose();
  }
}
