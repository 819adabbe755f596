using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace BoatWeighIn {
  static class ImageUtils {
    /// <summary>
    /// A new image scaled to fit maxWidth by maxHeight, with its proportions kept.
    /// </summary>
    public static Image ScaleImage(Image image, int maxWidth, int maxHeight) {
      double ratio = Math.Min((double)maxWidth / image.Width, (double)maxHeight / image.Height);
      int width = (int)(image.Width * ratio);
      int height = (int)(image.Height * ratio);
      Bitmap scaled = new Bitmap(width, height);
      using (Graphics g = Graphics.FromImage(scaled)) {
        g.DrawImage(image, 0, 0, width, height);
      }
      return scaled;
    }

    /// <summary>
    /// One string column per array element and one row per array.
    /// </summary>
    public static DataTable ConvertListToDataTable(List<string[]> list) {
      DataTable table = new DataTable();
      int columns = 0;
      foreach (string[] array in list) columns = Math.Max(columns, array.Length);
      for (int i = 0; i < columns; i++) table.Columns.Add();
      foreach (string[] array in list) table.Rows.Add(array);
      return table;
    }
  }
}
