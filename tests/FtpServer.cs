/*
 * Runs a real FTP server for the FTP tests. The constructor makes a private temporary root and
 * starts pyftpdlib on a free loopback port, then returns once that port accepts a connection. Cfg
 * points the form at the server, Files lists what has arrived, and Dispose stops the server and
 * deletes the root. Tests read and plant files directly in Folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BoatWeighIn.Tests {
  /// <summary>
  /// pyftpdlib on a free loopback port, user boat and password weighin as in the sample cfg, over a
  /// temporary folder that holds BoatWeighInDocs/.
  /// </summary>
  public class FtpServer : IDisposable {
    public readonly string Root = Path.Combine(Path.GetTempPath(), "BoatWeighInFtp" + Path.GetRandomFileName());
    public readonly string Folder;
    public readonly string Url;
    private readonly Process server;

    public FtpServer() {
      Folder = Path.Combine(Root, "BoatWeighInDocs");
      Directory.CreateDirectory(Folder);
      // Port 0 lets the system pick a free port. The listener is stopped at once so that the
      // server can bind to that port.
      TcpListener free = new TcpListener(IPAddress.Loopback, 0);
      free.Start();
      int port = ((IPEndPoint)free.LocalEndpoint).Port;
      free.Stop();
      ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3",
        "-m pyftpdlib -i 127.0.0.1 -p " + port + " -u boat -P weighin -d \"" + Root + "\" -w");
      start.UseShellExecute = false;
      start.RedirectStandardError = true;
      server = Process.Start(start);
      // Standard error is redirected and drained by an empty handler, so the server's log output
      // cannot fill the pipe and stall the server.
      server.ErrorDataReceived += (sender, e) => { };
      server.BeginErrorReadLine();
      Url = "ftp://127.0.0.1:" + port + "/BoatWeighInDocs/";
      // Polls until the server accepts a connection: up to 101 attempts, 100 ms apart, so about 10
      // seconds. After that the last SocketException is rethrown.
      for (int tries = 0; ; tries++) {
        try {
          new TcpClient("127.0.0.1", port).Close();
          return;
        } catch (SocketException) {
          if (tries == 100) throw;
          Thread.Sleep(100);
        }
      }
    }

    public string Cfg {
      get { return FormDriver.Sample + "\nftpserverurl = " + Url + "\n"; }
    }

    public string[] Files() {
      return Directory.GetFiles(Folder);
    }

    public void Dispose() {
      // The server is stopped and waited for before Root is deleted, so that it holds no files in
      // the folder.
      server.Kill();
      server.WaitForExit();
      Directory.Delete(Root, true);
    }
  }
}
