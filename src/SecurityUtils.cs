using System;
using System.Security.Cryptography;
using System.Text;

namespace BoatWeighIn {
  /// <summary>
  /// The stored form of the FTP password in BoatWeighIn.cfg: AES with a fresh IV in front of the
  /// cipher text, as Base64. The key is the program's own, so the stored form keeps the password out
  /// of plain sight in the file; it is no secret from whoever holds the program.
  /// </summary>
  static class SecurityUtils {
    private static readonly byte[] key =
      new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes("BoatWeighIn ftpserverpswd"));

    public static string Encrypt(string text) {
      using (Aes aes = Aes.Create()) {
        aes.Key = key;
        aes.GenerateIV();
        byte[] plain = Encoding.UTF8.GetBytes(text);
        byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
        byte[] stored = new byte[aes.IV.Length + cipher.Length];
        aes.IV.CopyTo(stored, 0);
        cipher.CopyTo(stored, aes.IV.Length);
        return Convert.ToBase64String(stored);
      }
    }

    public static string Decrypt(string text) {
      byte[] stored = Convert.FromBase64String(text);
      using (Aes aes = Aes.Create()) {
        byte[] iv = new byte[aes.BlockSize / 8];
        Array.Copy(stored, iv, iv.Length);
        aes.Key = key;
        aes.IV = iv;
        byte[] plain = aes.CreateDecryptor().TransformFinalBlock(stored, iv.Length, stored.Length - iv.Length);
        return Encoding.UTF8.GetString(plain);
      }
    }
  }
}
