using System;
using System.IO;
using System.Net;

namespace BoatWeighIn {
  /// <summary>
  /// The remote folder on the FTP server. url names the folder and ends with '/'. A failure comes
  /// back as the exception.
  /// </summary>
  static class FTPMethods {
    /// <summary>
    /// Uploads localFile into the folder under its own name, the part after the last '\' or '/'.
    /// </summary>
    public static void UploadFile(string url, string user, string password, string localFile) {
      string name = localFile.Substring(localFile.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
      FtpWebRequest request = Request(url + name, user, password, WebRequestMethods.Ftp.UploadFile);
      byte[] contents = File.ReadAllBytes(localFile);
      request.ContentLength = contents.Length;
      using (Stream stream = request.GetRequestStream()) {
        stream.Write(contents, 0, contents.Length);
      }
      request.GetResponse().Close();
    }

    /// <summary>
    /// The folder's names, separated by "\r\n".
    /// </summary>
    public static string GetDirectoryList(string url, string user, string password) {
      FtpWebRequest request = Request(url, user, password, WebRequestMethods.Ftp.ListDirectory);
      using (WebResponse response = request.GetResponse())
      using (StreamReader reader = new StreamReader(response.GetResponseStream())) {
        return reader.ReadToEnd();
      }
    }

    public static void ClearDirectory(string url, string user, string password) {
      foreach (string name in GetDirectoryList(url, user, password).Replace("\r", "").Split('\n')) {
        if (name.Length < 1) continue;
        Request(url + name, user, password, WebRequestMethods.Ftp.DeleteFile).GetResponse().Close();
      }
    }

    private static FtpWebRequest Request(string url, string user, string password, string method) {
      FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
      request.Method = method;
      request.Credentials = new NetworkCredential(user, password);
      request.UsePassive = Form1.usePassive;
      return request;
    }
  }
}
