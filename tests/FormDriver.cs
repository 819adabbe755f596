using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BoatWeighIn.Tests {
  /// <summary>
  /// The real Form1, started in a temporary current folder that holds its cfg under the Mono name.
  /// Buttons are pressed with PerformClick; the dialogs that open meanwhile are answered from a
  /// WinForms Timer, one answer each in order (OK where none is left), and their texts kept.
  /// </summary>
  public class FormDriver : IDisposable {
    public const string CfgFile = "C:\\BoatWeighInFiles\\BoatWeighIn.cfg";
    public static readonly string Sample =
      File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BoatWeighIn.cfg"));
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "BoatWeighInTest" + Path.GetRandomFileName());
    public readonly List<string> Messages = new List<string>();
    public Form1 Form;
    private readonly string oldFolder = Environment.CurrentDirectory;

    public FormDriver() : this(Sample) {
    }

    /// <param name="cfg">The cfg's text; null for no cfg at all.</param>
    public FormDriver(string cfg) {
      Directory.CreateDirectory(Folder);
      Environment.CurrentDirectory = Folder;
      // Mono's file dialogs start on the desktop folder, which a machine without one can't open.
      Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Folder);
      if (cfg != null) File.WriteAllText(CfgFile, cfg);
      // BoatWeighInConfig keeps the pairs of every load in one static list.
      ((IList)typeof(Form1).Assembly.GetType("BoatWeighIn.BoatWeighInConfig")
        .GetField("cfg", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
      Answer(() => Form = new Form1());
      Form.Show();
      Application.DoEvents();
    }

    public T Get<T>(string name) {
      return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    public string Text(string name) {
      return Get<Control>(name).Text;
    }

    public void Type(string name, string text) {
      Get<Control>(name).Text = text;
    }

    /// <summary>Chooses crew and event, types the final weight in lbs and presses Add To Doc.</summary>
    public void Post(string crew, string evt, string finalLbs) {
      Get<ComboBox>("cbTeam").SelectedItem = crew;
      Get<ComboBox>("cbEvent").SelectedItem = evt;
      Type("txtFinalWeightLbs", finalLbs);
      Assert.Empty(Press("btnPostToDoc"));
    }

    /// <summary>Opens the control's tab, as a user must, and clicks the button.</summary>
    public List<string> Press(string button, params Action<Form>[] answers) {
      Button b = Get<Button>(button);
      Control page = b;
      while (!(page is TabPage)) page = page.Parent;
      Get<TabControl>("tabControl1").SelectedTab = (TabPage)page;
      return Answer(b.PerformClick, answers);
    }

    public List<string> Answer(Action action, params Action<Form>[] answers) {
      List<string> texts = new List<string>();
      Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
      HashSet<Form> seen = new HashSet<Form>();
      using (Timer timer = new Timer()) {
        timer.Interval = 100;
        timer.Tick += (sender, e) => {
          // The newest dialog is the one on top: one answer a tick.
          foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToArray()) {
            if (open == Form || !open.Visible || !seen.Add(open)) continue;
            FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            texts.Add(text == null ? open.Text : (string)text.GetValue(open));
            (queue.Count > 0 ? queue.Dequeue() : Ok)(open);
            break;
          }
        };
        timer.Start();
        action();
      }
      Assert.Empty(queue);
      Messages.AddRange(texts);
      return texts;
    }

    public static void Ok(Form dialog) {
      dialog.DialogResult = DialogResult.OK;
    }

    public static void Yes(Form dialog) {
      dialog.DialogResult = DialogResult.Yes;
    }

    public static void No(Form dialog) {
      dialog.DialogResult = DialogResult.No;
    }

    public static void Cancel(Form dialog) {
      dialog.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Types the files' folder into a file dialog and presses Open, which goes there, then types
    /// their names and presses Open or Save once the Timer's tick is over.
    /// </summary>
    public static Action<Form> Choose(params string[] files) {
      return dialog => {
        object owner = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        Func<string, object> field = name =>
          typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        ComboBox fileName = (ComboBox)field("fileNameComboBox");
        Button button = (Button)field("openSaveButton");
        fileName.Text = Path.GetDirectoryName(files[0]);
        button.PerformClick();
        fileName.Text = files.Length == 1 ? Path.GetFileName(files[0])
          : string.Join(" ", files.Select(file => "\"" + Path.GetFileName(file) + "\""));
        dialog.BeginInvoke((Action)button.PerformClick);
      };
    }

    public void Dispose() {
      Form.Close();
      Form.Dispose();
      Environment.CurrentDirectory = oldFolder;
      Directory.Delete(Folder, true);
    }
  }
}
