/*
 * Drives the weigh-in form end to end around the statement document. Each test posts a statement
 * through PostStatement, presses the document buttons, and then checks the files on disk, the text
 * of richTextBox1 and the messages Press returns. PDF contents are checked by extracting their
 * text with PdfText, so these tests need the pdftotext program on the path. Every test opens its
 * own FormDriver in a using block, so nothing carries over between tests.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BoatWeighIn.Tests {
  public class DocTests {
    /// <summary>
    /// Posts one fixed crew, event and final weight of 118.5 lbs. The PDF test below expects that
    /// weight as 53.75 kgs (118.5 × 0.4536 ≈ 53.75), and the saved file names are built from the
    /// crew and the event.
    /// </summary>
    private static void PostStatement(FormDriver app) {
      app.Post("Lakeside Rowing", "Women's Novice 4+", "118.5");
    }

    private static string PdfText(string pdf) {
      // The trailing - makes pdftotext write the text to standard output instead of to a file. The
      // quotes keep a path that contains spaces as one argument.
      ProcessStartInfo start = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -");
      start.UseShellExecute = false;
      start.RedirectStandardOutput = true;
      using (Process pdftotext = Process.Start(start)) {
        // ReadToEnd collects all of the text and returns only once pdftotext closes its output.
        return pdftotext.StandardOutput.ReadToEnd();
      }
    }

    [Fact]
    public void SavePdfDocWritesTheStatementAsPdf() {
      using (FormDriver app = new FormDriver()) {
        PostStatement(app);
        string pdf = "C:\\BoatWeighInFiles\\Lakeside Rowing_Women's Novice 4+.pdf";
        // With no path in txtRTDoc, the PDF goes to a fixed folder and is named crew_event.pdf.
        // Press must return exactly one message, which names that file.
        Assert.Equal(new[] { "Created PDF file\n" + pdf }, app.Press("btnSaveToPDF"));
        Assert.Contains("Final Weight: 118.5lbs 53.75kgs", PdfText(pdf));

        // Checking a seat box adds _WA to the file name, so the second save must produce a
        // separate file.
        app.Get<CheckBox>("ckb_2").Checked = true;
        app.Press("btnSaveToPDF");
        Assert.True(File.Exists("C:\\BoatWeighInFiles\\Lakeside Rowing_Women's Novice 4+_WA.pdf"));

        // A rooted path typed into txtRTDoc replaces the default folder. The PDF lands beside that
        // path, with .rtf switched to .pdf.
        string rooted = Path.Combine(app.Folder, "statement.rtf");
        app.Type("txtRTDoc", rooted);
        Assert.Equal(new[] { "Created PDF file\n" + Path.ChangeExtension(rooted, ".pdf") }, app.Press("btnSaveToPDF"));
        Assert.Contains("Team Name: Lakeside Rowing", PdfText(Path.ChangeExtension(rooted, ".pdf")));
      }
    }

    [Fact]
    public void SavePdfDocIntoAFolderThatDoesNotExistFails() {
      using (FormDriver app = new FormDriver()) {
        PostStatement(app);
        // The missing subfolder is not created beforehand, so the save must end in a single
        // message that starts with the PDF error text.
        app.Type("txtRTDoc", Path.Combine(app.Folder, "missing", "statement.rtf"));
        Assert.StartsWith("Error creating PDF\n", Assert.Single(app.Press("btnSaveToPDF")));
      }
    }

    [Fact]
    public void SaveAndOpenRtfDocAndClearDocAsksFirst() {
      using (FormDriver app = new FormDriver()) {
        PostStatement(app);
        string rtf = Path.Combine(app.Folder, "statement.rtf");
        // Choose answers the save dialog with this path. The written file must begin with the RTF
        // header.
        app.Press("btnSaveDoc", FormDriver.Choose(rtf));
        Assert.StartsWith("{\\rtf", File.ReadAllText(rtf));
        string text = app.Text("richTextBox1");

        // Clearing asks first. Answering No must leave the text untouched, and Yes must empty the
        // box.
        Assert.Equal(new[] { "Are you sure you want to clear the document?" }, app.Press("btnClearDocView", FormDriver.No));
        Assert.Equal(text, app.Text("richTextBox1"));
        app.Press("btnClearDocView", FormDriver.Yes);
        Assert.Equal("", app.Text("richTextBox1"));

        app.Press("btnOpenExistingDoc", FormDriver.Choose(rtf));
        // Only trailing whitespace is ignored, because the RTF round trip may end the text
        // differently. Opening the file also puts its path back into txtRTDoc.
        Assert.Equal(text.TrimEnd(), app.Text("richTextBox1").TrimEnd());
        Assert.Equal(rtf, app.Text("txtRTDoc"));
      }
    }

    [Fact]
    public void AddRegattaAndAddWeightPosPutTheirPartBackAfterClearDoc() {
      using (FormDriver app = new FormDriver()) {
        PostStatement(app);
        // btnAddPositions appends the weight-positions block, which is framed by dashed lines,
        // before the document is cleared.
        app.Press("btnAddPositions");
        app.Press("btnClearDocI", FormDriver.Yes);
        app.Press("btnReAddFromRegattaTab");
        Assert.Contains("Team Name:  Lakeside Rowing", app.Text("richTextBox1"));
        // Re-adding the regatta part must not bring back the empty positions block. Only
        // btnReAddWeightPositions appends that block, and afterwards the text ends with it.
        Assert.DoesNotContain("-----\n\n\n-----", app.Text("richTextBox1"));
        app.Press("btnReAddWeightPositions");
        Assert.EndsWith("-----\n\n\n--------------------------------------------------\n\n", app.Text("richTextBox1"));
      }
    }

    [Fact]
    public void PrintCurrentDocOpensThePrintPreview() {
      using (FormDriver app = new FormDriver()) {
        PostStatement(app);
        Form preview = null;
        // This machine has no printer, and Mono says so over the preview.
        Assert.Equal("No printers are installed.", app.Press("btnPrintDoc", FormDriver.Ok, dialog => {
          // The callback receives the dialog that opens. It records the dialog and cancels it, so
          // that Press can return.
          preview = dialog;
          FormDriver.Cancel(dialog);
        })[0]);
        Assert.IsType<PrintPreviewDialog>(preview);
      }
    }

    [Fact]
    public void LoadCfgShowsTheCfgAndSaveCfgWritesItBack() {
      using (FormDriver app = new FormDriver()) {
        // btnLoadConfig toggles. The first press shows the cfg text and relabels the button Save
        // CFG; the next press writes the box back to the cfg file, empties the box and relabels
        // the button Load CFG.
        app.Press("btnLoadConfig");
        Assert.Equal(FormDriver.Sample, app.Text("richTextBox1"));
        Assert.Equal("Save CFG", app.Text("btnLoadConfig"));
        app.Get<RichTextBox>("richTextBox1").AppendText("crewname = Quay Scullers\n");
        Assert.Equal(new[] { "Saved CFG file" }, app.Press("btnLoadConfig"));
        Assert.EndsWith("crewname = Quay Scullers\n", File.ReadAllText(FormDriver.CfgFile));
        Assert.Equal("Load CFG", app.Text("btnLoadConfig"));
        Assert.Equal("", app.Text("richTextBox1"));

        // With the cfg file gone, loading must report one error that starts with the button's
        // action, and the label must stay Load CFG.
        File.Delete(FormDriver.CfgFile);
        Assert.StartsWith("Load CFG ", Assert.Single(app.Press("btnLoadConfig")));
        Assert.Equal("Load CFG", app.Text("btnLoadConfig"));
      }
    }
  }
}
