using System;
using System.Net;
using System.Text;

namespace BoatWeighIn {
  static class StaticHTMLBuilder {
    /// <summary>
    /// A page with one link per file name, the href the name itself, since the page sits in the
    /// same folder as the files. Empty names get no link.
    /// </summary>
    public static string BuildLinksToFiles(string[] files) {
      StringBuilder html = new StringBuilder("<html>\n<head><title>Boat Weigh In</title></head>\n<body>\n");
      foreach (string file in files) {
        if (file.Length < 1) continue;
        string name = WebUtility.HtmlEncode(file);
        html.Append("<a href=\"" + name + "\">" + name + "</a><br>\n");
      }
      html.Append("</body>\n</html>\n");
      return html.ToString();
    }
  }
}
