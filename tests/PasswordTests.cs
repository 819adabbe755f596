/*
 * Checks the stored-password round trip. btnEncPswd turns the text in txtEncryptForStorage into a
 * stored form. A form started with that value as ftpserverpswd in the cfg must put the plain
 * password back into txtPassword, and must hide the show-password box while a stored password is
 * in use.
 */
using System.Windows.Forms;
using Xunit;

namespace BoatWeighIn.Tests {
  public class PasswordTests {
    private static bool ShowPasswordVisible(FormDriver app) {
      // The SetUp tab is selected first, because a control on a hidden tab page reports Visible as
      // false whatever its own setting.
      app.Get<TabControl>("tabControl1").SelectedTab = app.Get<TabPage>("SetUp");
      return app.Get<CheckBox>("cbShowPswd").Visible;
    }

    [Fact]
    public void EncryptForStorageGivesTheFormThatStartPutsBackIntoThePasswordBox() {
      string stored, storedCurrent;
      using (FormDriver app = new FormDriver()) {
        Assert.Equal("weighin", app.Text("txtPassword"));
        Assert.False(ShowPasswordVisible(app));
        app.Type("txtEncryptForStorage", "s3cret pass");
        app.Press("btnEncPswd");
        stored = app.Text("txtEncryptForStorage");
        // The stored form must not contain the plain password.
        Assert.DoesNotContain("s3cret", stored);
        // With the box empty, btnEncPswd encrypts the password already in txtPassword. Starting
        // with that value must therefore restore the cfg's own password.
        app.Type("txtEncryptForStorage", "");
        app.Press("btnEncPswd");
        storedCurrent = app.Text("txtEncryptForStorage");
      }
      using (FormDriver app = new FormDriver(FormDriver.Sample + "\nftpserverpswd = " + stored)) {
        Assert.Equal("s3cret pass", app.Text("txtPassword"));
      }
      using (FormDriver app = new FormDriver(FormDriver.Sample + "\nftpserverpswd = " + storedCurrent)) {
        Assert.Equal("weighin", app.Text("txtPassword"));
      }
    }

    [Fact]
    public void WithNoStoredPasswordShowPasswordShowsAndHidesIt() {
      // With ftpserverpswd left empty, the show-password box is offered. Checking it reveals the
      // typed text, and unchecking it masks the text again.
      using (FormDriver app = new FormDriver(FormDriver.Sample + "\nftpserverpswd =")) {
        Assert.True(ShowPasswordVisible(app));
        TextBox password = app.Get<TextBox>("txtPassword");
        password.Text = "typed";
        CheckBox show = app.Get<CheckBox>("cbShowPswd");
        show.Checked = true;
        Assert.False(password.UseSystemPasswordChar);
        show.Checked = false;
        Assert.True(password.UseSystemPasswordChar);
      }
    }
  }
}
