// Replacement of the MODI OCR library (a Windows COM library these machines cannot have):
// only the members that OcrForm.RecognizeText calls; the recognition is handed to Debian's tesseract.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace MODI {
  public enum MiLANGUAGES {
    miLANG_ENGLISH
  }

  public class Document {
    public List<Image> Images = new List<Image>();

    public void Create(string fileName) {
      Images.Add(new Image(fileName));
    }

    public void Close(bool saveCall) {
      Images.Clear();
    }
  }

  public class Image {
    private string fileName;
    public Layout Layout = new Layout();

    public Image(string fileName) {
      this.fileName = fileName;
    }

    // miLANG_ENGLISH is the only language called, so tesseract reads English.
    public void OCR(MiLANGUAGES langId, bool orientImage, bool straightenImage) {
      ProcessStartInfo info = new ProcessStartInfo("tesseract", "\"" + fileName + "\" stdout -l eng");
      info.UseShellExecute = false;
      info.RedirectStandardOutput = true;
      using (Process process = Process.Start(info)) {
        string text = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        if (process.ExitCode != 0) {
          throw new InvalidOperationException("tesseract failed on " + fileName);
        }
        Layout.Words.Clear();
        foreach (string word in text.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries)) {
          Word w = new Word();
          w.Text = word;
          Layout.Words.Add(w);
        }
      }
    }
  }

  public class Layout {
    public List<Word> Words = new List<Word>();
  }

  public class Word {
    public string Text;
  }
}
