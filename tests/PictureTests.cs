/*
 * Exercises the picture tab. Picture writes solid red PNGs of a given size into the working
 * folder, and btnSelectFiles lists them in dataGridView1. ClickCell raises the grid's cell click,
 * so a test can view, caption or remove a row as a user would. Preview reads the single picture
 * box that viewing puts into flowLayoutPanel1, and ResourceColor samples a built-in image so that
 * a marked cell or diagram can be recognised by one pixel. The last test covers the seat boxes on
 * the boat diagram.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BoatWeighIn.Tests {
  public class PictureTests {
    private static Color ResourceColor(string name) {
      // The Resources class exposes its images as non-public static properties, hence these
      // binding flags. Only the top-left pixel is compared.
      PropertyInfo art = typeof(Form1).Assembly.GetType("BoatWeighIn.Properties.Resources")
        .GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static);
      return ((Bitmap)art.GetValue(null)).GetPixel(0, 0);
    }

    private static string Picture(FormDriver app, string name, int width, int height) {
      string file = Path.Combine(app.Folder, name);
      using (Bitmap bitmap = new Bitmap(width, height)) {
        using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.Red);
        bitmap.Save(file, ImageFormat.Png);
      }
      return file;
    }

    private static void ClickCell(FormDriver app, int column, int row) {
      // OnCellContentClick is protected, so reflection calls it directly to raise CellContentClick
      // without a mouse. Column 0 views a row, column 1 asks to remove it, and column 2 also views
      // it.
      typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(app.Get<DataGridView>("dataGridView1"), new object[] { new DataGridViewCellEventArgs(column, row) });
    }

    private static Image Preview(FormDriver app) {
      return ((PictureBox)Assert.Single(app.Get<FlowLayoutPanel>("flowLayoutPanel1").Controls)).Image;
    }

    [Fact]
    public void SelectedPicturesAreListedViewedRotatedAndAddedToTheDoc() {
      using (FormDriver app = new FormDriver()) {
        string first = Picture(app, "bow.png", 600, 300);
        string second = Picture(app, "stern.png", 200, 400);
        app.Press("btnSelectFiles", FormDriver.Choose(first, second));
        DataGridView grid = app.Get<DataGridView>("dataGridView1");
        // Two files give three rows; the extra row is the grid's empty new row. The remove and
        // clear tests below count rows the same way.
        Assert.Equal(3, grid.RowCount);
        Assert.Equal(new object[] { "2", "stern.png", second }, new[] { grid[3, 1].Value, grid[4, 1].Value, grid[5, 1].Value });
        // The thumbnail is a tenth of the 600 by 300 picture. The preview below is half the
        // picture, 300 by 150, and rotating it swaps that to 150 by 300.
        Assert.Equal(new Size(60, 30), ((Image)grid[2, 0].Value).Size);
        Assert.Equal("PREVIEW SEQ FILE PATH", string.Join(" ", grid.Columns[2].HeaderText,
          grid.Columns[3].HeaderText, grid.Columns[4].HeaderText, grid.Columns[5].HeaderText));

        app.Get<ComboBox>("cbTeam").SelectedItem = "Harbour BC";
        ClickCell(app, 0, 0);
        Assert.Equal(new Size(300, 150), Preview(app).Size);
        // The caption joins the row's sequence number, the selected team and the file name.
        Assert.Equal("Seq 1 | Harbour BC | bow.png", app.Text("txtCaption"));
        app.Press("btnRotateImage");
        Assert.Equal(new Size(150, 300), Preview(app).Size);

        // Adding with no statement posted asks whether to add boat data. Answering No still pastes
        // the caption into the document, empties the preview and the caption, and marks the row's
        // first cell with the Check image.
        Assert.Equal(new[] { "It does not appear that you've loaded information on the boat.\nDo you want to add data now?" },
          app.Press("btnAddToDoc", FormDriver.No));
        Assert.Empty(app.Get<FlowLayoutPanel>("flowLayoutPanel1").Controls);
        Assert.Contains("Seq 1 | Harbour BC | bow.png\n", app.Text("richTextBox1"));
        Assert.Equal("", app.Text("txtCaption"));
        Assert.Equal(ResourceColor("Check"), ((Bitmap)grid[0, 0].Value).GetPixel(0, 0));
        // The fourth tab must then offer the button that puts the pictures back after a clear.
        app.Get<TabControl>("tabControl1").SelectedIndex = 3;
        Assert.True(app.Get<Button>("btnReAddPictures").Visible);
      }
    }

    [Fact]
    public void RemoveAsksFirstAndClearListEmptiesGridAndPreview() {
      using (FormDriver app = new FormDriver()) {
        string first = Picture(app, "bow.png", 100, 100);
        string second = Picture(app, "stern.png", 100, 100);
        string third = Picture(app, "rigger.png", 100, 100);
        app.Press("btnSelectFiles", FormDriver.Choose(first, second, third));
        DataGridView grid = app.Get<DataGridView>("dataGridView1");
        Assert.Equal(new[] { "Do you really want to remove Seq 2 | stern.png" },
          app.Answer(() => ClickCell(app, 1, 1), FormDriver.No));
        Assert.Equal(4, grid.RowCount);
        app.Answer(() => ClickCell(app, 1, 1), FormDriver.Yes);
        // After Yes, the remaining rows close up and are renumbered, so rigger.png moves to row 1
        // and gets Seq 2.
        Assert.Equal(3, grid.RowCount);
        Assert.Equal(new object[] { "bow.png", first, "rigger.png", third },
          new[] { grid[4, 0].Value, grid[5, 0].Value, grid[4, 1].Value, grid[5, 1].Value });
        app.Get<ComboBox>("cbTeam").SelectedItem = "Harbour BC";
        ClickCell(app, 0, 1);
        Assert.Equal("Seq 2 | Harbour BC | rigger.png", app.Text("txtCaption"));

        ClickCell(app, 2, 0);
        Preview(app);
        app.Press("btnClearList");
        // Clearing the list leaves only the new row, and it also removes the open preview and the
        // caption.
        Assert.Equal(1, grid.RowCount);
        Assert.Empty(app.Get<FlowLayoutPanel>("flowLayoutPanel1").Controls);
        Assert.Equal("", app.Text("txtCaption"));
      }
    }

    [Fact]
    public void AFileThatIsNoImageCannotBeDisplayed() {
      using (FormDriver app = new FormDriver()) {
        string picture = Picture(app, "bow.png", 100, 100);
        app.Press("btnSelectFiles", FormDriver.Choose(picture));
        // Overwriting the listed file with text makes it unreadable as an image. Viewing it must
        // then report one error that names the path, and show no preview.
        File.WriteAllText(picture, "not an image");
        Assert.StartsWith("Cannot display the image: " + picture,
          Assert.Single(app.Answer(() => ClickCell(app, 0, 0))));
        Assert.Empty(app.Get<FlowLayoutPanel>("flowLayoutPanel1").Controls);
      }
    }

    [Fact]
    public void SeatBoxesMarkTheDiagramAndAddToDocumentPastesIt() {
      using (FormDriver app = new FormDriver()) {
        app.Post("Riverside RC", "Men's Novice 4+", "120");
        Color mark = ResourceColor("scale40");
        PictureBox diagram = app.Get<PictureBox>("pictureBox1");
        CheckBox seat = app.Get<CheckBox>("ckb_1");
        // Checking a seat box marks a point on the diagram and, once a statement is posted, adds
        // _WA to the document name. Unchecking the box removes the mark.
        seat.Checked = true;
        Assert.Equal(mark, ((Bitmap)diagram.Image).GetPixel(365, 190));
        Assert.Equal("Riverside RC_Men's Novice 4+_WA.rtf", app.Text("txtRTDoc"));
        seat.Checked = false;
        Assert.NotEqual(mark, ((Bitmap)diagram.Image).GetPixel(365, 190));
        // Seat 8 exists only on the eight diagram, so the boat type is switched first.
        app.Get<RadioButton>("rbBoat8").Checked = true;
        app.Get<CheckBox>("ckb_8").Checked = true;
        Assert.Equal(mark, ((Bitmap)diagram.Image).GetPixel(700, 130));

        // btnAddPositions must show no message, fill rtbWeightPositionsTab with the dashed block,
        // and switch to the third tab.
        Assert.Empty(app.Press("btnAddPositions"));
        Assert.Contains("-----", app.Get<RichTextBox>("rtbWeightPositionsTab").Text);
        Assert.Equal(2, app.Get<TabControl>("tabControl1").SelectedIndex);
      }
    }
  }
}
