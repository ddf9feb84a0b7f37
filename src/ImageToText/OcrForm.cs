/*
 * Loads picture files into a thumbnail list, runs English OCR on them through the MODI library,
 * and shows the recognized words in a rich text box that can be edited and saved as RTF or plain
 * text. Each loaded Image is appended both to `images` and to thumbnailImageList, while each list
 * item keeps its file path in Tag; OCR and the preview always reload from that path. The replace
 * and append menu items decide whether new text overwrites the box or is added to it. On load, the
 * editing buttons are disabled and CheckRegistration runs. It uses values from config, DesCrypto
 * and UserRegistry, and it may disable the add-image commands and queue a message for trialTimer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using MODI;

namespace ImageToText
{
    public sealed partial class OcrForm : Form
    {
        /// <summary>
        /// Holds every thumbnail Image in the order it was added to thumbnailImageList.
        /// ResizeThumbnails rebuilds the image list from it, and clearImagesMenuItem_Click disposes
        /// each entry.
        /// </summary>
        ArrayList images = new ArrayList();
        /// <summary>
        /// Filled from the registration dialog and passed on to Register.
        /// </summary>
        public string SelectedKey = string.Empty;
        public string SelectedValue = string.Empty;
        /// <summary>
        /// Set to false only by CheckRegistration's counting branch. Register sets it back to true
        /// when the key matches.
        /// </summary>
        private bool isRegistered = true;
        /// <summary>
        /// Set only by CheckRegistration when it locks the add commands, and shown later by
        /// trialTimer_Tick.
        /// </summary>
        private string trialMessage = string.Empty;
        /// <summary>
        /// The key for every DesCrypto call in this form. It is set once in the constructor, before
        /// the Load handler runs CheckRegistration.
        /// </summary>
        private string cryptoKey;
        private AppConfig config;

        public OcrForm()
        {
            InitializeComponent();

            config = new AppConfig();
            cryptoKey = config.io();
        }

        /// <summary>
        /// Opens the file, runs OCR on its first page only, and joins the words, each followed by
        /// one space: the words "Hello" and "world" give "Hello world ". On any exception the
        /// message is shown in a box and the words gathered so far are returned, which is empty if
        /// OCR never finished.
        /// </summary>
        private string RecognizeText(string filename)
        {
            string Result = string.Empty;
            MODI.Document md = null;

            try
            {
                md = new MODI.Document();
                md.Create(filename);
                MODI.Image miImage = md.Images[0];  //Aware that this is [0] just for the first image page
                miImage.OCR(MODI.MiLANGUAGES.miLANG_ENGLISH, false, false);   //OCR To scan. Language is English

                //Loop through all words in the layout
                foreach (MODI.Word mWord in md.Images[0].Layout.Words)
                {
                    Result = Result + mWord.Text + " ";
                }
                // The return inside try still runs the finally block, so the document is closed on
                // success as well as on failure.
                return Result;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return Result;
            }
            finally
            {
                // md stays null if the constructor throws, so this check keeps the cleanup from
                // failing on a null reference.
                if (md != null)
                    md.Close(false);
            }
        }

        //加载窗体完成之后
        private void OcrForm_Load(object sender, EventArgs e)
        {
            //初始化基本设置
            System.Drawing.Size _imageSize = new System.Drawing.Size(thumbnailListView.Width, thumbnailListView.Width);
            // The first thumbnail size is a square as wide as the list view; the resize handler
            // later caps it at 256.
            thumbnailImageList.ImageSize = _imageSize;

            //窗体最大化显示
            this.WindowState = FormWindowState.Maximized;

            // The preview panel stays hidden until an image or folder is added.
            previewSplitContainer.Panel1Collapsed = true;
            previewSplitContainer.Panel1.AutoScroll = true;
            previewSplitContainer.Panel2.AutoScroll = true;

            //更新菜单状态
            DisableToolbarButtons();
            //检查注册状态
            CheckRegistration();
        }

        //更新编辑菜单的状态
        private void DisableToolbarButtons()
        {
            // Only resultTextBox_TextChanged and resultTextBox_SelectionChanged turn these buttons
            // back on.
            saveTextButton.Enabled = false;
            copyButton.Enabled = false;
            cutButton.Enabled = false;
            selectAllButton.Enabled = false;
            undoButton.Enabled = false;
        }

        private void thumbnailListView_Resize(object sender, EventArgs e)
        {
            int _width = 0;
            int _height = 0;
            //判断宽度值
            if (thumbnailListView.Width < 256) { _width = thumbnailListView.Width; _height = thumbnailListView.Width; } else { _width = 256; _height = 256; }
            System.Drawing.Size _imageSize = new System.Drawing.Size(_width, _height);
            // ResizeThumbnails then refills the image list from `images` in the original order, so
            // each item's ImageIndex still points at its own picture.
            thumbnailImageList.ImageSize = _imageSize;
            //编辑图片
            ResizeThumbnails(_imageSize);

            thumbnailListView.Invalidate();
        }

        /// <summary>
        /// 编辑数组内的图片大小
        /// </summary>
        /// <param name="newSize"></param>
        private void ResizeThumbnails(System.Drawing.Size newSize)
        {
            // ImageList scales each added image to its current ImageSize, so re-adding the
            // originals gives thumbnails at the new size.
            thumbnailImageList.Images.Clear();
            foreach (System.Drawing.Image item in images)
            {
                thumbnailImageList.Images.Add(item);
            }
        }

        //按下打开文件菜单
        private void addImageMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "BMP/JPG/GIF/PNG格式图片|*.bmp;*.jpg;*.gif;*.png";
            DialogResult dr = openFileDialog1.ShowDialog();
            //成功选中了文件
            if (dr == DialogResult.OK)
            {
                // This Image goes into `images` and the image list; the preview gets a separate
                // copy loaded from the same path.
                System.Drawing.Image _image = System.Drawing.Image.FromFile(openFileDialog1.FileName);

                images.Add(_image);
                //在ImageList中添加打开的图片
                thumbnailImageList.Images.Add(_image);
                //在列表控件中添加该图片
                ListViewItem _item = new ListViewItem();
                // Images are only ever appended, so the new one is the last entry, and Count - 1
                // is its index.
                _item.ImageIndex = thumbnailImageList.Images.Count - 1;
                _item.Tag = openFileDialog1.FileName;
                thumbnailListView.Items.Add(_item);

                previewSplitContainer.Panel1Collapsed = false;
                previewPictureBox.Image = System.Drawing.Image.FromFile(_item.Tag.ToString());
                // In replace mode the box ends up holding only this image's text; in append mode
                // the text follows a CRLF.
                if (replaceModeMenuItem.Checked)
                {
                    resultTextBox.Text = RecognizeText(openFileDialog1.FileName);
                }
                else
                {
                    resultTextBox.Text += "\r\n" + RecognizeText(openFileDialog1.FileName);//识别出的文档
                }
            }
        }

        private void thumbnailListView_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        //选择缩列图
        private void thumbnailListView_Click(object sender, EventArgs e)
        {
            // When no item has focus, IndexOf returns -1 and the handler does nothing.
            int Index = thumbnailListView.Items.IndexOf(thumbnailListView.FocusedItem);
            if (Index < 0)
                return;
            string str;
            if (replaceModeMenuItem.Checked) //替换
                resultTextBox.Text = RecognizeText(thumbnailListView.Items[Index].Tag.ToString());
            else //添加
            {
                str = RecognizeText(thumbnailListView.Items[Index].Tag.ToString());
                // Append mode here separates texts with a single '\n', unlike the CRLF used when a
                // file is first added.
                resultTextBox.Text = resultTextBox.Text + '\n' + str;
            }

            previewPictureBox.Image = System.Drawing.Image.FromFile(thumbnailListView.Items[Index].Tag.ToString());
        }

        //刷新最左侧文件列表
        private void AddThumbnail(string file)
        {
            //在ImageList中添加打开的图片
            System.Drawing.Image _image = System.Drawing.Image.FromFile(file);
            // Uses the same bookkeeping as a single add: the image is appended to both lists, so
            // Count - 1 matches the new item.
            images.Add(_image);
            thumbnailImageList.Images.Add(_image);
            //在列表控件中添加该图片

            System.Windows.Forms.ListViewItem _item = new System.Windows.Forms.ListViewItem();
            _item.ImageIndex = thumbnailImageList.Images.Count - 1;
            _item.Tag = file;
            thumbnailListView.Items.Add(_item);
        }

        //打开文件夹
        private void addFolderMenuItem_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                previewSplitContainer.Panel1Collapsed = false;
                string FolderPath = folderBrowserDialog.SelectedPath;
                // The returned entries are treated as path strings by the loop and the preview
                // below.
                System.Collections.ArrayList imgFiles = FileSystemHelper.ListMatchingFiles(new System.IO.DirectoryInfo(FolderPath));

                if (imgFiles.Count > 0)
                {
                    // Folder images are only listed here, with no OCR; text comes later from a
                    // thumbnail click or from Recognize All.
                    foreach (string item in imgFiles)
                    {
                        AddThumbnail(item);
                    }
                    //选择第一个图片为默认图片
                    previewPictureBox.Image = System.Drawing.Image.FromFile(imgFiles[0].ToString());
                }
            }
        }

        //清空文件
        private void clearTextMenuItem_Click(object sender, EventArgs e)
        {
            // Clears only the recognized text; the thumbnails and the preview stay.
            resultTextBox.Text = string.Empty;
        }

        //保存成文本
        private void saveTextMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "RTF格式文件(*.rtf)|*.rtf|TXT格式文件(*.txt)|*.txt";
            saveFileDialog1.RestoreDirectory = true;
            dr = saveFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string SavePath = saveFileDialog1.FileName;
                // The extension alone picks the format, ignoring case: "scan.RTF" is saved as rich
                // text, while "scan.txt" or any other name is saved as plain text.
                resultTextBox.SaveFile(SavePath, SavePath.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase) ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
            }
        }

        //文本变化时更新工具栏状态
        private void resultTextBox_TextChanged(object sender, EventArgs e)
        {
            // Any text change, even clearing the box, enables copy and save.
            copyButton.Enabled = true;
            saveTextButton.Enabled = true;

            if (resultTextBox.Text != string.Empty) selectAllButton.Enabled = true; else selectAllButton.Enabled = false;

            if (resultTextBox.CanUndo) { undoButton.Enabled = true; } else { undoButton.Enabled = false; }
        }

        //清空
        private void clearImagesMenuItem_Click(object sender, EventArgs e)
        {
            // The items, the image list and `images` are emptied together so the indexes never
            // drift apart. Disposing each Image releases the file that Image.FromFile keeps open.
            thumbnailListView.Items.Clear();
            thumbnailImageList.Images.Clear();
            foreach (System.Drawing.Image item in images)
            {
                item.Dispose();
            }
            images.Clear();
        }

        //识别出全部文本
        private void recognizeAllMenuItem_Click(object sender, EventArgs e)
        {
            // With no thumbnails, the user gets a prompt instead of an empty run.
            if (thumbnailListView.Items.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("请先添加图片，再进行识别!");
                return;
            }
            // OCR runs on the UI thread, one file at a time in list order. Each text is wrapped in
            // '\n' on both sides, and the thread sleeps 100 ms after each file.
            for (int i = 0; i < thumbnailListView.Items.Count; i++)
            {
                string str = RecognizeText(thumbnailListView.Items[i].Tag.ToString());
                resultTextBox.Text += '\n' + str + '\n';
                System.Threading.Thread.Sleep(100);
            }
        }

        //切换添加和替换模式
        private void ToggleMode()
        {
            // Both items flip on every click, so if exactly one starts checked, exactly one stays
            // checked, and clicking either item switches the mode.
            replaceModeMenuItem.Checked = !replaceModeMenuItem.Checked;
            appendModeMenuItem.Checked = !appendModeMenuItem.Checked;
        }

        private void replaceModeMenuItem_Click(object sender, EventArgs e)
        {
            ToggleMode();
        }

        private void appendModeMenuItem_Click(object sender, EventArgs e)
        {
            ToggleMode();
        }

        private void productPageMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address opens it in the system's default handler.
            System.Diagnostics.Process.Start("http://www.vendor.example/product/ocr.html");
        }

        private void partnerSiteMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.partner.example");
        }

        //更新编辑菜单里的状态
        private void textContextMenu_Opened(object sender, EventArgs e)
        {
            // The menu state is worked out again on each opening from the current selection, the
            // undo state, the clipboard and the text.
            if (resultTextBox.SelectedText.Length > 0) //有选中的文本
            {
                copyContextMenuItem.Enabled = true;//复制
                cutContextMenuItem.Enabled = true;//剪切
                deleteContextMenuItem.Enabled = true;//删除
            }
            else
            {
                copyContextMenuItem.Enabled = false;
                cutContextMenuItem.Enabled = false;
                deleteContextMenuItem.Enabled = false;
            }

            if (resultTextBox.CanUndo) { undoContextMenuItem.Enabled = true; } else { undoContextMenuItem.Enabled = false; }//撤消

            if (Clipboard.ContainsText()) { pasteContextMenuItem.Enabled = true; } else { pasteContextMenuItem.Enabled = false; }//粘贴

            if (resultTextBox.Text != string.Empty)
            {
                selectAllContextMenuItem.Enabled = true; //全选
            }
            else
            {
                selectAllContextMenuItem.Enabled = false;
            }
        }

        //撤消
        private void undoContextMenuItem_Click(object sender, EventArgs e)
        {
            // ClearUndo right after Undo leaves one step of undo at most; a second Undo would have
            // nothing to revert.
            if (undoContextMenuItem.Enabled)
            {
                resultTextBox.Undo();
                resultTextBox.ClearUndo();
            }
        }

        //剪切
        private void cutContextMenuItem_Click(object sender, EventArgs e)
        {
            if (cutContextMenuItem.Enabled)
            {
                resultTextBox.Cut();
            }
        }

        //复制
        private void copyContextMenuItem_Click(object sender, EventArgs e)
        {
            if (copyContextMenuItem.Enabled)
            {
                resultTextBox.Copy();
            }
        }

        //粘贴
        private void pasteContextMenuItem_Click(object sender, EventArgs e)
        {
            if (pasteContextMenuItem.Enabled)
            {
                resultTextBox.Paste();
            }
        }

        //删除
        private void deleteContextMenuItem_Click(object sender, EventArgs e)
        {
            if (deleteContextMenuItem.Enabled)
            {
                // Replacing the selection with an empty string deletes it without touching the
                // clipboard.
                resultTextBox.SelectedText = string.Empty;
            }
        }

        //全部选择
        private void selectAllContextMenuItem_Click(object sender, EventArgs e)
        {
            resultTextBox.SelectAll();
        }

        //居左居右显示
        private void rightAlignContextMenuItem_Click(object sender, EventArgs e)
        {
            // The Checked state is read after the click, and the alignment applies to the
            // paragraphs in the current selection.
            if (rightAlignContextMenuItem.Checked)
            {
                resultTextBox.SelectionAlignment = HorizontalAlignment.Right;
            }
            else
            {
                resultTextBox.SelectionAlignment = HorizontalAlignment.Left;
            }
        }

        private void textContextMenu_Opening(object sender, CancelEventArgs e)
        {
        }

        //缩略图上方显示图片
        private void previewPictureBox_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless window showing the current preview image.
            PictureForm pictureForm = new PictureForm();
            pictureForm.SetImage(previewPictureBox.Image);
            pictureForm.Show();
        }

        //工具栏添加图片
        private void addImageButton_Click(object sender, EventArgs e)
        {
            // The toolbar reuses the menu handler; null arguments work because that handler never
            // reads them.
            addImageMenuItem_Click(null, null);
        }

        //工具栏添加文件夹
        private void addFolderButton_Click(object sender, EventArgs e)
        {
            addFolderMenuItem_Click(null, null);
        }

        //工具栏 保存为文本
        private void saveTextButton_Click(object sender, EventArgs e)
        {
            saveTextMenuItem_Click(null, null);
        }

        //右键菜单选中文字
        private void resultTextBox_SelectionChanged(object sender, EventArgs e)
        {
            // This only enables the buttons; clearing the selection leaves them enabled.
            if (resultTextBox.SelectedText.Length > 0) //有选中的文本
            {
                copyButton.Enabled = true;//复制
                cutButton.Enabled = true;//剪切
            }
        }

        //右键菜单复制
        private void copyButton_Click(object sender, EventArgs e)
        {
            resultTextBox.Copy();
        }

        //右键菜单粘贴
        private void pasteButton_Click(object sender, EventArgs e)
        {
            resultTextBox.Paste();
        }

        //右键菜单剪切
        private void cutButton_Click(object sender, EventArgs e)
        {
            resultTextBox.Cut();
        }

        //右键菜单全选
        private void selectAllButton_Click(object sender, EventArgs e)
        {
            resultTextBox.SelectAll();
        }

        //右键菜单撤消
        private void undoButton_Click(object sender, EventArgs e)
        {
            // Like the context menu version, this discards the undo history, so only one step can
            // be undone.
            resultTextBox.Undo();
            resultTextBox.ClearUndo();
        }

        //退出
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        //设置
        private void registerMenuItem_Click(object sender, EventArgs e)
        {
            // On OK, the entered name and key are kept in the public fields and checked by
            // Register; the return value is not used.
            RegistrationForm select = new RegistrationForm();
            if (select.ShowDialog() == DialogResult.OK)
            {
                SelectedKey = select.UserName;
                SelectedValue = select.LicenseKey;
                Register(SelectedKey, SelectedValue);
            }
        }

        /// <summary>
        /// Returns without changes when either argument is empty. Otherwise it encrypts the name
        /// with cryptoKey, transforms it and cuts out a substring, then compares that with the
        /// entered key. On a match it marks the form registered and saves config.ij under a name
        /// decrypted from config.ih.
        /// </summary>
        private bool Register(string pwd, string password)
        {
            bool returntype = false;
            if (pwd == string.Empty || password == string.Empty)
            {
                return returntype;
            }

            string str = DesCrypto.EncryptText(pwd, cryptoKey);
            // Substring throws ArgumentOutOfRangeException if the transformed text is too short
            // for the start and length used; nothing here catches it.
            str = StringTransform.jb(str).Substring(config.hf[1], config.hf[8]);
            if (str == password)
            {
                isRegistered = true;

                string filename = DesCrypto.DecryptText(config.ih, cryptoKey);
                UserRegistry.SaveUserValue(filename, config.ij);
            }

            // This re-enables the add commands whenever isRegistered is true, including when it
            // was already true before the call.
            if (isRegistered)
            {
                addImageMenuItem.Enabled = true;
                addFolderMenuItem.Enabled = true;
                addImageButton.Enabled = true;
                addFolderButton.Enabled = true;
            }
            return returntype;
        }

        /// <summary>
        /// Returns early when the saved value under the decrypted config.ih name equals config.ij.
        /// Otherwise it reads a counter under a second decrypted name and saves count + 1. A read
        /// of "16" saves "17" and locks the add commands. A read of "6" saves "7" and shows the
        /// purchase prompt. A read of "5" or less saves the next value and does nothing more. A
        /// missing counter is created.
        /// </summary>
        private void CheckRegistration()
        {
            try
            {
                string file = DesCrypto.DecryptText(config.ih, cryptoKey);
                string str = UserRegistry.ReadUserValue(file);
                if (str == config.ij)
                {
                    isRegistered = true;
                    return;
                }

                string file2 = DesCrypto.DecryptText(config.ii, cryptoKey);
                if (UserRegistry.HasUserValue(file2))
                {
                    // The comparisons below use the value read before the increment.
                    int count = int.Parse(UserRegistry.ReadUserValue(file2));
                    UserRegistry.SaveAppValue(file2, (count + 1).ToString());
                    if (count > 15)
                    {
                        trialMessage = DesCrypto.DecryptText(config.id, cryptoKey);
                        isRegistered = false;
                        // The locking message is not shown here; it is deferred to
                        // trialTimer_Tick.
                        trialTimer.Enabled = true;
                    }
                    else if (count > 5)
                    {
                        if (System.Windows.Forms.MessageBox.Show("您还没有填写姓名等信息哦!\r\n\r\n目前软件可以免费使用20次，点击下方的购买按钮可以无限制使用!\r\n\r\n现在购买有特惠!\r\n\r\n点击“确定”可以立即购买!") == System.Windows.Forms.DialogResult.OK)
                        {
                            System.Diagnostics.Process.Start("http://shop.example/item?id=1");
                        }
                    }
                }
                else
                {
                    // After the first run creates the counter, later runs take the counting branch
                    // above.
                    UserRegistry.SaveUserValue(file2, config.hb[0]);
                }

                // This is the only place that disables the add commands; Register enables them
                // again.
                if (!isRegistered)
                {
                    addImageMenuItem.Enabled = false;
                    addFolderMenuItem.Enabled = false;
                    addImageButton.Enabled = false;
                    addFolderButton.Enabled = false;
                }

            }
            catch (System.Exception ex)
            {
                // Every exception is swallowed, including a FormatException from a counter that is
                // not a number, leaving isRegistered as it was.
                ex.ToString();
            }
        }

        private void trialTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the modal box opens, so the message appears only once
            // per start.
            trialTimer.Enabled = false;
            System.Windows.Forms.MessageBox.Show(trialMessage);
        }

        private void socialMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://social.example/vendor");
        }

        private void buyMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://shop.example/item?id=1");
        }

        private void mainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
