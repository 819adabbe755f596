/*
 * Checks weight entry and the Add to Doc statement. A typed test weight is compared with the
 * minimum for the current boat shown in lblWeight, the conversion buttons copy values between the
 * lbs and kgs boxes, and btnPostToDoc writes the statement into richTextBox1 only after its checks
 * pass. The sample cfg gives an eight a minimum of 211.64 lb or 96 kg and a four 112.44 lb or 51
 * kg, and these tests rely on those figures.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BoatWeighIn.Tests {
  public class WeightTests {
    [Fact]
    public void TestWeightUnderTheMinimumShowsWhatToAddAndOneAtItBecomesTheFinalWeight() {
      using (FormDriver app = new FormDriver()) {
        // 200 lbs is under the 211.64 minimum. So the box turns crimson, 200 − 211.64 = −11.64
        // appears as the weight to add, and no final weight is set.
        app.Type("txtTestWeightLbs", "200");
        Assert.Equal(Color.Crimson, app.Get<TextBox>("txtTestWeightLbs").ForeColor);
        Assert.Equal("-11.64", app.Text("txtAddWeightLbs"));
        Assert.Equal("", app.Text("txtFinalWeightLbs"));
        // A test weight exactly at the minimum clears the difference and becomes the final weight.
        app.Type("txtTestWeightLbs", "211.64");
        Assert.Equal("", app.Text("txtAddWeightLbs"));
        Assert.Equal("211.64", app.Text("txtFinalWeightLbs"));

        // The same rule applies in kgs against 96: 90 − 96 = −6.00. Typing in kgs also empties the
        // lbs test box, and 97, above the minimum, becomes the final weight.
        app.Type("txtTestWeightKgs", "90");
        Assert.Equal("-6.00", app.Text("txtAddWeightKgs"));
        Assert.Equal("", app.Text("txtFinalWeightKgs"));
        Assert.Equal("", app.Text("txtTestWeightLbs"));
        app.Type("txtTestWeightKgs", "97");
        Assert.Equal("97", app.Text("txtFinalWeightKgs"));
      }
    }

    [Fact]
    public void LbsAndKgsButtonsConvertBothWaysAndResetWeightsEmptiesAll() {
      using (FormDriver app = new FormDriver()) {
        // 220.46 lbs × 0.4536 ≈ 100.00 kgs, written with two decimals. The lbs box keeps its
        // value.
        app.Type("txtTestWeightLbs", "220.46");
        app.Press("btnTestLb2Kg");
        Assert.Equal("100.00", app.Text("txtTestWeightKgs"));
        Assert.Equal("220.46", app.Text("txtTestWeightLbs"));
        app.Press("btnFinalLb2Kg");
        Assert.Equal("100.00", app.Text("txtFinalWeightKgs"));

        app.Type("txtTestWeightKgs", "51");
        // 51 kgs × 2.2046 ≈ 112.44 lbs, and 96 kgs ≈ 211.64 lbs; these are the four and eight
        // minimums.
        app.Press("btnTestKg2Lb");
        Assert.Equal("112.44", app.Text("txtTestWeightLbs"));
        app.Type("txtFinalWeightKgs", "96");
        app.Press("btnFinalKg2Lb");
        Assert.Equal("211.64", app.Text("txtFinalWeightLbs"));

        // Text that is not a number leaves the lbs box empty.
        app.Type("txtFinalWeightKgs", "heavy");
        app.Press("btnFinalKg2Lb");
        Assert.Equal("", app.Text("txtFinalWeightLbs"));

        app.Press("btnResetWeights");
        foreach (string box in new[] { "txtTestWeightLbs", "txtAddWeightLbs", "txtFinalWeightLbs",
                                       "txtTestWeightKgs", "txtAddWeightKgs", "txtFinalWeightKgs" })
          Assert.Equal("", app.Text(box));
      }
    }

    [Fact]
    public void EventChoosesTheBoatType() {
      using (FormDriver app = new FormDriver()) {
        // The seat boxes are on the Weight Positions tab.
        app.Get<TabControl>("tabControl1").SelectedIndex = 1;
        // Picking a four event selects rbBoat4, shows the four minimums and hides the seat boxes
        // past seat 4. An eight event brings seat 8 back.
        app.Get<ComboBox>("cbEvent").SelectedItem = "Women's Novice 4+";
        Assert.True(app.Get<RadioButton>("rbBoat4").Checked);
        Assert.Equal("112.44 lb / 51 kg", app.Text("lblWeight"));
        Assert.False(app.Get<CheckBox>("ckb_5").Visible);
        Assert.False(app.Get<CheckBox>("ckb_8").Visible);
        app.Get<ComboBox>("cbEvent").SelectedItem = "Men's Varsity 8+";
        Assert.True(app.Get<RadioButton>("rbBoat8").Checked);
        Assert.Equal("211.64 lb / 96 kg", app.Text("lblWeight"));
        Assert.True(app.Get<CheckBox>("ckb_8").Visible);
      }
    }

    [Fact]
    public void AddToDocWritesTheStatement() {
      using (FormDriver app = new FormDriver()) {
        app.Get<ComboBox>("cbTeam").SelectedItem = "Riverside RC";
        app.Get<ComboBox>("cbEvent").SelectedItem = "Men's Varsity 8+";
        app.Type("txtTestWeightLbs", "215");
        // The post shows no message and fills the document from the cfg and the weights. It
        // converts 215 lbs to 215 × 0.4536 ≈ 97.52 kgs, names the document crew_event.rtf and
        // switches to the second tab.
        Assert.Empty(app.Press("btnPostToDoc"));
        string doc = app.Text("richTextBox1");
        Assert.Contains("Regatta Name:  Spring Sprints", doc);
        Assert.Contains("Test Weight:  215lbs  97.52kgs", doc);
        Assert.Contains("Final Weight:  215lbs  97.52kgs", doc);
        Assert.Contains("Scale Mgr:  Precision Scales", doc);
        Assert.Equal("Riverside RC_Men's Varsity 8+.rtf", app.Text("txtRTDoc"));
        Assert.Equal(1, app.Get<TabControl>("tabControl1").SelectedIndex);

        // With both include boxes cleared, the regatta and scales lines are left out. With no test
        // weight, the Test Weight line is left out too.
        app.Get<CheckBox>("cbIncludeRegattaInfo").Checked = false;
        app.Get<CheckBox>("cbIncludeScalesInfo").Checked = false;
        app.Press("btnResetWeights");
        // Under the minimum in lbs, but at it in kg.
        app.Type("txtFinalWeightLbs", "200");
        app.Type("txtFinalWeightKgs", "96");
        // The post still succeeds, and the statement prints kgs converted from the lbs value, 200
        // × 0.4536 ≈ 90.72, rather than the 96 typed.
        Assert.Empty(app.Press("btnPostToDoc"));
        doc = app.Text("richTextBox1");
        Assert.Contains("Final Weight:  200lbs  90.72kgs", doc);
        Assert.DoesNotContain("Test Weight", doc);
        Assert.DoesNotContain("Regatta Name", doc);
        Assert.DoesNotContain("Scale Mgr", doc);
      }
    }

    [Fact]
    public void AddToDocRefusesWithoutCrewEventOrAFinalWeightThatMeetsTheMinimum() {
      using (FormDriver app = new FormDriver()) {
        app.Type("txtFinalWeightLbs", "215");
        // The checks run in order: crew, then event, then a non-empty final weight. Each refusal
        // shows one message and posts nothing.
        Assert.Equal(new[] { "You need to select a crew name before you post boat information to the document." },
          app.Press("btnPostToDoc"));
        app.Get<ComboBox>("cbTeam").SelectedItem = "Harbour BC";
        Assert.Equal(new[] { "You need to select an event before you post boat information to the document." },
          app.Press("btnPostToDoc"));
        app.Get<ComboBox>("cbEvent").SelectedItem = "Men's Novice 4+";
        app.Type("txtFinalWeightLbs", "");
        Assert.Equal(new[] { "You need to enter a final weight before you post boat information to the document." },
          app.Press("btnPostToDoc"));
        // 112.43 lbs is just under the four minimum of 112.44. With no kgs value, the post is
        // refused, and both the document and its name stay empty.
        app.Type("txtFinalWeightLbs", "112.43");
        app.Type("txtFinalWeightKgs", "");
        Assert.Equal(new[] { "Review final weight against max weight." }, app.Press("btnPostToDoc"));
        Assert.DoesNotContain("Team Name", app.Text("richTextBox1"));
        Assert.Equal("", app.Text("txtRTDoc"));
      }
    }

    [Fact]
    public void ResetFormAndTheNowButtons() {
      // The cfg is edited so that an eight needs 98 kg. The test then shows that reset restores
      // the built-in texts and the eight-boat choice while the minimum still comes from the cfg.
      using (FormDriver app = new FormDriver(FormDriver.Sample.Replace("weight8_kg = 96", "weight8_kg = 98"))) {
        app.Get<ComboBox>("cbEvent").SelectedItem = "Men's Novice 4+";
        app.Press("btnResetForm");
        Assert.Equal("My regatta name", app.Text("txtRegattaName"));
        Assert.Equal("Team name", app.Text("cbTeam"));
        Assert.True(app.Get<RadioButton>("rbBoat8").Checked);
        Assert.Equal("211.64 lb / 98 kg", app.Text("lblWeight"));

        DateTimePicker certDate = app.Get<DateTimePicker>("dtpCertDate");
        DateTimePicker signOff = app.Get<DateTimePicker>("dtpRefSignOff");
        // Both pickers are first set to an old value, so that the Now buttons can be seen moving
        // them to within a minute of the current time.
        certDate.Value = signOff.Value = new DateTime(2020, 1, 1);
        app.Press("btnCertDate");
        app.Press("btnRefSignOff");
        Assert.True(DateTime.Now - certDate.Value < TimeSpan.FromMinutes(1));
        Assert.True(DateTime.Now - signOff.Value < TimeSpan.FromMinutes(1));
      }
    }
  }
}
