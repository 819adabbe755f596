/*
 * Checks what the form shows right after it starts. With the sample cfg, the fields, lists,
 * include boxes and minimum-weight label come from the cfg and no message appears. With no cfg,
 * one message names the missing file and the form still opens with its built-in values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BoatWeighIn.Tests {
  public class StartTests {
    private static string[] Items(FormDriver app, string comboBox) {
      // Items copies a combo box's list as strings, so whole lists can be compared in order.
      return app.Get<ComboBox>(comboBox).Items.Cast<string>().ToArray();
    }

    [Fact]
    public void StartFillsTheFormFromTheCfg() {
      using (FormDriver app = new FormDriver()) {
        Assert.Empty(app.Messages);
        Assert.Equal("Spring Sprints", app.Text("txtRegattaName"));
        Assert.Equal("Pat Morgan", app.Text("txtCertReferee"));
        Assert.Equal(new DateTime(2026, 5, 16), app.Get<DateTimePicker>("dtpStartDate").Value.Date);
        Assert.Equal(new DateTime(2026, 5, 17), app.Get<DateTimePicker>("dtpEndDate").Value.Date);
        Assert.Equal(new[] { "Riverside RC", "Harbour BC", "Lakeside Rowing" }, Items(app, "cbTeam"));
        // Only the number of events is checked here; other tests pick events by name.
        Assert.Equal(4, Items(app, "cbEvent").Length);
        Assert.Equal(new[] { "Empacher", "Filippi", "Hudson Boat Works", "Vespoli" }, Items(app, "cbBoatMfg"));
        Assert.Equal("211.64 lb / 96 kg", app.Text("lblWeight"));
        Assert.True(app.Get<CheckBox>("cbIncludeRegattaInfo").Checked);
        Assert.True(app.Get<CheckBox>("cbIncludeScalesInfo").Checked);
      }
    }

    [Fact]
    public void StartWithoutCfgSaysSoAndOpensWithTheDefaults() {
      using (FormDriver app = new FormDriver(null)) {
        Assert.Contains("The file BoatWeighIn.cfg cannot be found in " + app.Folder, Assert.Single(app.Messages));
        Assert.True(app.Form.Visible);
        // Without the cfg, the minimum label keeps its built-in 97 kg, where the sample cfg sets
        // 96.
        Assert.Equal("211.64 lb / 97 kg", app.Text("lblWeight"));
        Assert.Contains("Empacher", Items(app, "cbBoatMfg"));
        // Only the cfg checks the include-regatta box, so here it starts unchecked.
        Assert.False(app.Get<CheckBox>("cbIncludeRegattaInfo").Checked);
      }
    }
  }
}
