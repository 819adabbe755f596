/*
 * Checks the FTP buttons against a live FtpServer whose URL the form reads from the cfg. Each test
 * compares the messages Press returns with the files that land in the server folder and with the
 * index.html the form rebuilds there. The last test needs no server, because it builds the index
 * locally from chosen files.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BoatWeighIn.Tests {
  public class FtpTests {
    private static string Index(FtpServer ftp) {
      return File.ReadAllText(Path.Combine(ftp.Folder, "index.html"));
    }

    [Fact]
    public void TestConnectionPassiveAndActiveAndWithAWrongPassword() {
      using (FtpServer ftp = new FtpServer())
      using (FormDriver app = new FormDriver(ftp.Cfg)) {
        // A connection test reports two messages, the target URL and then the result. The later
        // presses check only the result.
        Assert.Equal(new[] { "Testing Connection to " + ftp.Url, "Connection tested OK" }, app.Press("btnTestFTPConnection"));
        // Unchecking the passive box switches to active mode, which the loopback server must also
        // accept.
        app.Get<CheckBox>("ckbPassive").Checked = false;
        Assert.Equal("Connection tested OK", app.Press("btnTestFTPConnection")[1]);
        app.Type("txtPassword", "wrong");
        Assert.StartsWith("Connection error ", app.Press("btnTestFTPConnection")[1]);
      }
    }

    [Fact]
    public void UploadPdfDocSendsTheSavedPdfAndRebuildsTheRemoteIndex() {
      using (FtpServer ftp = new FtpServer())
      using (FormDriver app = new FormDriver(ftp.Cfg)) {
        // Uploading before any PDF has been saved must report, in the second message, that the
        // expected file was not found.
        Assert.EndsWith(" was not found", app.Press("btnUploadDoc", FormDriver.Yes)[1]);
        app.Post("Riverside RC", "Men's Varsity 8+", "215");
        app.Press("btnSaveToPDF");
        string pdf = "C:\\BoatWeighInFiles\\Riverside RC_Men's Varsity 8+.pdf";
        // The upload sends the PDF saved from the posted statement and then rebuilds the remote
        // list, with one message for each step.
        Assert.Equal(new[] { "Upload " + pdf, "Upload of " + pdf + " completed.", "Web list updated" },
          app.Press("btnUploadDoc", FormDriver.Yes));
        Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(Path.Combine(ftp.Folder, "Riverside RC_Men's Varsity 8+.pdf")));
        // The apostrophe in the file name must be HTML-encoded as &#39; in the link.
        Assert.Contains("<a href=\"Riverside RC_Men&#39;s Varsity 8+.pdf\">", Index(ftp));
      }
    }

    [Fact]
    public void RemoteUploadsUpdatesAndClears() {
      using (FtpServer ftp = new FtpServer())
      using (FormDriver app = new FormDriver(ftp.Cfg)) {
        File.WriteAllText(Path.Combine(app.Folder, "a.pdf"), "first");
        File.WriteAllText(Path.Combine(app.Folder, "b.pdf"), "second");
        // Choose answers the open dialog with both files. The later-chosen b.pdf must reach the
        // server with its own contents.
        Assert.Equal(new[] { "Open", "Uploading 2 files.", "Upload completed", "Web list updated" },
          app.Press("btnUploadPDFFiles", FormDriver.Choose(Path.Combine(app.Folder, "a.pdf"), Path.Combine(app.Folder, "b.pdf"))));
        Assert.Equal("second", File.ReadAllText(Path.Combine(ftp.Folder, "b.pdf")));
        Assert.Contains("<a href=\"a.pdf\">a.pdf</a>", Index(ftp));
        Assert.Contains("<a href=\"b.pdf\">b.pdf</a>", Index(ftp));
        // Splitting on "<a " gives one piece before the first link and one piece after each link.
        // So 3 pieces means exactly two links.
        Assert.Equal(3, Index(ftp).Split(new[] { "<a " }, 0).Length);

        // A file placed straight into the server folder, not through the form, must appear once
        // the remote list is refreshed.
        File.WriteAllText(Path.Combine(ftp.Folder, "c.pdf"), "third");
        Assert.Equal(new[] { "Web list updated" }, app.Press("btnRemoteDir"));
        Assert.Contains("<a href=\"c.pdf\">", Index(ftp));

        // Removal refreshes the list, deletes every PDF and then refreshes again, leaving only
        // index.html behind.
        Assert.Equal(new[] { "Web list updated", "Files removed.\nWeb list updated" }, app.Press("btnRemovePDFFiles"));
        Assert.Equal(new[] { "index.html" }, ftp.Files().Select(Path.GetFileName));
        Assert.DoesNotContain(".pdf", Index(ftp));

        // With a wrong password every operation fails. The refresh reports one error, and the
        // batch upload stops at the first file, as its third message reports. The server folder
        // stays unchanged.
        app.Type("txtPassword", "wrong");
        Assert.StartsWith("Update Remote ", Assert.Single(app.Press("btnRemoteDir")));
        string a = Path.Combine(app.Folder, "a.pdf");
        Assert.StartsWith("Upload of " + a + " failed, and the files after it were not uploaded.\n",
          app.Press("btnUploadPDFFiles", FormDriver.Choose(a, Path.Combine(app.Folder, "b.pdf")))[2]);
        Assert.Equal(new[] { "index.html" }, ftp.Files().Select(Path.GetFileName));
      }
    }

    [Fact]
    public void GenerateIndexLinksTheChosenPdfNamesOnly() {
      using (FormDriver app = new FormDriver()) {
        string[] files = { "Crew A_Eight.pdf", "Crew B_Four.pdf", "notes.txt" };
        foreach (string file in files) File.WriteAllText(Path.Combine(app.Folder, file), file);
        // notes.txt is offered alongside two PDFs, to show that only the .pdf names are linked.
        app.Press("btnCreateLocalIndex", FormDriver.Choose(files.Select(file => Path.Combine(app.Folder, file)).ToArray()));
        string index = app.Text("rtbIndex");
        Assert.Contains("<a href=\"Crew A_Eight.pdf\">Crew A_Eight.pdf</a>", index);
        Assert.Contains("<a href=\"Crew B_Four.pdf\">", index);
        Assert.DoesNotContain("notes.txt", index);
      }
    }
  }
}
