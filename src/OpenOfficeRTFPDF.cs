using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace BoatWeighIn {
  static class OpenOfficeRTFPDF {
    /// <summary>
    /// Turns rtfFile into a PDF at pdfFile, replacing one there, with the office suite's soffice.
    /// soffice names its output after the input, so it writes into a folder of its own, with a
    /// profile of its own so that runs don't collide, and the one PDF there is taken.
    /// </summary>
    public static void ConvertToPDF(string rtfFile, string pdfFile) {
      string outDir = Path.Combine(Path.GetTempPath(), "BoatWeighIn" + Path.GetRandomFileName());
      Directory.CreateDirectory(outDir);
      try {
        ProcessStartInfo start = new ProcessStartInfo("soffice");
        start.Arguments = "-env:UserInstallation=" + new Uri(Path.Combine(outDir, "profile")).AbsoluteUri
          + " --headless --convert-to pdf --outdir \"" + outDir + "\" \"" + Path.GetFullPath(rtfFile) + "\"";
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.RedirectStandardError = true;
        string output;
        using (Process soffice = Process.Start(start)) {
          Task<string> errors = soffice.StandardError.ReadToEndAsync();
          output = soffice.StandardOutput.ReadToEnd() + errors.Result;
          soffice.WaitForExit();
        }
        string[] pdfs = Directory.GetFiles(outDir, "*.pdf");
        if (pdfs.Length < 1) throw new Exception("soffice made no PDF: " + output);
        File.Copy(pdfs[0], pdfFile, true);
      } finally {
        Directory.Delete(outDir, true);
      }
    }
  }
}
