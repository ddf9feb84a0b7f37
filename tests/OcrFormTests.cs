/*
 * NUnit tests that drive OcrForm the way a user would, but without clicking: they invoke its
 * private event handlers through reflection and read its private fields to check the result. Modal
 * dialogs block the calling test, so Answer queues a timer first, and that timer fills in and
 * accepts the dialog from inside its modal loop. Before each test, every value at the root of
 * HKEY_CURRENT_USER is wiped, so the start counter and registration state always start fresh. Each
 * test also gets a new temporary folder for its generated PNG pictures, and this folder is deleted
 * afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ImageToText;
using Microsoft.Win32;
using NUnit.Framework;

[TestFixture]
public class OcrFormTests {
  /// <summary>
  /// Static is included so that the same flags also find the static Startup.Main, as well as the
  /// form's instance fields and handlers.
  /// </summary>
  const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
  OcrForm form;
  string folder;
  string answered;

  [SetUp]
  public void ClearRegistry() {
    // Only values at the root key are deleted; subkeys stay. This is enough to reset the counter
    // that UserRegistry reads there.
    foreach (string name in Registry.CurrentUser.GetValueNames()) {
      Registry.CurrentUser.DeleteValue(name);
    }
    // A random folder name per test means the folder-import test sees only the picture it made
    // itself.
    folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    Directory.CreateDirectory(folder);
    answered = null;
  }

  [TearDown]
  public void CloseForms() {
    // The forms are copied into a separate list first, because disposing a form removes it from
    // Application.OpenForms while the loop is still walking it.
    foreach (Form open in new System.Collections.ArrayList(Application.OpenForms)) {
      open.Dispose();
    }
    Directory.Delete(folder, true);
  }

  void Open() {
    form = new OcrForm();
    form.Show();
  }

  T Get<T>(string field) {
    // A misspelt field name makes GetField return null, and the call then throws
    // NullReferenceException rather than failing an assertion.
    return (T) typeof(OcrForm).GetField(field, Private).GetValue(form);
  }

  void Call(string handler) {
    // Every handler receives a null sender, so these tests only cover handlers that do not read
    // sender.
    typeof(OcrForm).GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
  }

  static string CounterName() {
    AppConfig config = new AppConfig();
    // The counter's key name is worked out the same way the program does it, by decrypting
    // config.ii with the key from io(), so the test never hard-codes it.
    return DesCrypto.DecryptText(config.ii, config.io());
  }

  static string Counter() {
    return UserRegistry.ReadUserValue(CounterName());
  }

  // Answers the next modal dialog as a user would: types the texts into its edit boxes, then presses its accept button.
  void Answer(params string[] texts) {
    // Answer must be called before the call that opens the dialog. Every 300 ms the tick looks for
    // a modal form.
    Timer timer = new Timer();
    timer.Interval = 300;
    timer.Tick += delegate {
      foreach (Form dialog in Application.OpenForms) {
        if (!dialog.Modal) {
          continue;
        }
        // Disposing the timer on the first modal form found means each Answer call answers exactly
        // one dialog.
        timer.Dispose();
        answered = dialog.GetType().Name;
        int next = 0;
        foreach (Control c in dialog.Controls) {
          ComboBox combo = c as ComboBox;
          // Texts go into the edit boxes in the order of dialog.Controls, skipping anything that
          // is not a TextBox or an editable ComboBox. For example, Answer("USER", "ZZZZZZZZ") puts
          // USER into the first box and ZZZZZZZZ into the second; extra boxes stay as they are and
          // extra texts are ignored.
          if (next < texts.Length && (c is TextBox || combo != null && combo.DropDownStyle == ComboBoxStyle.DropDown)) {
            c.Text = texts[next++];
          }
        }
        // Dialogs with no accept button are closed instead.
        if (dialog.AcceptButton != null) {
          dialog.AcceptButton.PerformClick();
        } else {
          dialog.Close();
        }
        return;
      }
    };
    timer.Start();
  }

  // A white picture with the words in a large font, saved as PNG.
  string Picture(string words) {
    // Spaces become underscores in the file name, so "HELLO WORLD" is saved as HELLO_WORLD.png.
    string file = Path.Combine(folder, words.Replace(' ', '_') + ".png");
    // The words are drawn in black on a 900×200 white canvas, at 48 points from (20, 50), so
    // tesseract can read them.
    using (Bitmap bitmap = new Bitmap(900, 200))
    using (Graphics g = Graphics.FromImage(bitmap))
    using (Font font = new Font(FontFamily.GenericSansSerif, 48)) {
      g.Clear(Color.White);
      g.DrawString(words, font, Brushes.Black, 20, 50);
      bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
    }
    return file;
  }

  void AddThumbnail(string words) {
    // This calls the form's own AddThumbnail with a file path and skips the file dialog.
    typeof(OcrForm).GetMethod("AddThumbnail", Private).Invoke(form, new object[] { Picture(words) });
  }

  void AddPicture(string handler, string words) {
    // The picture is made first, so its path is ready to be typed into the dialog that the handler
    // opens.
    Answer(Picture(words));
    Call(handler);
    Assert.AreEqual("DialogForm", answered);
  }

  static string[] Words(string text) {
    // This splits on whitespace just as the MODI replacement does. Together with Is.EquivalentTo,
    // word order and line breaks in the result text do not matter.
    return text.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries);
  }

  [Test]
  public void StartShowsSplashThenMainWindowAndCountsTheStart() {
    bool splashOpen = true;
    bool shown = false;
    Timer timer = new Timer();
    timer.Tick += delegate {
      foreach (Form open in Application.OpenForms) {
        if (open is OcrForm && open.Visible) {
          timer.Dispose();
          shown = true;
          // More than one open form at this point would mean the splash window is still up.
          splashOpen = Application.OpenForms.Count > 1;
          open.Close();
          return;
        }
      }
    };
    timer.Start();
    // Main runs the message loop and only returns after the tick above has closed the visible main
    // window. A first start then leaves the counter at "1".
    typeof(Startup).GetMethod("Main", Private).Invoke(null, null);
    Assert.IsFalse(splashOpen);
    Assert.IsTrue(shown);
    Assert.AreEqual("1", Counter());
  }

  [Test]
  public void AddPictureRecognisesItsTextInReplaceAndAppendMode() {
    Open();
    AddPicture("addImageMenuItem_Click", "HELLO WORLD");
    Assert.AreEqual(1, Get<ListView>("thumbnailListView").Items.Count);
    Assert.IsNotNull(Get<PictureBox>("previewPictureBox").Image);
    Assert.That(Words(Get<RichTextBox>("resultTextBox").Text), Is.EquivalentTo(new[] { "HELLO", "WORLD" }));

    AddPicture("addImageButton_Click", "GREEN APPLE");
    Assert.That(Words(Get<RichTextBox>("resultTextBox").Text), Is.EquivalentTo(new[] { "GREEN", "APPLE" }));

    // In append mode the third picture's words come after GREEN APPLE instead of replacing them.
    Call("appendModeMenuItem_Click");
    AddPicture("addImageMenuItem_Click", "HELLO WORLD");
    Assert.That(Words(Get<RichTextBox>("resultTextBox").Text), Is.EquivalentTo(new[] { "GREEN", "APPLE", "HELLO", "WORLD" }));
    Assert.AreEqual(3, Get<ListView>("thumbnailListView").Items.Count);
  }

  [Test]
  public void AddFolderOfPicturesAddsNoThumbnailWhileExtensionsAreHidden() {
    Open();
    Picture("HELLO WORLD");
    // SelectedPath is set beforehand so the folder dialog, once accepted with no texts, returns
    // this folder.
    Get<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = folder;
    Answer();
    Call("addFolderButton_Click");
    Assert.AreEqual("DialogForm", answered);
    Assert.IsFalse(Get<SplitContainer>("previewSplitContainer").Panel1Collapsed);
    Assert.AreEqual(0, Get<ListView>("thumbnailListView").Items.Count);
  }

  [Test]
  public void ThumbnailClickRecognisesAndPreviewsThatPicture() {
    Open();
    AddThumbnail("HELLO WORLD");
    AddThumbnail("GREEN APPLE");
    ListView list = Get<ListView>("thumbnailListView");
    // FocusedItem decides which picture the click handler recognises; index 1 is the GREEN APPLE
    // picture.
    list.FocusedItem = list.Items[1];
    Call("thumbnailListView_Click");
    Assert.That(Words(Get<RichTextBox>("resultTextBox").Text), Is.EquivalentTo(new[] { "GREEN", "APPLE" }));
    Assert.IsNotNull(Get<PictureBox>("previewPictureBox").Image);
  }

  [Test]
  public void RecognizeAllAppendsEveryPictureAndWarnsWithoutPictures() {
    Open();
    RichTextBox text = Get<RichTextBox>("resultTextBox");
    text.Text = "OLD";
    Answer();
    // With no pictures, only a message box appears and the existing text "OLD" is left as it was.
    Call("recognizeAllMenuItem_Click");
    Assert.AreEqual("MessageBoxForm", answered);
    Assert.AreEqual("OLD", text.Text);

    AddThumbnail("HELLO WORLD");
    AddThumbnail("GREEN APPLE");
    // With pictures present, their words are appended after OLD.
    Call("recognizeAllMenuItem_Click");
    Assert.That(Words(text.Text), Is.EquivalentTo(new[] { "OLD", "HELLO", "WORLD", "GREEN", "APPLE" }));
  }

  [Test]
  public void ModeToggleSwitchesBetweenReplaceAndAppend() {
    Open();
    ToolStripMenuItem replace = Get<ToolStripMenuItem>("replaceModeMenuItem");
    ToolStripMenuItem append = Get<ToolStripMenuItem>("appendModeMenuItem");
    Call("appendModeMenuItem_Click");
    Assert.IsFalse(replace.Checked);
    Assert.IsTrue(append.Checked);
    Call("replaceModeMenuItem_Click");
    Assert.IsTrue(replace.Checked);
    Assert.IsFalse(append.Checked);
  }

  [Test]
  public void ClearRemovesPicturesAndText() {
    Open();
    AddThumbnail("HELLO");
    Get<RichTextBox>("resultTextBox").Text = "HELLO";
    Call("clearImagesMenuItem_Click");
    Call("clearTextMenuItem_Click");
    Assert.AreEqual(0, Get<ListView>("thumbnailListView").Items.Count);
    Assert.AreEqual(0, Get<ImageList>("thumbnailImageList").Images.Count);
    Assert.AreEqual(0, Get<System.Collections.ArrayList>("images").Count);
    Assert.AreEqual(string.Empty, Get<RichTextBox>("resultTextBox").Text);
  }

  [Test]
  public void SaveWritesTheTextToTheChosenFile() {
    Open();
    Get<RichTextBox>("resultTextBox").Text = "HELLO WORLD";
    string file = Path.Combine(folder, "saved.txt");
    Answer(file);
    Call("saveTextButton_Click");
    Assert.AreEqual("HELLO WORLD", File.ReadAllText(file).Trim());
  }

  [Test]
  public void EditCommandsFollowTextAndSelection() {
    Open();
    // The clipboard is cleared so that paste starts out unavailable.
    Clipboard.Clear();
    RichTextBox text = Get<RichTextBox>("resultTextBox");
    Assert.IsFalse(Get<ToolStripButton>("copyButton").Enabled);
    text.Text = "HELLO WORLD";
    Assert.IsTrue(Get<ToolStripButton>("copyButton").Enabled);
    Assert.IsTrue(Get<ToolStripButton>("selectAllButton").Enabled);
    Assert.IsFalse(Get<ToolStripButton>("cutButton").Enabled);

    Call("textContextMenu_Opened");
    Assert.IsFalse(Get<ToolStripMenuItem>("cutContextMenuItem").Enabled);
    Assert.IsFalse(Get<ToolStripMenuItem>("pasteContextMenuItem").Enabled);
    text.Select(0, 6);
    Call("resultTextBox_SelectionChanged");
    Assert.IsTrue(Get<ToolStripButton>("cutButton").Enabled);
    Call("copyButton_Click");
    Call("textContextMenu_Opened");
    Assert.IsTrue(Get<ToolStripMenuItem>("cutContextMenuItem").Enabled);
    Assert.IsTrue(Get<ToolStripMenuItem>("pasteContextMenuItem").Enabled);

    Call("cutContextMenuItem_Click");
    Assert.AreEqual("WORLD", text.Text);
    Call("selectAllButton_Click");
    Call("pasteButton_Click");
    Assert.AreEqual("HELLO", text.Text.Trim());
    Call("selectAllContextMenuItem_Click");
    Call("deleteContextMenuItem_Click");
    Assert.AreEqual(string.Empty, text.Text);
    // Undo brings back the pasted HELLO, and afterwards nothing is left to undo.
    Call("undoButton_Click");
    StringAssert.Contains("HELLO", text.Text);
    Assert.IsFalse(text.CanUndo);

    // Call does not toggle the item the way a real click would, so Checked is set by hand before
    // the handler reads it.
    Get<ToolStripMenuItem>("rightAlignContextMenuItem").Checked = true;
    Call("rightAlignContextMenuItem_Click");
    Assert.AreEqual(HorizontalAlignment.Right, text.SelectionAlignment);
  }

  [Test]
  public void ThumbnailsFollowTheListWidth() {
    Open();
    ListView list = Get<ListView>("thumbnailListView");
    // At a splitter distance of 120 the thumbnails match the list width, shown as a square. At 400
    // they are capped at 256×256.
    Get<SplitContainer>("mainSplitContainer").SplitterDistance = 120;
    Call("thumbnailListView_Resize");
    Assert.AreEqual(new Size(list.Width, list.Width), Get<ImageList>("thumbnailImageList").ImageSize);
    Get<SplitContainer>("mainSplitContainer").SplitterDistance = 400;
    Call("thumbnailListView_Resize");
    Assert.AreEqual(new Size(256, 256), Get<ImageList>("thumbnailImageList").ImageSize);
  }

  [Test]
  public void PreviewClickOpensThePictureWindow() {
    Open();
    PictureBox preview = Get<PictureBox>("previewPictureBox");
    preview.Image = new Bitmap(10, 10);
    Call("previewPictureBox_Click");
    // The picture window opened last is expected at the end of OpenForms.
    PictureForm window = (PictureForm) Application.OpenForms[Application.OpenForms.Count - 1];
    PictureBox box = (PictureBox) typeof(PictureForm).GetField("pictureBox", Private).GetValue(window);
    Assert.AreSame(preview.Image, box.Image);
  }

  [Test]
  public void RegisterHandsBackTheDialogFieldsAndAWrongKeyRecordsNothing() {
    // A count of 16 is past the trial limit. The trial timer is switched off so it cannot fire
    // during the test.
    UserRegistry.SaveUserValue(CounterName(), "16");
    Open();
    Get<Timer>("trialTimer").Enabled = false;
    string[] before = Registry.CurrentUser.GetValueNames();

    // With an empty name, the entered code is still handed back as SelectedValue.
    Answer("", "ZZZZZZZZ");
    Call("registerMenuItem_Click");
    Assert.AreEqual("RegistrationForm", answered);
    Assert.AreEqual("ZZZZZZZZ", form.SelectedValue);

    Answer("USER", "ZZZZZZZZ");
    Call("registerMenuItem_Click");
    Assert.AreEqual("USER", form.SelectedKey);
    Assert.AreEqual("ZZZZZZZZ", form.SelectedValue);
    Assert.IsFalse(Get<ToolStripMenuItem>("addImageMenuItem").Enabled);
    Assert.IsFalse(Get<ToolStripButton>("addFolderButton").Enabled);
    // The unchanged list of value names shows that a wrong code writes nothing to the registry.
    Assert.AreEqual(before, Registry.CurrentUser.GetValueNames());
  }

  [Test]
  public void TrialCountsStartsAndEndsAfterFifteen() {
    Open();
    // With an empty registry, the first start stores hb[0].
    Assert.AreEqual(new AppConfig().hb[0], Counter());
    form.Dispose();

    // Each start adds one to the stored count: 3 becomes 4.
    UserRegistry.SaveUserValue(CounterName(), "3");
    Open();
    Assert.AreEqual("4", Counter());
    Assert.IsTrue(Get<ToolStripMenuItem>("addImageMenuItem").Enabled);
    form.Dispose();

    // The start that takes 15 to 16 shows the end-of-trial message, yet still leaves the commands
    // enabled.
    UserRegistry.SaveUserValue(CounterName(), "15");
    Answer();
    Open();
    Assert.AreEqual("MessageBoxForm", answered);
    Assert.AreEqual("16", Counter());
    Assert.IsTrue(Get<ToolStripMenuItem>("addImageMenuItem").Enabled);
    form.Dispose();

    // The next start, at 16, enables the trial timer, and all four add commands are disabled.
    Open();
    Assert.IsTrue(Get<Timer>("trialTimer").Enabled);
    Get<Timer>("trialTimer").Enabled = false;
    Assert.IsFalse(Get<ToolStripMenuItem>("addImageMenuItem").Enabled);
    Assert.IsFalse(Get<ToolStripMenuItem>("addFolderMenuItem").Enabled);
    Assert.IsFalse(Get<ToolStripButton>("addImageButton").Enabled);
    Assert.IsFalse(Get<ToolStripButton>("addFolderButton").Enabled);
  }

  [Test]
  public void ExitClosesTheMainWindow() {
    Open();
    Call("exitMenuItem_Click");
    Assert.AreEqual(0, Application.OpenForms.Count);
    // DoEvents processes the messages still queued after the window closes.
    Application.DoEvents();
  }
}
