/*
 * Builds a single Windows Forms window for recording a rowing boat's weigh-in at a regatta and
 * publishing the result. Regatta, scale and boat details come from BoatWeighIn.cfg or are typed
 * in, and the test weight is checked against a minimum for an eight or a four. Seat markers are
 * drawn on a boat diagram, and photos are picked, previewed and pasted, all into one rich text
 * document. PostToDoc clears and restarts that document, so boat details must be posted before
 * positions and photos are added. Hidden per-section buffers let a section be appended again. The
 * document is saved as RTF or converted to a PDF, and the remembered PDF path is what gets
 * uploaded by FTP, after which a generated HTML index is uploaded and shown in the embedded
 * browser.
 */
namespace BoatWeighIn {
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using BoatWeighIn.Properties;
  /// <summary>
  /// Summary description for Form1.
  /// </summary>
  public class Form1 : System.Windows.Forms.Form {
    private OpenFileDialog openFileDialog1;
    private Button btnSelectFiles;
    private Button btnClearList;
    /// <summary>
    /// The code switches tabs by position, following the order the pages are added in
    /// InitializeComponent: index 1 is Weight Positions, 2 is Pictures and 3 is Doc View.
    /// </summary>
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private Button btnRotateImage;
    private FlowLayoutPanel flowLayoutPanel1;
    /// <summary>
    /// Columns 0 to 2 are the designer's view, remove and preview image columns. Binding the table
    /// in SelectFiles appends columns 3 to 5, which hold the sequence number, file name and full
    /// path and are read by index in the click handler.
    /// </summary>
    private DataGridView dataGridView1;
    /// <summary>
    /// The document being assembled. Every posted section and pasted picture lands here, and this
    /// control is what gets saved, printed, converted to PDF and, while editing settings, used as
    /// the config editor.
    /// </summary>
    private RichTextBox richTextBox1;
    private Button btnAddToDoc;
    private Button btnSaveDoc;
    private SaveFileDialog saveFileDialog1;
    private Label label1;
    private TextBox txtCaption;
    private Button btnClearDocI;
    /// <summary>
    /// Holds the document file name. PostToDoc proposes team_event.rtf, UpdateBoatPositions may
    /// turn .rtf into _WA.rtf, and the save dialog and PDF conversion both start from this text.
    /// </summary>
    private TextBox txtRTDoc;
    private Button btnOpenExistingDoc;
    private Label label2;
    private TabPage tabPage3;
    private GroupBox groupBox1;
    private GroupBox groupBox3;
    private GroupBox groupBox4;
    private Label label8;
    private Label label9;
    private TextBox txtScaleCertBy;
    private TextBox txtScaleMfg;
    private Label label10;
    private Label label7;
    private Label label11;
    private TextBox txtSanctionedBy;
    private TextBox txtVenue;
    private Label label12;
    private DateTimePicker dtpEndDate;
    private TextBox txtRegattaName;
    private DateTimePicker dtpStartDate;
    private RadioButton rbBoat4;
    private RadioButton rbBoat8;       
    private TextBox txtFinalWeightLbs;
    private TextBox txtTestWeightLbs;
    private TextBox txtBoatName;
    private Label label3;
    private Label label4;
    private ComboBox cbBoatMfg;
    private Label label13;
    private Label label6;
    private TextBox txtBoatColor;
    private Label label5;
    private Label label14;
    private Label lblWeight;
    private Button btnPostToDoc;
    private Button btnResetForm;
    private ComboBox cbEvent;
    private ComboBox cbTeam;
    private TextBox txtFinalWeightKgs;
    private TextBox txtTestWeightKgs;
    private GroupBox groupBox2;
    private Button btnFinalKg2Lb;
    private Button btnTestKg2Lb;
    private Button btnFinalLb2Kg;
    private Button btnTestLb2Kg;
    private Label label15;
    private TextBox txtAddWeightKgs;
    private TextBox txtAddWeightLbs;
    private Button btnResetWeights;
    private Label label16;
    private DateTimePicker dtpRefSignOff;
    private Label label18;
    private TextBox txtCertReferee;
    private Label label17;
    private DateTimePicker dtpCertDate;
    private Label label19;
    private Button btnCertDate;
    private Button btnRefSignOff;
      #region
    DataGridViewImageColumn VIEW;
    DataGridViewImageColumn REMOVE;
    DataGridViewImageColumn Column1;
    private TabPage tabPage4;
    private PictureBox pictureBox2;
    private PictureBox pictureBox1;
    private DataGridViewImageColumn dataGridViewImageColumn1;
    private DataGridViewImageColumn dataGridViewImageColumn2;
   #endregion
    private CheckBox ckb_1;
    private CheckBox ckb_8;
    private CheckBox ckb_7;
    private CheckBox ckb_6;
    private CheckBox ckb_5;
    private CheckBox ckb_4;
    private CheckBox ckb_3;
    private CheckBox ckb_2;
    private Button btnAddPositions;
    private Button btnClearDocView;
    private Button btnPrintDoc;
    private PrintDialog printDialog1;
    private PrintDocument printDocument1;
    private Button btnSaveToPDF;
    private Button btnUploadDoc;
    private TabPage SetUp;
    private ComboBox cbTestFileNames;
    private RichTextBox rtbConsole;
    private Button btnTestThis;
    /// <summary>
    /// These three hidden boxes mirror the regatta, weight-position and picture sections as they
    /// are added, so a re-add button can append a section to the main document again; the regatta
    /// box's length is also used as a test for whether boat details were posted.
    /// </summary>
    private RichTextBox rtbRegattaTab;
    private RichTextBox rtbWeightPositionsTab;
    private RichTextBox rtbPicturesTab;
    private Button btnReAddFromRegattaTab;
    private Button btnReAddPictures;
    private Button btnReAddWeightPositions;
    private TextBox txtFTPServerURL;
    private Label label21;
    private Label label20;
    private TextBox txtPassword;
    private TextBox txtUserName;
    private GroupBox groupBox5;
    private TabPage tabPage5;
    private TextBox txtWebURL;
    private WebBrowser webBrowser1;
    private Button btnLoadWeb;
    private GroupBox groupBox6;
    private TextBox txtWebDocURL;
    private Button btnRemovePDFFiles;
    private Button btnRemoteDir;
    private Button btnUploadPDFFiles;
    private OpenFileDialog openFileDialog2;
    private Button btnWebBack;
    private CheckBox cbIncludeScalesInfo;
    private CheckBox cbIncludeRegattaInfo;
    private Button btnLoadConfig;
    private CheckBox cbShowPswd;
    private TextBox txtEncryptForStorage;
    private Button btnEncPswd;
    private GroupBox groupBox7;
    private Button btnDecrypt;
    private Button btnTestFTPConnection;
    private CheckBox ckbPassive;
    private TabPage tabPage6;
    private RichTextBox rtbIndex;
    private OpenFileDialog openFileDialog3;
    private Button btnCreateLocalIndex;
    private ComboBox cbRigger;
    private Label label22;
    //********
    private string weight8_kg = "97";
    private string weight8_lb = "211.64";
    private string weight4_kg = "51";
    private string weight4_lb = "112.44";
    /// <summary>
    /// Label text composed from the pairs above, e.g. "211.64 lb / 97 kg" with the defaults; it
    /// stays empty until the constructor composes it after reading the config.
    /// </summary>
    private string weight8 = "";
    private string weight4 = "";
    /// <summary>
    /// Folder for the config file, the intermediate workingdoc.rtf, PDF files named without a
    /// folder, and the generated index.html.
    /// </summary>
    private string workingPath = "C:\\BoatWeighInFiles\\";
    private string rtf_ext = ".rtf";
    /// <summary>
    /// Marks a document where weight was placed at seats. UpdateBoatPositions swaps rtf_ext for
    /// this suffix in txtRTDoc, and the PDF step later swaps ".rtf" for ".pdf", so "Crew_Event.rtf"
    /// ends up as "Crew_Event_WA.pdf".
    /// </summary>
    private string rtf_wa_ext = "_WA.rtf";
    private string pdf_ext = ".pdf";
    private string pdf_wa_ext = "_WA.pdf";
    /// <summary>
    /// Written by the test-weight checks and by UpdateBoatPositions, but read only inside
    /// UpdateBoatPositions, which resets it to false before drawing.
    /// </summary>
    private bool weight_added = false;
    /// <summary>
    /// Full path of the last PDF made by btnSaveToPDF_Click. It stays empty until then, and the
    /// Upload PDF Doc button sends exactly this file.
    /// </summary>
    private string pdfFileName = "";
    private Image boatPositions_8 = Properties.Resources.BoatPositions_8;
    private Image boatPositions_4 = Properties.Resources.BoatPositions_4;
    /// <summary>
    /// Passive FTP choice mirrored from ckbPassive; it is public and static so code outside this
    /// form can read it, while this form only writes it.
    /// </summary>
    public static bool usePassive = true;
    private string currentFileName = "";
    /// <summary>
    /// Position of the grid cell last clicked; btnAddToDoc_Click uses currentRow to put a check
    /// icon on the row whose photo was just added.
    /// </summary>
    private int currentRow = 0;
    private int currentCol = 0;
    /// <summary>
    /// Raised only while a conversion button writes the other unit's test-weight box, so that box's
    /// TextChanged handler does not blank the boxes in the unit the value came from.
    /// </summary>
    private bool calcKgs2Lbs = false;
    private bool calcLbs2Kgs = false;
    /// <summary>
    /// True while the config file text is open in the document editor; it flips the Load CFG button
    /// into Save CFG.
    /// </summary>
    private bool cfgMaint = false;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Builds the controls, then fills the form from BoatWeighIn.cfg in workingPath; a failed load
    /// is only logged, and the rest of the constructor still reads whatever values the config
    /// object returns.
    /// </summary>
    public Form1() {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      InitializeOpenFileDialog();

      richTextBox1.AppendText("LOAD INFORMATION ON A NEW BOAT OR OPEN AN EXISTING DOCUMENT.\n");

      //-------------
      rbBoat8.Checked = true;
      // Checking rbBoat8 just above has already run its handler while weight8 was still empty, so
      // the weight label is set again further down once the weights are known; both sign-off
      // pickers show month/day/year with a 24-hour time to the second.
      dtpCertDate.Format = DateTimePickerFormat.Custom;
      dtpCertDate.CustomFormat = "MM/dd/yyyy  HH:mm:ss";
      dtpRefSignOff.Format = DateTimePickerFormat.Custom;
      dtpRefSignOff.CustomFormat = "MM/dd/yyyy  HH:mm:ss";
      //--
      txtAddWeightKgs.Text = "";
      txtTestWeightKgs.Text = "";
      txtFinalWeightKgs.Text = "";
      txtAddWeightLbs.Text = "";
      txtTestWeightLbs.Text = "";
      txtFinalWeightLbs.Text = "";

      //---
      dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[0].Value = Resources.blank;
      dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[1].Value = Resources.blank;
      dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[2].Value = Resources.blank;
      //----
      rtbRegattaTab.Visible = false;
      // The section buffers and re-add buttons stay hidden; each re-add button is shown once its
      // section has been added, and the test button and test file list are never shown.
      rtbWeightPositionsTab.Visible = false;
      rtbPicturesTab.Visible = false;
      btnReAddFromRegattaTab.Visible = false;
      btnReAddWeightPositions.Visible = false;
      btnReAddPictures.Visible = false;
      btnTestThis.Visible = false;
      cbTestFileNames.Visible = false;
      ckbPassive.Checked = true;
      btnDecrypt.Visible = false;
      BoatWeighInConfig boatWeighInConfig = new BoatWeighInConfig();
      string fileName;
      try {
        // The config lives at a fixed name in the working folder, e.g.
        // C:\BoatWeighInFiles\BoatWeighIn.cfg; saveCfgAfterEdit writes back to the same path.
        fileName = workingPath + "BoatWeighIn.cfg";
        Log("Loading config file " + fileName, false);
        boatWeighInConfig.LoadConfig(fileName);
      } catch (Exception ex) {
        Log(ex.Message, true);
      }
      //---
      txtFTPServerURL.Text = boatWeighInConfig.GetCFGValue("ftpserverurl");
      txtUserName.Text = boatWeighInConfig.GetCFGValue("ftpserveruser");
      txtPassword.Text = boatWeighInConfig.GetCFGValue("ftpserverpswd");
      // The stored password is kept encrypted in the config and decrypted here before the FTP
      // calls use it; the show-password box is hidden whenever a stored password was found.
      if (txtPassword.Text.Length > 0) {
        txtPassword.Text = SecurityUtils.Decrypt(txtPassword.Text);
        cbShowPswd.Visible = false;
      }
      // The web document address also becomes the browser's start address, loaded at the end of
      // the constructor.
      txtWebDocURL.Text = boatWeighInConfig.GetCFGValue("webdocurl");
      txtWebURL.Text = txtWebDocURL.Text;

      txtRegattaName.Text = boatWeighInConfig.GetCFGValue("regattaname");
      txtSanctionedBy.Text = boatWeighInConfig.GetCFGValue("sanctionedby");
      txtVenue.Text = boatWeighInConfig.GetCFGValue("venue");
      txtScaleMfg.Text = boatWeighInConfig.GetCFGValue("scalemfg");
      txtScaleCertBy.Text = boatWeighInConfig.GetCFGValue("scalecertby");

      try {
        string regattaStartDate = boatWeighInConfig.GetCFGValue("regattastartdate");
        // Both dates share one try block, so a bad start date also leaves the end-date picker at
        // its default; the error is logged with a message box.
        dtpStartDate.Value = BoatWeighInConfig.GetConfigDate_MM_dd_yyyy(regattaStartDate);
        string regattaEndDate = boatWeighInConfig.GetCFGValue("regattaenddate");
        dtpEndDate.Value = BoatWeighInConfig.GetConfigDate_MM_dd_yyyy(regattaEndDate);
      } catch (Exception ex) {
        Log("There is an issue with the .cfg regatta date formats " + ex.Message, true);
      }
      txtCertReferee.Text = boatWeighInConfig.GetCFGValue("referee");

      //
      // Defaults
      string includeRegattaInfo = boatWeighInConfig.GetCFGValue("includeregattainfoindoc");
      // Any value containing "true" switches the option on; the test is case-sensitive, so "True"
      // leaves it off.
      if (includeRegattaInfo.Length > 0 && includeRegattaInfo.Contains("true")) cbIncludeRegattaInfo.Checked = true; else cbIncludeRegattaInfo.Checked = false;
      string includeScaleInfo = boatWeighInConfig.GetCFGValue("includescaleinfoindoc");
      if (includeScaleInfo.Length > 0 && includeScaleInfo.Contains("true")) cbIncludeScalesInfo.Checked = true; else cbIncludeScalesInfo.Checked = false;
      //---
      string cfgValue;
      cfgValue = boatWeighInConfig.GetCFGValue("weight4_lb");
      // A missing or empty key keeps the default weight written in the field declaration.
      if (cfgValue != null && cfgValue.Length > 0) weight4_lb = cfgValue;
      cfgValue = boatWeighInConfig.GetCFGValue("weight4_kg");
      if (cfgValue != null && cfgValue.Length > 0) weight4_kg = cfgValue;
      cfgValue = boatWeighInConfig.GetCFGValue("weight8_lb");
      if (cfgValue != null && cfgValue.Length > 0) weight8_lb = cfgValue;
      cfgValue = boatWeighInConfig.GetCFGValue("weight8_kg");
      if (cfgValue != null && cfgValue.Length > 0) weight8_kg = cfgValue;     
      weight8 = weight8_lb + " lb / " + weight8_kg + " kg";
      weight4 = weight4_lb + " lb / " + weight4_kg + " kg";
      // rbBoat8 was checked above, so this branch sets the eight's weight label and diagram; the
      // four's branch would only run if that check had not stuck.
      if (rbBoat8.Checked) {
        lblWeight.Text = weight8;
        pictureBox1.Image = boatPositions_8;
      } else {
        lblWeight.Text = weight4;
        pictureBox2.Image = boatPositions_4;
      }

      //-------------
      List<string> teamNames = boatWeighInConfig.GetCFGValues("crewname");
      // Placeholder prompt that PostToDoc recognises and refuses to post; the config's crew names
      // are offered as choices below it.
      cbTeam.Text = " - ENTER OR SELECT A CREW NAME - ";
      foreach (string team in teamNames) {
        cbTeam.Items.Add(team);
      }
    
      List<string> events = boatWeighInConfig.GetCFGValues("event");
      cbEvent.Text = " - ENTER OR SELECT AN EVENT - ";
      foreach (string evt in events) {
        cbEvent.Items.Add(evt);
      }

      List<string> cfgboatmfg = boatWeighInConfig.GetCFGValues("boatmfg");
      // The configured list replaces the designer's manufacturer list only when the config names
      // at least one manufacturer; otherwise the designer's list stays.
      if (cfgboatmfg.Count > 0) cbBoatMfg.Items.Clear();
      foreach (string boatmfg in cfgboatmfg) {
        cbBoatMfg.Items.Add(boatmfg);
      }
      //-------         
      LoadWebBrowser();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Releases the designer's component container on explicit disposal; base.Dispose then
      // disposes the controls.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnSelectFiles = new System.Windows.Forms.Button();
            this.btnClearList = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbIncludeScalesInfo = new System.Windows.Forms.CheckBox();
            this.btnCertDate = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.dtpCertDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtScaleCertBy = new System.Windows.Forms.TextBox();
            this.txtScaleMfg = new System.Windows.Forms.TextBox();
            this.rtbRegattaTab = new System.Windows.Forms.RichTextBox();
            this.btnResetForm = new System.Windows.Forms.Button();
            this.btnPostToDoc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbRigger = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnRefSignOff = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.dtpRefSignOff = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCertReferee = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbEvent = new System.Windows.Forms.ComboBox();
            this.cbTeam = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBoatColor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbBoatMfg = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rbBoat4 = new System.Windows.Forms.RadioButton();
            this.rbBoat8 = new System.Windows.Forms.RadioButton();
            this.txtBoatName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnResetWeights = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTestWeightKgs = new System.Windows.Forms.TextBox();
            this.txtAddWeightKgs = new System.Windows.Forms.TextBox();
            this.txtAddWeightLbs = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtFinalWeightKgs = new System.Windows.Forms.TextBox();
            this.btnFinalKg2Lb = new System.Windows.Forms.Button();
            this.btnTestKg2Lb = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.btnFinalLb2Kg = new System.Windows.Forms.Button();
            this.btnTestLb2Kg = new System.Windows.Forms.Button();
            this.txtFinalWeightLbs = new System.Windows.Forms.TextBox();
            this.txtTestWeightLbs = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbIncludeRegattaInfo = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSanctionedBy = new System.Windows.Forms.TextBox();
            this.txtVenue = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtRegattaName = new System.Windows.Forms.TextBox();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.rtbWeightPositionsTab = new System.Windows.Forms.RichTextBox();
            this.btnAddPositions = new System.Windows.Forms.Button();
            this.ckb_8 = new System.Windows.Forms.CheckBox();
            this.ckb_7 = new System.Windows.Forms.CheckBox();
            this.ckb_6 = new System.Windows.Forms.CheckBox();
            this.ckb_5 = new System.Windows.Forms.CheckBox();
            this.ckb_4 = new System.Windows.Forms.CheckBox();
            this.ckb_3 = new System.Windows.Forms.CheckBox();
            this.ckb_2 = new System.Windows.Forms.CheckBox();
            this.ckb_1 = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rtbPicturesTab = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCaption = new System.Windows.Forms.TextBox();
            this.btnClearDocI = new System.Windows.Forms.Button();
            this.btnAddToDoc = new System.Windows.Forms.Button();
            this.btnRotateImage = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.VIEW = new System.Windows.Forms.DataGridViewImageColumn();
            this.REMOVE = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnLoadConfig = new System.Windows.Forms.Button();
            this.btnReAddPictures = new System.Windows.Forms.Button();
            this.btnReAddWeightPositions = new System.Windows.Forms.Button();
            this.btnReAddFromRegattaTab = new System.Windows.Forms.Button();
            this.btnUploadDoc = new System.Windows.Forms.Button();
            this.btnSaveToPDF = new System.Windows.Forms.Button();
            this.btnPrintDoc = new System.Windows.Forms.Button();
            this.btnClearDocView = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOpenExistingDoc = new System.Windows.Forms.Button();
            this.txtRTDoc = new System.Windows.Forms.TextBox();
            this.btnSaveDoc = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnWebBack = new System.Windows.Forms.Button();
            this.btnUploadPDFFiles = new System.Windows.Forms.Button();
            this.btnRemovePDFFiles = new System.Windows.Forms.Button();
            this.btnRemoteDir = new System.Windows.Forms.Button();
            this.btnLoadWeb = new System.Windows.Forms.Button();
            this.txtWebURL = new System.Windows.Forms.TextBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SetUp = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnDecrypt = new System.Windows.Forms.Button();
            this.txtEncryptForStorage = new System.Windows.Forms.TextBox();
            this.btnEncPswd = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ckbPassive = new System.Windows.Forms.CheckBox();
            this.txtWebDocURL = new System.Windows.Forms.TextBox();
            this.cbTestFileNames = new System.Windows.Forms.ComboBox();
            this.rtbConsole = new System.Windows.Forms.RichTextBox();
            this.btnTestThis = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnTestFTPConnection = new System.Windows.Forms.Button();
            this.cbShowPswd = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtFTPServerURL = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnCreateLocalIndex = new System.Windows.Forms.Button();
            this.rtbIndex = new System.Windows.Forms.RichTextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SetUp.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnSelectFiles
            // 
            this.btnSelectFiles.Location = new System.Drawing.Point(26, 49);
            this.btnSelectFiles.Name = "btnSelectFiles";
            this.btnSelectFiles.Size = new System.Drawing.Size(151, 23);
            this.btnSelectFiles.TabIndex = 0;
            this.btnSelectFiles.Text = "Select Files";
            this.btnSelectFiles.UseVisualStyleBackColor = true;
            this.btnSelectFiles.Click += new System.EventHandler(this.btnSelectFiles_Click);
            // 
            // btnClearList
            // 
            this.btnClearList.Location = new System.Drawing.Point(365, 49);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(97, 23);
            this.btnClearList.TabIndex = 3;
            this.btnClearList.Text = "Clear List";
            this.btnClearList.UseVisualStyleBackColor = true;
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.AllowDrop = true;
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.SetUp);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(13, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(958, 561);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.rtbRegattaTab);
            this.tabPage3.Controls.Add(this.btnResetForm);
            this.tabPage3.Controls.Add(this.btnPostToDoc);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(950, 535);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Regatta";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbIncludeScalesInfo);
            this.groupBox4.Controls.Add(this.btnCertDate);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.dtpCertDate);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtScaleCertBy);
            this.groupBox4.Controls.Add(this.txtScaleMfg);
            this.groupBox4.Location = new System.Drawing.Point(17, 173);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(873, 106);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Scales";
            // 
            // cbIncludeScalesInfo
            // 
            this.cbIncludeScalesInfo.AutoSize = true;
            this.cbIncludeScalesInfo.Location = new System.Drawing.Point(704, 78);
            this.cbIncludeScalesInfo.Name = "cbIncludeScalesInfo";
            this.cbIncludeScalesInfo.Size = new System.Drawing.Size(151, 17);
            this.cbIncludeScalesInfo.TabIndex = 9;
            this.cbIncludeScalesInfo.Text = "Include Scales Info in Doc";
            this.cbIncludeScalesInfo.UseVisualStyleBackColor = true;
            // 
            // btnCertDate
            // 
            this.btnCertDate.Location = new System.Drawing.Point(272, 73);
            this.btnCertDate.Name = "btnCertDate";
            this.btnCertDate.Size = new System.Drawing.Size(48, 23);
            this.btnCertDate.TabIndex = 8;
            this.btnCertDate.Text = "Now";
            this.btnCertDate.UseVisualStyleBackColor = true;
            this.btnCertDate.Click += new System.EventHandler(this.btnCertDate_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 78);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "Cert On";
            // 
            // dtpCertDate
            // 
            this.dtpCertDate.Location = new System.Drawing.Point(65, 74);
            this.dtpCertDate.Name = "dtpCertDate";
            this.dtpCertDate.ShowUpDown = true;
            this.dtpCertDate.Size = new System.Drawing.Size(200, 20);
            this.dtpCertDate.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Cert By";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Mfg";
            // 
            // txtScaleCertBy
            // 
            this.txtScaleCertBy.Location = new System.Drawing.Point(65, 45);
            this.txtScaleCertBy.Name = "txtScaleCertBy";
            this.txtScaleCertBy.Size = new System.Drawing.Size(346, 20);
            this.txtScaleCertBy.TabIndex = 6;
            // 
            // txtScaleMfg
            // 
            this.txtScaleMfg.Location = new System.Drawing.Point(65, 19);
            this.txtScaleMfg.Name = "txtScaleMfg";
            this.txtScaleMfg.Size = new System.Drawing.Size(346, 20);
            this.txtScaleMfg.TabIndex = 5;
            // 
            // rtbRegattaTab
            // 
            this.rtbRegattaTab.Location = new System.Drawing.Point(429, 496);
            this.rtbRegattaTab.Name = "rtbRegattaTab";
            this.rtbRegattaTab.Size = new System.Drawing.Size(461, 22);
            this.rtbRegattaTab.TabIndex = 29;
            this.rtbRegattaTab.Text = "";
            // 
            // btnResetForm
            // 
            this.btnResetForm.Location = new System.Drawing.Point(263, 496);
            this.btnResetForm.Name = "btnResetForm";
            this.btnResetForm.Size = new System.Drawing.Size(133, 23);
            this.btnResetForm.TabIndex = 28;
            this.btnResetForm.Text = "Reset Form";
            this.btnResetForm.UseVisualStyleBackColor = true;
            this.btnResetForm.Click += new System.EventHandler(this.btnResetForm_Click);
            // 
            // btnPostToDoc
            // 
            this.btnPostToDoc.Location = new System.Drawing.Point(45, 496);
            this.btnPostToDoc.Name = "btnPostToDoc";
            this.btnPostToDoc.Size = new System.Drawing.Size(164, 23);
            this.btnPostToDoc.TabIndex = 28;
            this.btnPostToDoc.Text = "Add To Doc";
            this.btnPostToDoc.UseVisualStyleBackColor = true;
            this.btnPostToDoc.Click += new System.EventHandler(this.btnPostToDoc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbRigger);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.btnRefSignOff);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.dtpRefSignOff);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtCertReferee);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.cbEvent);
            this.groupBox1.Controls.Add(this.cbTeam);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtBoatColor);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbBoatMfg);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.rbBoat4);
            this.groupBox1.Controls.Add(this.rbBoat8);
            this.groupBox1.Controls.Add(this.txtBoatName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(17, 285);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(873, 205);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Boat";
            // 
            // btnRefSignOff
            // 
            this.btnRefSignOff.Location = new System.Drawing.Point(724, 178);
            this.btnRefSignOff.Name = "btnRefSignOff";
            this.btnRefSignOff.Size = new System.Drawing.Size(48, 23);
            this.btnRefSignOff.TabIndex = 27;
            this.btnRefSignOff.Text = "Now";
            this.btnRefSignOff.UseVisualStyleBackColor = true;
            this.btnRefSignOff.Click += new System.EventHandler(this.btnRefSignOff_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(455, 183);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 28;
            this.label19.Text = "Completed";
            // 
            // dtpRefSignOff
            // 
            this.dtpRefSignOff.Location = new System.Drawing.Point(514, 179);
            this.dtpRefSignOff.Name = "dtpRefSignOff";
            this.dtpRefSignOff.Size = new System.Drawing.Size(200, 20);
            this.dtpRefSignOff.TabIndex = 26;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(120, 183);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "Certifying Referee";
            // 
            // txtCertReferee
            // 
            this.txtCertReferee.Location = new System.Drawing.Point(221, 179);
            this.txtCertReferee.Name = "txtCertReferee";
            this.txtCertReferee.Size = new System.Drawing.Size(222, 20);
            this.txtCertReferee.TabIndex = 25;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(41, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "Event";
            // 
            // cbEvent
            // 
            this.cbEvent.FormattingEnabled = true;
            this.cbEvent.Location = new System.Drawing.Point(86, 46);
            this.cbEvent.Name = "cbEvent";
            this.cbEvent.Size = new System.Drawing.Size(488, 21);
            this.cbEvent.TabIndex = 10;
            this.cbEvent.SelectedIndexChanged += new System.EventHandler(this.cbEvent_SelectedIndexChanged);
            // 
            // cbTeam
            // 
            this.cbTeam.FormattingEnabled = true;
            this.cbTeam.Location = new System.Drawing.Point(86, 19);
            this.cbTeam.Name = "cbTeam";
            this.cbTeam.Size = new System.Drawing.Size(488, 21);
            this.cbTeam.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(155, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Boat Color";
            // 
            // txtBoatColor
            // 
            this.txtBoatColor.Location = new System.Drawing.Point(221, 127);
            this.txtBoatColor.Name = "txtBoatColor";
            this.txtBoatColor.Size = new System.Drawing.Size(212, 20);
            this.txtBoatColor.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(165, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Boat Mfg";
            // 
            // cbBoatMfg
            // 
            this.cbBoatMfg.AutoCompleteCustomSource.AddRange(new string[] {
            "- SELECT FROM LIST -",
            "Alden Ocean Shells",
            "BBG",
            "Durham Boat Company",
            "Echo Rowing",
            "Edon Recreational Shells",
            "Elite Rowing, Inc.",
            "Empacher",
            "Filippi",
            "Fluidesign",
            "Hudson Boat Works",
            "Kaschper Racing Shells",
            "Little River Marine",
            "Little Sculling Boat Company",
            "Maas Rowing Shells",
            "Nautical Architecture",
            "Peinert Boat Works",
            "Pocock Racing Shells",
            "Resolute Racing Shells",
            "Ron Rantilla Rowing Systems",
            "Swift Racing",
            "Sykes Racing",
            "Van Dusen Racing Shells",
            "Vespoli USA",
            "WinTech Racing"});
      this.cbBoatMfg.FormattingEnabled = true;
      this.cbBoatMfg.Items.AddRange(new object[] {
            "- SELECT FROM LIST -",
            "Alden Ocean Shells",
            "BBG",
            "Durham Boat Company",
            "Echo Rowing",
            "Edon Recreational Shells",
            "Elite Rowing, Inc.",
            "Empacher",
            "Filippi",
            "Fluidesign",
            "Hudson Boat Works",
            "Kaschper Racing Shells",
            "Little River Marine",
            "Little Sculling Boat Company",
            "Maas Rowing Shells",
            "Nautical Architecture",
            "Peinert Boat Works",
            "Pocock Racing Shells",
            "Resolute Racing Shells",
            "Ron Rantilla Rowing Systems",
            "Swift Racing",
            "Sykes Racing",
            "Van Dusen Racing Shells",
            "Vespoli USA",
            "WinTech Racing"});
      this.cbBoatMfg.Location = new System.Drawing.Point(221, 74);
      this.cbBoatMfg.Name = "cbBoatMfg";
      this.cbBoatMfg.Size = new System.Drawing.Size(354, 21);
      this.cbBoatMfg.TabIndex = 13;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(153, 105);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(60, 13);
      this.label4.TabIndex = 7;
      this.label4.Text = "Boat Name";
      // 
      // rbBoat4
      // 
      this.rbBoat4.AutoSize = true;
      this.rbBoat4.Location = new System.Drawing.Point(86, 97);
      this.rbBoat4.Name = "rbBoat4";
      this.rbBoat4.Size = new System.Drawing.Size(37, 17);
      this.rbBoat4.TabIndex = 12;
      this.rbBoat4.TabStop = true;
      this.rbBoat4.Text = "4+";
      this.rbBoat4.UseVisualStyleBackColor = true;
      this.rbBoat4.CheckedChanged += new System.EventHandler(this.rbBoat4_CheckedChanged);
      // 
      // rbBoat8
      // 
      this.rbBoat8.AutoSize = true;
      this.rbBoat8.Location = new System.Drawing.Point(86, 78);
      this.rbBoat8.Name = "rbBoat8";
      this.rbBoat8.Size = new System.Drawing.Size(37, 17);
      this.rbBoat8.TabIndex = 11;
      this.rbBoat8.TabStop = true;
      this.rbBoat8.Text = "8+";
      this.rbBoat8.UseVisualStyleBackColor = true;
      this.rbBoat8.CheckedChanged += new System.EventHandler(this.rbBoat8_CheckedChanged);
      // 
      // txtBoatName
      // 
      this.txtBoatName.Location = new System.Drawing.Point(221, 101);
      this.txtBoatName.Name = "txtBoatName";
      this.txtBoatName.Size = new System.Drawing.Size(354, 20);
      this.txtBoatName.TabIndex = 14;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(46, 16);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(34, 13);
      this.label3.TabIndex = 1;
      this.label3.Text = "Team";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.btnResetWeights);
      this.groupBox2.Controls.Add(this.label15);
      this.groupBox2.Controls.Add(this.txtTestWeightKgs);
      this.groupBox2.Controls.Add(this.txtAddWeightKgs);
      this.groupBox2.Controls.Add(this.txtAddWeightLbs);
      this.groupBox2.Controls.Add(this.label13);
      this.groupBox2.Controls.Add(this.lblWeight);
      this.groupBox2.Controls.Add(this.txtFinalWeightKgs);
      this.groupBox2.Controls.Add(this.btnFinalKg2Lb);
      this.groupBox2.Controls.Add(this.btnTestKg2Lb);
      this.groupBox2.Controls.Add(this.label14);
      this.groupBox2.Controls.Add(this.btnFinalLb2Kg);
      this.groupBox2.Controls.Add(this.btnTestLb2Kg);
      this.groupBox2.Controls.Add(this.txtFinalWeightLbs);
      this.groupBox2.Controls.Add(this.txtTestWeightLbs);
      this.groupBox2.Location = new System.Drawing.Point(580, 10);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(287, 149);
      this.groupBox2.TabIndex = 22;
      this.groupBox2.TabStop = false;
      // 
      // btnResetWeights
      // 
      this.btnResetWeights.Location = new System.Drawing.Point(6, 117);
      this.btnResetWeights.Name = "btnResetWeights";
      this.btnResetWeights.Size = new System.Drawing.Size(128, 23);
      this.btnResetWeights.TabIndex = 24;
      this.btnResetWeights.Text = "Reset Weights";
      this.btnResetWeights.UseVisualStyleBackColor = true;
      this.btnResetWeights.Click += new System.EventHandler(this.btnResetWeights_Click);
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(8, 68);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(57, 13);
      this.label15.TabIndex = 20;
      this.label15.Text = "Min to add";
      // 
      // txtTestWeightKgs
      // 
      this.txtTestWeightKgs.Location = new System.Drawing.Point(187, 39);
      this.txtTestWeightKgs.Name = "txtTestWeightKgs";
      this.txtTestWeightKgs.Size = new System.Drawing.Size(55, 20);
      this.txtTestWeightKgs.TabIndex = 18;
      this.txtTestWeightKgs.TextChanged += new System.EventHandler(this.txtTestWeightKgs_TextChanged);
      // 
      // txtAddWeightKgs
      // 
      this.txtAddWeightKgs.BackColor = System.Drawing.SystemColors.InactiveCaption;
      this.txtAddWeightKgs.Location = new System.Drawing.Point(187, 64);
      this.txtAddWeightKgs.Name = "txtAddWeightKgs";
      this.txtAddWeightKgs.Size = new System.Drawing.Size(55, 20);
      this.txtAddWeightKgs.TabIndex = 19;
      // 
      // txtAddWeightLbs
      // 
      this.txtAddWeightLbs.BackColor = System.Drawing.SystemColors.InactiveCaption;
      this.txtAddWeightLbs.Location = new System.Drawing.Point(79, 64);
      this.txtAddWeightLbs.Name = "txtAddWeightLbs";
      this.txtAddWeightLbs.Size = new System.Drawing.Size(55, 20);
      this.txtAddWeightLbs.TabIndex = 18;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(8, 42);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(65, 13);
      this.label13.TabIndex = 12;
      this.label13.Text = "Test Weight";
      // 
      // lblWeight
      // 
      this.lblWeight.AutoSize = true;
      this.lblWeight.Location = new System.Drawing.Point(125, 17);
      this.lblWeight.Name = "lblWeight";
      this.lblWeight.Size = new System.Drawing.Size(38, 13);
      this.lblWeight.TabIndex = 14;
      this.lblWeight.Text = "weight";
      // 
      // txtFinalWeightKgs
      // 
      this.txtFinalWeightKgs.Location = new System.Drawing.Point(187, 90);
      this.txtFinalWeightKgs.Name = "txtFinalWeightKgs";
      this.txtFinalWeightKgs.Size = new System.Drawing.Size(55, 20);
      this.txtFinalWeightKgs.TabIndex = 22;
      this.txtFinalWeightKgs.TextChanged += new System.EventHandler(this.txtFinalWeightKgs_TextChanged);
      // 
      // btnFinalKg2Lb
      // 
      this.btnFinalKg2Lb.Location = new System.Drawing.Point(248, 89);
      this.btnFinalKg2Lb.Name = "btnFinalKg2Lb";
      this.btnFinalKg2Lb.Size = new System.Drawing.Size(33, 23);
      this.btnFinalKg2Lb.TabIndex = 23;
      this.btnFinalKg2Lb.Text = "Kgs";
      this.btnFinalKg2Lb.UseVisualStyleBackColor = true;
      this.btnFinalKg2Lb.Click += new System.EventHandler(this.btnFinalKg2Lb_Click);
      // 
      // btnTestKg2Lb
      // 
      this.btnTestKg2Lb.Location = new System.Drawing.Point(248, 38);
      this.btnTestKg2Lb.Name = "btnTestKg2Lb";
      this.btnTestKg2Lb.Size = new System.Drawing.Size(33, 23);
      this.btnTestKg2Lb.TabIndex = 19;
      this.btnTestKg2Lb.Text = "Kgs";
      this.btnTestKg2Lb.UseVisualStyleBackColor = true;
      this.btnTestKg2Lb.Click += new System.EventHandler(this.btnTestKg2Lb_Click);
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(8, 94);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(66, 13);
      this.label14.TabIndex = 13;
      this.label14.Text = "Final Weight";
      // 
      // btnFinalLb2Kg
      // 
      this.btnFinalLb2Kg.Location = new System.Drawing.Point(140, 89);
      this.btnFinalLb2Kg.Name = "btnFinalLb2Kg";
      this.btnFinalLb2Kg.Size = new System.Drawing.Size(33, 23);
      this.btnFinalLb2Kg.TabIndex = 21;
      this.btnFinalLb2Kg.Text = "Lbs";
      this.btnFinalLb2Kg.UseVisualStyleBackColor = true;
      this.btnFinalLb2Kg.Click += new System.EventHandler(this.btnFinalLb2Kg_Click);
      // 
      // btnTestLb2Kg
      // 
      this.btnTestLb2Kg.Location = new System.Drawing.Point(140, 38);
      this.btnTestLb2Kg.Name = "btnTestLb2Kg";
      this.btnTestLb2Kg.Size = new System.Drawing.Size(33, 23);
      this.btnTestLb2Kg.TabIndex = 17;
      this.btnTestLb2Kg.Text = "Lbs";
      this.btnTestLb2Kg.UseVisualStyleBackColor = true;
      this.btnTestLb2Kg.Click += new System.EventHandler(this.btnTestLb2Kg_Click);
      // 
      // txtFinalWeightLbs
      // 
      this.txtFinalWeightLbs.Location = new System.Drawing.Point(79, 90);
      this.txtFinalWeightLbs.Name = "txtFinalWeightLbs";
      this.txtFinalWeightLbs.Size = new System.Drawing.Size(55, 20);
      this.txtFinalWeightLbs.TabIndex = 20;
      this.txtFinalWeightLbs.TextChanged += new System.EventHandler(this.txtFinalWeightLbs_TextChanged);
      // 
      // txtTestWeightLbs
      // 
      this.txtTestWeightLbs.Location = new System.Drawing.Point(79, 38);
      this.txtTestWeightLbs.Name = "txtTestWeightLbs";
      this.txtTestWeightLbs.Size = new System.Drawing.Size(55, 20);
      this.txtTestWeightLbs.TabIndex = 16;
      this.txtTestWeightLbs.TextChanged += new System.EventHandler(this.txtTestWeightLbs_TextChanged);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.cbIncludeRegattaInfo);
      this.groupBox3.Controls.Add(this.label10);
      this.groupBox3.Controls.Add(this.label7);
      this.groupBox3.Controls.Add(this.label11);
      this.groupBox3.Controls.Add(this.txtSanctionedBy);
      this.groupBox3.Controls.Add(this.txtVenue);
      this.groupBox3.Controls.Add(this.label12);
      this.groupBox3.Controls.Add(this.dtpEndDate);
      this.groupBox3.Controls.Add(this.txtRegattaName);
      this.groupBox3.Controls.Add(this.dtpStartDate);
      this.groupBox3.Location = new System.Drawing.Point(17, 18);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(873, 149);
      this.groupBox3.TabIndex = 6;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Regatta";
      // 
      // cbIncludeRegattaInfo
      // 
      this.cbIncludeRegattaInfo.AutoSize = true;
      this.cbIncludeRegattaInfo.Location = new System.Drawing.Point(704, 126);
      this.cbIncludeRegattaInfo.Name = "cbIncludeRegattaInfo";
      this.cbIncludeRegattaInfo.Size = new System.Drawing.Size(157, 17);
      this.cbIncludeRegattaInfo.TabIndex = 10;
      this.cbIncludeRegattaInfo.Text = "Include Regatta Info in Doc";
      this.cbIncludeRegattaInfo.UseVisualStyleBackColor = true;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(316, 56);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(52, 13);
      this.label10.TabIndex = 9;
      this.label10.Text = "End Date";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(25, 56);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(55, 13);
      this.label7.TabIndex = 8;
      this.label7.Text = "Start Date";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(5, 88);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(75, 13);
      this.label11.TabIndex = 7;
      this.label11.Text = "Sanctioned by";
      // 
      // txtSanctionedBy
      // 
      this.txtSanctionedBy.Location = new System.Drawing.Point(86, 82);
      this.txtSanctionedBy.Name = "txtSanctionedBy";
      this.txtSanctionedBy.Size = new System.Drawing.Size(293, 20);
      this.txtSanctionedBy.TabIndex = 3;
      // 
      // txtVenue
      // 
      this.txtVenue.Location = new System.Drawing.Point(86, 112);
      this.txtVenue.Name = "txtVenue";
      this.txtVenue.Size = new System.Drawing.Size(293, 20);
      this.txtVenue.TabIndex = 4;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(38, 114);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(38, 13);
      this.label12.TabIndex = 4;
      this.label12.Text = "Venue";
      // 
      // dtpEndDate
      // 
      this.dtpEndDate.Location = new System.Drawing.Point(374, 52);
      this.dtpEndDate.Name = "dtpEndDate";
      this.dtpEndDate.Size = new System.Drawing.Size(200, 20);
      this.dtpEndDate.TabIndex = 2;
      // 
      // txtRegattaName
      // 
      this.txtRegattaName.Location = new System.Drawing.Point(21, 22);
      this.txtRegattaName.Name = "txtRegattaName";
      this.txtRegattaName.Size = new System.Drawing.Size(553, 20);
      this.txtRegattaName.TabIndex = 0;
      // 
      // dtpStartDate
      // 
      this.dtpStartDate.Location = new System.Drawing.Point(86, 52);
      this.dtpStartDate.Name = "dtpStartDate";
      this.dtpStartDate.Size = new System.Drawing.Size(200, 20);
      this.dtpStartDate.TabIndex = 1;
      // 
      // tabPage4
      // 
      this.tabPage4.AllowDrop = true;
      this.tabPage4.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPage4.Controls.Add(this.rtbWeightPositionsTab);
      this.tabPage4.Controls.Add(this.btnAddPositions);
      this.tabPage4.Controls.Add(this.ckb_8);
      this.tabPage4.Controls.Add(this.ckb_7);
      this.tabPage4.Controls.Add(this.ckb_6);
      this.tabPage4.Controls.Add(this.ckb_5);
      this.tabPage4.Controls.Add(this.ckb_4);
      this.tabPage4.Controls.Add(this.ckb_3);
      this.tabPage4.Controls.Add(this.ckb_2);
      this.tabPage4.Controls.Add(this.ckb_1);
      this.tabPage4.Controls.Add(this.pictureBox2);
      this.tabPage4.Controls.Add(this.pictureBox1);
      this.tabPage4.Location = new System.Drawing.Point(4, 22);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Size = new System.Drawing.Size(950, 535);
      this.tabPage4.TabIndex = 3;
      this.tabPage4.Text = "Weigth Positions";
      // 
      // rtbWeightPositionsTab
      // 
      this.rtbWeightPositionsTab.Location = new System.Drawing.Point(39, 478);
      this.rtbWeightPositionsTab.Name = "rtbWeightPositionsTab";
      this.rtbWeightPositionsTab.Size = new System.Drawing.Size(100, 31);
      this.rtbWeightPositionsTab.TabIndex = 11;
      this.rtbWeightPositionsTab.Text = "";
      // 
      // btnAddPositions
      // 
      this.btnAddPositions.Location = new System.Drawing.Point(684, 480);
      this.btnAddPositions.Name = "btnAddPositions";
      this.btnAddPositions.Size = new System.Drawing.Size(98, 23);
      this.btnAddPositions.TabIndex = 10;
      this.btnAddPositions.Text = "Add to Document";
      this.btnAddPositions.UseVisualStyleBackColor = true;
      this.btnAddPositions.Click += new System.EventHandler(this.btnAddPositions_Click);
      // 
      // ckb_8
      // 
      this.ckb_8.AutoSize = true;
      this.ckb_8.Location = new System.Drawing.Point(625, 480);
      this.ckb_8.Name = "ckb_8";
      this.ckb_8.Size = new System.Drawing.Size(32, 17);
      this.ckb_8.TabIndex = 9;
      this.ckb_8.Text = "8";
      this.ckb_8.UseVisualStyleBackColor = true;
      this.ckb_8.CheckedChanged += new System.EventHandler(this.ckb_8_CheckedChanged);
      // 
      // ckb_7
      // 
      this.ckb_7.AutoSize = true;
      this.ckb_7.Location = new System.Drawing.Point(566, 480);
      this.ckb_7.Name = "ckb_7";
      this.ckb_7.Size = new System.Drawing.Size(32, 17);
      this.ckb_7.TabIndex = 8;
      this.ckb_7.Text = "7";
      this.ckb_7.UseVisualStyleBackColor = true;
      this.ckb_7.CheckedChanged += new System.EventHandler(this.ckb_7_CheckedChanged);
      // 
      // ckb_6
      // 
      this.ckb_6.AutoSize = true;
      this.ckb_6.Location = new System.Drawing.Point(523, 480);
      this.ckb_6.Name = "ckb_6";
      this.ckb_6.Size = new System.Drawing.Size(32, 17);
      this.ckb_6.TabIndex = 7;
      this.ckb_6.Text = "6";
      this.ckb_6.UseVisualStyleBackColor = true;
      this.ckb_6.CheckedChanged += new System.EventHandler(this.ckb_6_CheckedChanged);
      // 
      // ckb_5
      // 
      this.ckb_5.AutoSize = true;
      this.ckb_5.Location = new System.Drawing.Point(480, 480);
      this.ckb_5.Name = "ckb_5";
      this.ckb_5.Size = new System.Drawing.Size(32, 17);
      this.ckb_5.TabIndex = 6;
      this.ckb_5.Text = "5";
      this.ckb_5.UseVisualStyleBackColor = true;
      this.ckb_5.CheckedChanged += new System.EventHandler(this.ckb_5_CheckedChanged);
      // 
      // ckb_4
      // 
      this.ckb_4.AutoSize = true;
      this.ckb_4.Location = new System.Drawing.Point(437, 480);
      this.ckb_4.Name = "ckb_4";
      this.ckb_4.Size = new System.Drawing.Size(32, 17);
      this.ckb_4.TabIndex = 5;
      this.ckb_4.Text = "4";
      this.ckb_4.UseVisualStyleBackColor = true;
      this.ckb_4.CheckedChanged += new System.EventHandler(this.ckb_4_CheckedChanged);
      // 
      // ckb_3
      // 
      this.ckb_3.AutoSize = true;
      this.ckb_3.Location = new System.Drawing.Point(394, 480);
      this.ckb_3.Name = "ckb_3";
      this.ckb_3.Size = new System.Drawing.Size(32, 17);
      this.ckb_3.TabIndex = 4;
      this.ckb_3.Text = "3";
      this.ckb_3.UseVisualStyleBackColor = true;
      this.ckb_3.CheckedChanged += new System.EventHandler(this.ckb_3_CheckedChanged);
      // 
      // ckb_2
      // 
      this.ckb_2.AutoSize = true;
      this.ckb_2.Location = new System.Drawing.Point(351, 480);
      this.ckb_2.Name = "ckb_2";
      this.ckb_2.Size = new System.Drawing.Size(32, 17);
      this.ckb_2.TabIndex = 3;
      this.ckb_2.Text = "2";
      this.ckb_2.UseVisualStyleBackColor = true;
      this.ckb_2.CheckedChanged += new System.EventHandler(this.ckb_2_CheckedChanged);
      // 
      // ckb_1
      // 
      this.ckb_1.AutoSize = true;
      this.ckb_1.Location = new System.Drawing.Point(293, 480);
      this.ckb_1.Name = "ckb_1";
      this.ckb_1.Size = new System.Drawing.Size(47, 17);
      this.ckb_1.TabIndex = 2;
      this.ckb_1.Text = "Bow";
      this.ckb_1.UseVisualStyleBackColor = true;
      this.ckb_1.CheckedChanged += new System.EventHandler(this.ckb_1_CheckedChanged);
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
      this.pictureBox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.InitialImage")));
      this.pictureBox2.Location = new System.Drawing.Point(195, 447);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(80, 80);
      this.pictureBox2.TabIndex = 1;
      this.pictureBox2.TabStop = false;
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(10, 9);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(929, 432);
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      // 
      // tabPage1
      // 
      this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPage1.Controls.Add(this.rtbPicturesTab);
      this.tabPage1.Controls.Add(this.label1);
      this.tabPage1.Controls.Add(this.txtCaption);
      this.tabPage1.Controls.Add(this.btnClearDocI);
      this.tabPage1.Controls.Add(this.btnAddToDoc);
      this.tabPage1.Controls.Add(this.btnRotateImage);
      this.tabPage1.Controls.Add(this.flowLayoutPanel1);
      this.tabPage1.Controls.Add(this.dataGridView1);
      this.tabPage1.Controls.Add(this.btnSelectFiles);
      this.tabPage1.Controls.Add(this.btnClearList);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(950, 535);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Pictures";
      // 
      // rtbPicturesTab
      // 
      this.rtbPicturesTab.Location = new System.Drawing.Point(490, 478);
      this.rtbPicturesTab.Name = "rtbPicturesTab";
      this.rtbPicturesTab.Size = new System.Drawing.Size(446, 41);
      this.rtbPicturesTab.TabIndex = 11;
      this.rtbPicturesTab.Text = "";
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(485, 415);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(46, 13);
      this.label1.TabIndex = 10;
      this.label1.Text = "Caption:";
      // 
      // txtCaption
      // 
      this.txtCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.txtCaption.Location = new System.Drawing.Point(546, 411);
      this.txtCaption.Name = "txtCaption";
      this.txtCaption.Size = new System.Drawing.Size(391, 20);
      this.txtCaption.TabIndex = 9;
      // 
      // btnClearDocI
      // 
      this.btnClearDocI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClearDocI.Location = new System.Drawing.Point(831, 437);
      this.btnClearDocI.Name = "btnClearDocI";
      this.btnClearDocI.Size = new System.Drawing.Size(105, 23);
      this.btnClearDocI.TabIndex = 8;
      this.btnClearDocI.Text = "Clear Doc";
      this.btnClearDocI.UseVisualStyleBackColor = true;
      this.btnClearDocI.Click += new System.EventHandler(this.btnClearDocI_Click);
      // 
      // btnAddToDoc
      // 
      this.btnAddToDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddToDoc.Location = new System.Drawing.Point(658, 437);
      this.btnAddToDoc.Name = "btnAddToDoc";
      this.btnAddToDoc.Size = new System.Drawing.Size(105, 23);
      this.btnAddToDoc.TabIndex = 7;
      this.btnAddToDoc.Text = "Add to doc";
      this.btnAddToDoc.UseVisualStyleBackColor = true;
      this.btnAddToDoc.Click += new System.EventHandler(this.btnAddToDoc_Click);
      // 
      // btnRotateImage
      // 
      this.btnRotateImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnRotateImage.Location = new System.Drawing.Point(485, 437);
      this.btnRotateImage.Name = "btnRotateImage";
      this.btnRotateImage.Size = new System.Drawing.Size(105, 23);
      this.btnRotateImage.TabIndex = 6;
      this.btnRotateImage.Text = "Rotate Image";
      this.btnRotateImage.UseVisualStyleBackColor = true;
      this.btnRotateImage.Click += new System.EventHandler(this.btnRotateImage_Click);
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AllowDrop = true;
      this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.flowLayoutPanel1.AutoScroll = true;
      this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(485, 49);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(452, 356);
      this.flowLayoutPanel1.TabIndex = 5;
      // 
      // dataGridView1
      // 
      this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VIEW,
            this.REMOVE,
            this.Column1});
      this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.dataGridView1.Location = new System.Drawing.Point(26, 82);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.Size = new System.Drawing.Size(436, 378);
      this.dataGridView1.TabIndex = 4;
      this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
      // 
      // VIEW
      // 
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
      dataGridViewCellStyle1.NullValue = resources.GetObject("dataGridViewCellStyle1.NullValue");
      this.VIEW.DefaultCellStyle = dataGridViewCellStyle1;
      this.VIEW.HeaderText = "VIEW";
      this.VIEW.Image = global::BoatWeighIn.Properties.Resources.plus;
      this.VIEW.Name = "VIEW";
      this.VIEW.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.VIEW.Width = 41;
      // 
      // REMOVE
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Red;
      dataGridViewCellStyle2.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
      this.REMOVE.DefaultCellStyle = dataGridViewCellStyle2;
      this.REMOVE.HeaderText = "REMOVE";
      this.REMOVE.Image = global::BoatWeighIn.Properties.Resources.minus;
      this.REMOVE.Name = "REMOVE";
      this.REMOVE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.REMOVE.Width = 59;
      // 
      // Column1
      // 
      this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.Column1.HeaderText = "Column1";
      this.Column1.Name = "Column1";
      this.Column1.Width = 54;
      // 
      // tabPage2
      // 
      this.tabPage2.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPage2.Controls.Add(this.btnLoadConfig);
      this.tabPage2.Controls.Add(this.btnReAddPictures);
      this.tabPage2.Controls.Add(this.btnReAddWeightPositions);
      this.tabPage2.Controls.Add(this.btnReAddFromRegattaTab);
      this.tabPage2.Controls.Add(this.btnUploadDoc);
      this.tabPage2.Controls.Add(this.btnSaveToPDF);
      this.tabPage2.Controls.Add(this.btnPrintDoc);
      this.tabPage2.Controls.Add(this.btnClearDocView);
      this.tabPage2.Controls.Add(this.label2);
      this.tabPage2.Controls.Add(this.btnOpenExistingDoc);
      this.tabPage2.Controls.Add(this.txtRTDoc);
      this.tabPage2.Controls.Add(this.btnSaveDoc);
      this.tabPage2.Controls.Add(this.richTextBox1);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(950, 535);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "Doc View";
      // 
      // btnLoadConfig
      // 
      this.btnLoadConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnLoadConfig.Location = new System.Drawing.Point(717, 492);
      this.btnLoadConfig.Name = "btnLoadConfig";
      this.btnLoadConfig.Size = new System.Drawing.Size(109, 23);
      this.btnLoadConfig.TabIndex = 13;
      this.btnLoadConfig.Text = "Load CFG";
      this.btnLoadConfig.UseVisualStyleBackColor = true;
      this.btnLoadConfig.Click += new System.EventHandler(this.btnLoadConfig_Click);
      // 
      // btnReAddPictures
      // 
      this.btnReAddPictures.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnReAddPictures.Location = new System.Drawing.Point(336, 491);
      this.btnReAddPictures.Name = "btnReAddPictures";
      this.btnReAddPictures.Size = new System.Drawing.Size(75, 23);
      this.btnReAddPictures.TabIndex = 12;
      this.btnReAddPictures.Text = "Add Pictures";
      this.btnReAddPictures.UseVisualStyleBackColor = true;
      this.btnReAddPictures.Click += new System.EventHandler(this.btnReAddPictures_Click);
      // 
      // btnReAddWeightPositions
      // 
      this.btnReAddWeightPositions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnReAddWeightPositions.Location = new System.Drawing.Point(231, 492);
      this.btnReAddWeightPositions.Name = "btnReAddWeightPositions";
      this.btnReAddWeightPositions.Size = new System.Drawing.Size(98, 23);
      this.btnReAddWeightPositions.TabIndex = 11;
      this.btnReAddWeightPositions.Text = "Add Weight Pos.";
      this.btnReAddWeightPositions.UseVisualStyleBackColor = true;
      this.btnReAddWeightPositions.Click += new System.EventHandler(this.btnReAddWeightPositions_Click);
      // 
      // btnReAddFromRegattaTab
      // 
      this.btnReAddFromRegattaTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnReAddFromRegattaTab.Location = new System.Drawing.Point(127, 492);
      this.btnReAddFromRegattaTab.Name = "btnReAddFromRegattaTab";
      this.btnReAddFromRegattaTab.Size = new System.Drawing.Size(98, 23);
      this.btnReAddFromRegattaTab.TabIndex = 10;
      this.btnReAddFromRegattaTab.Text = "Add Regatta";
      this.btnReAddFromRegattaTab.UseVisualStyleBackColor = true;
      this.btnReAddFromRegattaTab.Click += new System.EventHandler(this.btnReAddFromRegattaTab_Click);
      // 
      // btnUploadDoc
      // 
      this.btnUploadDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnUploadDoc.Location = new System.Drawing.Point(826, 492);
      this.btnUploadDoc.Name = "btnUploadDoc";
      this.btnUploadDoc.Size = new System.Drawing.Size(109, 23);
      this.btnUploadDoc.TabIndex = 8;
      this.btnUploadDoc.Text = "Upload PDF Doc";
      this.btnUploadDoc.UseVisualStyleBackColor = true;
      this.btnUploadDoc.Click += new System.EventHandler(this.btnUploadDoc_Click);
      // 
      // btnSaveToPDF
      // 
      this.btnSaveToPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSaveToPDF.Location = new System.Drawing.Point(826, 462);
      this.btnSaveToPDF.Name = "btnSaveToPDF";
      this.btnSaveToPDF.Size = new System.Drawing.Size(109, 23);
      this.btnSaveToPDF.TabIndex = 7;
      this.btnSaveToPDF.Text = "Save PDF Doc";
      this.btnSaveToPDF.UseVisualStyleBackColor = true;
      this.btnSaveToPDF.Click += new System.EventHandler(this.btnSaveToPDF_Click);
      // 
      // btnPrintDoc
      // 
      this.btnPrintDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnPrintDoc.Location = new System.Drawing.Point(608, 492);
      this.btnPrintDoc.Name = "btnPrintDoc";
      this.btnPrintDoc.Size = new System.Drawing.Size(109, 23);
      this.btnPrintDoc.TabIndex = 6;
      this.btnPrintDoc.Text = "Print Current Doc";
      this.btnPrintDoc.UseVisualStyleBackColor = true;
      this.btnPrintDoc.Click += new System.EventHandler(this.btnPrintDoc_Click);
      // 
      // btnClearDocView
      // 
      this.btnClearDocView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClearDocView.Location = new System.Drawing.Point(23, 492);
      this.btnClearDocView.Name = "btnClearDocView";
      this.btnClearDocView.Size = new System.Drawing.Size(98, 23);
      this.btnClearDocView.TabIndex = 5;
      this.btnClearDocView.Text = "Clear Doc";
      this.btnClearDocView.UseVisualStyleBackColor = true;
      this.btnClearDocView.Click += new System.EventHandler(this.btnClearDocView_Click);
      // 
      // label2
      // 
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(20, 467);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(91, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Output Document";
      // 
      // btnOpenExistingDoc
      // 
      this.btnOpenExistingDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOpenExistingDoc.Location = new System.Drawing.Point(608, 462);
      this.btnOpenExistingDoc.Name = "btnOpenExistingDoc";
      this.btnOpenExistingDoc.Size = new System.Drawing.Size(109, 23);
      this.btnOpenExistingDoc.TabIndex = 3;
      this.btnOpenExistingDoc.Text = "Open RFT Doc";
      this.btnOpenExistingDoc.UseVisualStyleBackColor = true;
      this.btnOpenExistingDoc.Click += new System.EventHandler(this.btnOpenExistingDoc_Click);
      // 
      // txtRTDoc
      // 
      this.txtRTDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.txtRTDoc.Location = new System.Drawing.Point(117, 463);
      this.txtRTDoc.Name = "txtRTDoc";
      this.txtRTDoc.Size = new System.Drawing.Size(485, 20);
      this.txtRTDoc.TabIndex = 2;
      // 
      // btnSaveDoc
      // 
      this.btnSaveDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSaveDoc.Location = new System.Drawing.Point(717, 462);
      this.btnSaveDoc.Name = "btnSaveDoc";
      this.btnSaveDoc.Size = new System.Drawing.Size(109, 23);
      this.btnSaveDoc.TabIndex = 1;
      this.btnSaveDoc.Text = "Save RTF Doc";
      this.btnSaveDoc.UseVisualStyleBackColor = true;
      this.btnSaveDoc.Click += new System.EventHandler(this.btnSaveDoc_Click);
      // 
      // richTextBox1
      // 
      this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.richTextBox1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.richTextBox1.Location = new System.Drawing.Point(6, 29);
      this.richTextBox1.Name = "richTextBox1";
      this.richTextBox1.Size = new System.Drawing.Size(938, 428);
      this.richTextBox1.TabIndex = 0;
      this.richTextBox1.Text = "";
      // 
      // tabPage5
      // 
      this.tabPage5.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPage5.Controls.Add(this.btnWebBack);
      this.tabPage5.Controls.Add(this.btnUploadPDFFiles);
      this.tabPage5.Controls.Add(this.btnRemovePDFFiles);
      this.tabPage5.Controls.Add(this.btnRemoteDir);
      this.tabPage5.Controls.Add(this.btnLoadWeb);
      this.tabPage5.Controls.Add(this.txtWebURL);
      this.tabPage5.Controls.Add(this.webBrowser1);
      this.tabPage5.Location = new System.Drawing.Point(4, 22);
      this.tabPage5.Name = "tabPage5";
      this.tabPage5.Size = new System.Drawing.Size(950, 535);
      this.tabPage5.TabIndex = 5;
      this.tabPage5.Text = "Remote";
      // 
      // btnWebBack
      // 
      this.btnWebBack.Location = new System.Drawing.Point(96, 52);
      this.btnWebBack.Name = "btnWebBack";
      this.btnWebBack.Size = new System.Drawing.Size(75, 23);
      this.btnWebBack.TabIndex = 17;
      this.btnWebBack.Text = "Back";
      this.btnWebBack.UseVisualStyleBackColor = true;
      this.btnWebBack.Click += new System.EventHandler(this.btnWebBack_Click);
      // 
      // btnUploadPDFFiles
      // 
      this.btnUploadPDFFiles.Location = new System.Drawing.Point(656, 52);
      this.btnUploadPDFFiles.Name = "btnUploadPDFFiles";
      this.btnUploadPDFFiles.Size = new System.Drawing.Size(109, 23);
      this.btnUploadPDFFiles.TabIndex = 16;
      this.btnUploadPDFFiles.Text = "Upload PDF Files";
      this.btnUploadPDFFiles.UseVisualStyleBackColor = true;
      this.btnUploadPDFFiles.Click += new System.EventHandler(this.btnUploadPDFFiles_Click);
      // 
      // btnRemovePDFFiles
      // 
      this.btnRemovePDFFiles.Location = new System.Drawing.Point(771, 22);
      this.btnRemovePDFFiles.Name = "btnRemovePDFFiles";
      this.btnRemovePDFFiles.Size = new System.Drawing.Size(109, 23);
      this.btnRemovePDFFiles.TabIndex = 15;
      this.btnRemovePDFFiles.Text = "Clear Remote";
      this.btnRemovePDFFiles.UseVisualStyleBackColor = true;
      this.btnRemovePDFFiles.Click += new System.EventHandler(this.btnRemovePDFFiles_Click);
      // 
      // btnRemoteDir
      // 
      this.btnRemoteDir.Location = new System.Drawing.Point(656, 22);
      this.btnRemoteDir.Name = "btnRemoteDir";
      this.btnRemoteDir.Size = new System.Drawing.Size(109, 23);
      this.btnRemoteDir.TabIndex = 14;
      this.btnRemoteDir.Text = "Update Remote";
      this.btnRemoteDir.UseVisualStyleBackColor = true;
      this.btnRemoteDir.Click += new System.EventHandler(this.btnRemoteDir_Click);
      // 
      // btnLoadWeb
      // 
      this.btnLoadWeb.Location = new System.Drawing.Point(15, 22);
      this.btnLoadWeb.Name = "btnLoadWeb";
      this.btnLoadWeb.Size = new System.Drawing.Size(75, 23);
      this.btnLoadWeb.TabIndex = 2;
      this.btnLoadWeb.Text = "Load";
      this.btnLoadWeb.UseVisualStyleBackColor = true;
      this.btnLoadWeb.Click += new System.EventHandler(this.btnLoadWeb_Click);
      // 
      // txtWebURL
      // 
      this.txtWebURL.Location = new System.Drawing.Point(96, 23);
      this.txtWebURL.Name = "txtWebURL";
      this.txtWebURL.Size = new System.Drawing.Size(529, 20);
      this.txtWebURL.TabIndex = 1;
      // 
      // webBrowser1
      // 
      this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.webBrowser1.Location = new System.Drawing.Point(4, 81);
      this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser1.Name = "webBrowser1";
      this.webBrowser1.Size = new System.Drawing.Size(943, 438);
      this.webBrowser1.TabIndex = 0;
      // 
      // SetUp
      // 
      this.SetUp.BackColor = System.Drawing.Color.LightSteelBlue;
      this.SetUp.Controls.Add(this.groupBox7);
      this.SetUp.Controls.Add(this.groupBox6);
      this.SetUp.Controls.Add(this.cbTestFileNames);
      this.SetUp.Controls.Add(this.rtbConsole);
      this.SetUp.Controls.Add(this.btnTestThis);
      this.SetUp.Controls.Add(this.groupBox5);
      this.SetUp.Location = new System.Drawing.Point(4, 22);
      this.SetUp.Name = "SetUp";
      this.SetUp.Size = new System.Drawing.Size(950, 535);
      this.SetUp.TabIndex = 4;
      this.SetUp.Text = "Set Up";
      // 
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.btnDecrypt);
      this.groupBox7.Controls.Add(this.txtEncryptForStorage);
      this.groupBox7.Controls.Add(this.btnEncPswd);
      this.groupBox7.Location = new System.Drawing.Point(655, 17);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(270, 118);
      this.groupBox7.TabIndex = 12;
      this.groupBox7.TabStop = false;
      this.groupBox7.Text = "Security";
      // 
      // btnDecrypt
      // 
      this.btnDecrypt.Location = new System.Drawing.Point(147, 59);
      this.btnDecrypt.Name = "btnDecrypt";
      this.btnDecrypt.Size = new System.Drawing.Size(92, 23);
      this.btnDecrypt.TabIndex = 12;
      this.btnDecrypt.Text = "Decrypt";
      this.btnDecrypt.UseVisualStyleBackColor = true;
      this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
      // 
      // txtEncryptForStorage
      // 
      this.txtEncryptForStorage.Location = new System.Drawing.Point(18, 35);
      this.txtEncryptForStorage.Name = "txtEncryptForStorage";
      this.txtEncryptForStorage.Size = new System.Drawing.Size(221, 20);
      this.txtEncryptForStorage.TabIndex = 11;
      // 
      // btnEncPswd
      // 
      this.btnEncPswd.Location = new System.Drawing.Point(18, 60);
      this.btnEncPswd.Name = "btnEncPswd";
      this.btnEncPswd.Size = new System.Drawing.Size(122, 23);
      this.btnEncPswd.TabIndex = 9;
      this.btnEncPswd.Text = "Encrypt For Storage";
      this.btnEncPswd.UseVisualStyleBackColor = true;
      this.btnEncPswd.Click += new System.EventHandler(this.btnEncPswd_Click);
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.ckbPassive);
      this.groupBox6.Controls.Add(this.txtWebDocURL);
      this.groupBox6.Location = new System.Drawing.Point(19, 142);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(726, 61);
      this.groupBox6.TabIndex = 10;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Web Doc URL";
      // 
      // ckbPassive
      // 
      this.ckbPassive.AutoSize = true;
      this.ckbPassive.Location = new System.Drawing.Point(606, 22);
      this.ckbPassive.Name = "ckbPassive";
      this.ckbPassive.Size = new System.Drawing.Size(63, 17);
      this.ckbPassive.TabIndex = 1;
      this.ckbPassive.Text = "Passive";
      this.ckbPassive.UseVisualStyleBackColor = true;
      this.ckbPassive.CheckedChanged += new System.EventHandler(this.ckbPassive_CheckedChanged);
      // 
      // txtWebDocURL
      // 
      this.txtWebDocURL.Location = new System.Drawing.Point(21, 19);
      this.txtWebDocURL.Name = "txtWebDocURL";
      this.txtWebDocURL.Size = new System.Drawing.Size(568, 20);
      this.txtWebDocURL.TabIndex = 0;
      // 
      // cbTestFileNames
      // 
      this.cbTestFileNames.FormattingEnabled = true;
      this.cbTestFileNames.Items.AddRange(new object[] {
            "Virginia-First_Varsity_Eight.pdf",
            "Syracuse-First_Varsity_Eight.pdf",
            "Notre_Dame-First_Varsity_Eight.pdf",
            "Clemson_-First_Varsity_Eight.pdf",
            "Louisville-First_Varsity_Eight.pdf",
            "Duke-First_Varsity_Eight.pdf",
            "Boston_College-First_Varsity_Eight.pdf",
            "Miami-First_Varsity_Eight.pdf",
            "North_Carolina-First_Varsity_Eight.pdf",
            "Virginia-Second_Varsity_Eight.pdf",
            "Syracuse-Second_Varsity_Eight.pdf",
            "Notre_Dame-Second_Varsity_Eight.pdf",
            "Clemson_-Second_Varsity_Eight.pdf",
            "Louisville-Second_Varsity_Eight.pdf",
            "Duke-Second_Varsity_Eight.pdf",
            "Boston_College-Second_Varsity_Eight.pdf",
            "Miami-Second_Varsity_Eight.pdf",
            "North_Carolina-Second_Varsity_Eight.pdf",
            "Virginia-Third_Varsity_Eight.pdf",
            "Syracuse-Third_Varsity_Eight.pdf",
            "Notre_Dame-Third_Varsity_Eight.pdf",
            "Clemson_-Third_Varsity_Eight.pdf",
            "Louisville-Third_Varsity_Eight.pdf",
            "Duke-Third_Varsity_Eight.pdf",
            "Boston_College-Third_Varsity_Eight.pdf",
            "Miami-Third_Varsity_Eight.pdf",
            "North_Carolina-Third_Varsity_Eight.pdf",
            "Virginia-First_Varsity_Four.pdf",
            "Syracuse-First_Varsity_Four.pdf",
            "Notre_Dame-First_Varsity_Four.pdf",
            "Clemson_-First_Varsity_Four.pdf",
            "Louisville-First_Varsity_Four.pdf",
            "Duke-First_Varsity_Four.pdf",
            "Boston_College-First_Varsity_Four.pdf",
            "Miami-First_Varsity_Four.pdf",
            "North_Carolina-First_Varsity_Four.pdf",
            "Virginia-Second_Varsity_Four.pdf",
            "Syracuse-Second_Varsity_Four.pdf",
            "Notre_Dame-Second_Varsity_Four.pdf",
            "Clemson_-Second_Varsity_Four.pdf",
            "Louisville-Second_Varsity_Four.pdf",
            "Duke-Second_Varsity_Four.pdf",
            "Boston_College-Second_Varsity_Four.pdf",
            "Miami-Second_Varsity_Four.pdf",
            "North_Carolina-Second_Varsity_Four.pdf",
            "Virginia-Third_Varsity_Four.pdf",
            "Syracuse-Third_Varsity_Four.pdf",
            "Notre_Dame-Third_Varsity_Four.pdf",
            "Clemson_-Third_Varsity_Four.pdf",
            "Louisville-Third_Varsity_Four.pdf",
            "Duke-Third_Varsity_Four.pdf",
            "Boston_College-Third_Varsity_Four.pdf",
            "Miami-Third_Varsity_Four.pdf",
            "North_Carolina-Third_Varsity_Four.pdf"});
      this.cbTestFileNames.Location = new System.Drawing.Point(751, 182);
      this.cbTestFileNames.Name = "cbTestFileNames";
      this.cbTestFileNames.Size = new System.Drawing.Size(174, 21);
      this.cbTestFileNames.TabIndex = 2;
      // 
      // rtbConsole
      // 
      this.rtbConsole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rtbConsole.Location = new System.Drawing.Point(19, 225);
      this.rtbConsole.Name = "rtbConsole";
      this.rtbConsole.Size = new System.Drawing.Size(906, 293);
      this.rtbConsole.TabIndex = 1;
      this.rtbConsole.Text = "";
      // 
      // btnTestThis
      // 
      this.btnTestThis.Location = new System.Drawing.Point(853, 153);
      this.btnTestThis.Name = "btnTestThis";
      this.btnTestThis.Size = new System.Drawing.Size(41, 23);
      this.btnTestThis.TabIndex = 0;
      this.btnTestThis.Text = "Test Stuff";
      this.btnTestThis.UseVisualStyleBackColor = true;
      this.btnTestThis.Click += new System.EventHandler(this.btnTestThis_Click);
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.btnTestFTPConnection);
      this.groupBox5.Controls.Add(this.cbShowPswd);
      this.groupBox5.Controls.Add(this.label21);
      this.groupBox5.Controls.Add(this.txtFTPServerURL);
      this.groupBox5.Controls.Add(this.label20);
      this.groupBox5.Controls.Add(this.txtUserName);
      this.groupBox5.Controls.Add(this.txtPassword);
      this.groupBox5.Location = new System.Drawing.Point(19, 17);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(630, 118);
      this.groupBox5.TabIndex = 9;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "FTP Server URL";
      // 
      // btnTestFTPConnection
      // 
      this.btnTestFTPConnection.Location = new System.Drawing.Point(466, 70);
      this.btnTestFTPConnection.Name = "btnTestFTPConnection";
      this.btnTestFTPConnection.Size = new System.Drawing.Size(120, 23);
      this.btnTestFTPConnection.TabIndex = 9;
      this.btnTestFTPConnection.Text = "Test Connection";
      this.btnTestFTPConnection.UseVisualStyleBackColor = true;
      this.btnTestFTPConnection.Click += new System.EventHandler(this.btnTestFTPConnection_Click);
      // 
      // cbShowPswd
      // 
      this.cbShowPswd.AutoSize = true;
      this.cbShowPswd.Location = new System.Drawing.Point(303, 74);
      this.cbShowPswd.Name = "cbShowPswd";
      this.cbShowPswd.Size = new System.Drawing.Size(102, 17);
      this.cbShowPswd.TabIndex = 8;
      this.cbShowPswd.Text = "Show Password";
      this.cbShowPswd.UseVisualStyleBackColor = true;
      this.cbShowPswd.CheckedChanged += new System.EventHandler(this.cbShowPswd_CheckedChanged);
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(18, 78);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(53, 13);
      this.label21.TabIndex = 7;
      this.label21.Text = "Password";
      // 
      // txtFTPServerURL
      // 
      this.txtFTPServerURL.Location = new System.Drawing.Point(18, 19);
      this.txtFTPServerURL.Name = "txtFTPServerURL";
      this.txtFTPServerURL.Size = new System.Drawing.Size(568, 20);
      this.txtFTPServerURL.TabIndex = 3;
      this.txtFTPServerURL.Text = "ftp://ftp.solvavo.com/public_html/BoatWeighInDocs/";
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(18, 51);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(60, 13);
      this.label20.TabIndex = 6;
      this.label20.Text = "User Name";
      // 
      // txtUserName
      // 
      this.txtUserName.Location = new System.Drawing.Point(107, 45);
      this.txtUserName.Name = "txtUserName";
      this.txtUserName.Size = new System.Drawing.Size(190, 20);
      this.txtUserName.TabIndex = 4;
      this.txtUserName.Text = "bravevan";
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(107, 72);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.Size = new System.Drawing.Size(190, 20);
      this.txtPassword.TabIndex = 5;
      this.txtPassword.UseSystemPasswordChar = true;
      // 
      // tabPage6
      // 
      this.tabPage6.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tabPage6.Controls.Add(this.btnCreateLocalIndex);
      this.tabPage6.Controls.Add(this.rtbIndex);
      this.tabPage6.Location = new System.Drawing.Point(4, 22);
      this.tabPage6.Name = "tabPage6";
      this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage6.Size = new System.Drawing.Size(950, 535);
      this.tabPage6.TabIndex = 6;
      this.tabPage6.Text = "Gen Web Index";
      // 
      // btnCreateLocalIndex
      // 
      this.btnCreateLocalIndex.Location = new System.Drawing.Point(39, 31);
      this.btnCreateLocalIndex.Name = "btnCreateLocalIndex";
      this.btnCreateLocalIndex.Size = new System.Drawing.Size(178, 23);
      this.btnCreateLocalIndex.TabIndex = 1;
      this.btnCreateLocalIndex.Text = "Generate Index";
      this.btnCreateLocalIndex.UseVisualStyleBackColor = true;
      this.btnCreateLocalIndex.Click += new System.EventHandler(this.btnCreateLocalIndex_Click);
      // 
      // rtbIndex
      // 
      this.rtbIndex.Location = new System.Drawing.Point(17, 74);
      this.rtbIndex.Name = "rtbIndex";
      this.rtbIndex.Size = new System.Drawing.Size(916, 440);
      this.rtbIndex.TabIndex = 0;
      this.rtbIndex.Text = "";
      // 
      // dataGridViewImageColumn1
      // 
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
      dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle3.NullValue");
      this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle3;
      this.dataGridViewImageColumn1.HeaderText = "VIEW";
      this.dataGridViewImageColumn1.Image = global::BoatWeighIn.Properties.Resources.plus;
      this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
      this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewImageColumn1.Width = 41;
      // 
      // dataGridViewImageColumn2
      // 
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
      dataGridViewCellStyle4.NullValue = resources.GetObject("dataGridViewCellStyle4.NullValue");
      this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle4;
      this.dataGridViewImageColumn2.HeaderText = "REMOVE";
      this.dataGridViewImageColumn2.Image = global::BoatWeighIn.Properties.Resources.minus;
      this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
      this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewImageColumn2.Width = 59;
      // 
      // printDialog1
      // 
      this.printDialog1.Document = this.printDocument1;
      this.printDialog1.UseEXDialog = true;
      // 
      // openFileDialog2
      // 
      this.openFileDialog2.FileName = "openFileDialog2";
      this.openFileDialog2.Multiselect = true;
      // 
      // openFileDialog3
      // 
      this.openFileDialog3.FileName = "openFileDialog3";
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(165, 158);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(43, 13);
      this.label22.TabIndex = 29;
      this.label22.Text = "Riggers";
      // 
      // cbRigger
      // 
      this.cbRigger.FormattingEnabled = true;
      this.cbRigger.Items.AddRange(new object[] {
            "",
            "Aluminium",
            "Carbon fiber"});
      this.cbRigger.Location = new System.Drawing.Point(221, 153);
      this.cbRigger.Name = "cbRigger";
      this.cbRigger.Size = new System.Drawing.Size(222, 21);
      this.cbRigger.TabIndex = 30;
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(983, 583);
      this.Controls.Add(this.tabControl1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Form1";
      this.Text = "Boat Weigh In";
      this.tabControl1.ResumeLayout(false);
      this.tabPage3.ResumeLayout(false);
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.tabPage4.ResumeLayout(false);
      this.tabPage4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.tabPage5.ResumeLayout(false);
      this.tabPage5.PerformLayout();
      this.SetUp.ResumeLayout(false);
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.tabPage6.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Sets up openFileDialog1, the photo picker used by SelectFiles, for picking several images at
    /// once; it is called once from the constructor.
    /// </summary>
    private void InitializeOpenFileDialog() {
      // Set the file dialog to filter for graphics files.
      this.openFileDialog1.Filter =
        "Images (*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF|" +
        "All files (*.*)|*.*";

      // Allow the user to select multiple images.
      this.openFileDialog1.Multiselect = true;
      this.openFileDialog1.Title = "My Image Browser";
    }

    /// <summary>
    /// SelectFiles overwrites Ref1 with a running file count, so neither value passed here reaches
    /// the grid.
    /// </summary>
    private void btnSelectFiles_Click(object sender, EventArgs e) {
      string Ref1 = "data1";
      string Ref2 = "data2";
      SelectFiles(Ref1,Ref2);
    }

    /// <summary>
    /// Shows one photo in the preview panel, scaled by ImageUtils.ScaleImage to a 300 by 300 bound.
    /// With keepCurrentImage false the panel is emptied first, so the panel holds only this photo;
    /// a load failure is logged with a message box and leaves the panel empty.
    /// </summary>
    private void LoadPcBox(string file, bool keepCurrentImage) {
      System.Windows.Forms.PictureBox pcBox;

      try{
        pcBox = new System.Windows.Forms.PictureBox();
        if (!keepCurrentImage) this.flowLayoutPanel1.Controls.Clear();
        Image image = Image.FromFile(@file);
        Image scaledImg = ImageUtils.ScaleImage(image, 300, 300);
        // Disposing the full-size image releases the lock that Image.FromFile keeps on the file;
        // only the scaled copy is kept in the preview.
        image.Dispose();
  			pcBox.Height = scaledImg.Height;
			  pcBox.Width = scaledImg.Width;
			  pcBox.Image = scaledImg;
			  this.flowLayoutPanel1.Controls.Add(pcBox);
      }catch (System.Security.SecurityException ex){
        // If the user does not have sufficient permissions to read 
        // the image file, or the image file URL is invalid, a 
        // SecurityException is caught.
        string msg = "Security error. Please contact your administrator for " + 
          "details.\n\n" + "Error message: " + ex.Message + "\n\n" +
          "Details (send to Support):\n\n" + ex.StackTrace;
      Log(msg, true);
      }catch (Exception ex){
        string msg = "Cannot display the image: " + @file + ". You may not " +
          "have permission to read the file, or " + 
          "it may be corrupt.\n\nReported error: " + ex.Message;
        Log(msg, true);
      }
    }

    /// <summary>
    /// Clicks in columns 0 and 2 preview the row's photo and prepare a caption; a click in column 1
    /// offers to delete the row. Clicks on the last row are ignored because that is the grid's
    /// empty new-row placeholder.
    /// </summary>
    private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e) {
      currentRow = e.RowIndex;
      currentCol = e.ColumnIndex;

      int rowcount = dataGridView1.RowCount;
      if (rowcount - 1 == currentRow) return;

      if (e.ColumnIndex == 0 || e.ColumnIndex == 2) {
        // Column 4 holds the bare file name and column 5 the full path, as laid out by
        // SelectFiles. For example, row index 2 for crew "Crew" and file "boat.jpg" gives the
        // caption "Seq 3 | Crew | boat.jpg".
        currentFileName = (string)dataGridView1[4, e.RowIndex].Value;
        string file = (string)dataGridView1[5, e.RowIndex].Value;
        LoadPcBox(file,false);
        txtCaption.Text = "Seq " + (currentRow + 1) + " | " + cbTeam.Text + " | " + currentFileName; 
      }

      if (e.ColumnIndex == 1) {
        currentFileName = (string)dataGridView1[4, e.RowIndex].Value;
        // The placeholder row's image cells are blanked both before and after the delete, because
        // deleting a row changes which row is last.
        dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[0].Value =Resources.blank;
        dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[1].Value = Resources.blank;
        dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[2].Value = Resources.blank;

        string myMsg = "Do you really want to remove Seq " + (currentRow + 1) + " | " + currentFileName;
        DialogResult dialogResult = MessageBox.Show(myMsg, "Confirm", MessageBoxButtons.YesNo);
        // Deleting through the DataRowView removes the row from the DataTable bound in
        // SelectFiles, and the grid drops it from view.
        if (dialogResult == DialogResult.Yes)
        {
          ((DataRowView)dataGridView1.Rows[currentRow].DataBoundItem).Delete();
        }
        dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[0].Value =Resources.blank;
        dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[1].Value = Resources.blank;
        dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[2].Value = Resources.blank;
      }
    }

    /// <summary>
    /// The grid is unbound before Rows.Clear because a data-bound grid does not allow its rows to
    /// be cleared directly. The remaining new-row placeholder then gets blank images instead of the
    /// columns' default icons.
    /// </summary>
    private void btnClearList_Click(object sender, EventArgs e) {
      flowLayoutPanel1.Controls.Clear();
      dataGridView1.DataSource = null;
      dataGridView1.Rows.Clear();
      dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[0].Value = Resources.blank;
      dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[1].Value = Resources.blank;
      dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[2].Value = Resources.blank;
      txtCaption.Text = "";
    }

    /// <summary>
    /// Turns the last picture in the preview panel 90 degrees clockwise, e.g. 300x200 becomes
    /// 200x300, and does nothing when the panel is empty. The box is removed and re-added so the
    /// panel lays it out again at its new size.
    /// </summary>
    private void btnRotateImage_Click(object sender, EventArgs e) {
      int i = flowLayoutPanel1.Controls.Count;
      i--;
      if (i < 0) return;
      PictureBox myPictureBox = (PictureBox)flowLayoutPanel1.Controls[i];
      flowLayoutPanel1.Controls.RemoveAt(i);
      Image image = myPictureBox.Image;
      image.RotateFlip(RotateFlipType.Rotate90FlipNone);
      myPictureBox.Height = image.Height;
      myPictureBox.Width = image.Width;
      myPictureBox.Image = image;
      flowLayoutPanel1.Controls.Add(myPictureBox);
    }

    /// <summary>
    /// A regatta buffer shorter than 80 characters is taken to mean boat details were never posted.
    /// Yes posts them and stops if the buffer is still short, No carries on without them, and
    /// Cancel stops.
    /// </summary>
    private void btnAddToDoc_Click(object sender, EventArgs e) {
      if (rtbRegattaTab.TextLength < 80) {
          string myMsg = "It does not appear that you've loaded information on the boat.\nDo you want to add data now?";
          DialogResult dialogResult = MessageBox.Show(myMsg, "Confirm", MessageBoxButtons.YesNoCancel);
          if (dialogResult == DialogResult.Yes) {
              PostToDoc();
              if (rtbRegattaTab.TextLength < 80) return;
          } else if (dialogResult == DialogResult.Cancel) return;
      }

      int i = flowLayoutPanel1.Controls.Count;
      i--;
      // The picture pasted is the last one in the preview panel, which after a grid click is the
      // only one there.
      if (i < 0) {
        MessageBox.Show("Nothing to add.  Image must appear in the preview area before it can be inserted.");
        return;
      }
    
      PictureBox mySource = (PictureBox)flowLayoutPanel1.Controls[i];
      // The photo travels through the system clipboard, so this replaces whatever the user had
      // copied. It is pasted at each box's caret into the document and the picture buffer, while
      // the caption goes only into the document.
      Clipboard.SetImage(mySource.Image);
      richTextBox1.Paste();
      rtbPicturesTab.Paste();

      // now add caption on next line
      richTextBox1.AppendText("\n" + txtCaption.Text + "\n");

      // remove image now that it has been added to document
      flowLayoutPanel1.Controls.RemoveAt(i);
      // Once pasted, the preview is dropped and the clipboard emptied, and column 0 of the row
      // last clicked gets a check icon to show it was added.
      Clipboard.Clear();

      // now change the icon of the add button to show "added"
      dataGridView1[0, currentRow].Value = Resources.Check;
      txtCaption.Text = "";
      btnReAddPictures.Visible = true;
    }

    /// <summary>
    /// Binds the chosen files to the grid as rows of {sequence, file name, full path}, numbered
    /// from 1 in the dialog's order. It then fills column 2 with 60 by 60 thumbnails and names the
    /// columns. Cancelling the dialog leaves the grid untouched.
    /// </summary>
    private void SelectFiles(string Ref1, string Ref2)
    {
      int intC = 0;
      if (openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        List<string[]> columnNames = new List<string[]>();
        foreach (string file in openFileDialog1.FileNames)
        {
          intC = intC + 1;
          Ref1 = intC.ToString();
          string name = System.IO.Path.GetFileName(file);
          columnNames.Add(new string[] { Ref1, name, file });
        }
        DataTable dt = ImageUtils.ConvertListToDataTable(columnNames);
        // Mono's grid throws where it autosizes a bound column before its rows have cells for it.
        dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        dataGridView1.DataSource = dt;
        dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

        int numRows = dataGridView1.RowCount;
        for (int i = 0; i < numRows; i++)
        {
          // The new-row placeholder has no path, so its null value is skipped instead of being
          // passed to Image.FromFile.
          string displayFile = (string)dataGridView1[5, i].Value;
          if (displayFile == null) continue;
          Image image = Image.FromFile(displayFile);
          Image scaledImg = ImageUtils.ScaleImage(image, 60, 60);
          image.Dispose();
          dataGridView1[2, i].Value = scaledImg;
        }

        dataGridView1.Columns[2].HeaderText = "PREVIEW";
        dataGridView1.Columns[3].HeaderText = "SEQ";
        dataGridView1.Columns[4].HeaderText = "FILE";
        dataGridView1.Columns[5].HeaderText = "PATH";

        dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[0].Value = Resources.blank;
        dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[1].Value = Resources.blank;
        dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[2].Value = Resources.blank;
      }
    }
    /// <summary>
    /// Saves the document as RTF under the name proposed in txtRTDoc. Only after a successful save
    /// are the three section buffers emptied and their re-add buttons hidden, so the next boat
    /// starts from clean buffers; cancelling keeps everything.
    /// </summary>
    private void btnSaveDoc_Click(object sender, EventArgs e) {
      SaveFileDialog oSaveFileDialog = new SaveFileDialog();
      oSaveFileDialog.Filter = "rtf files (*.rtf)|*.rtf|All files (*.*)|*.*";
      oSaveFileDialog.FilterIndex = 1;
      oSaveFileDialog.RestoreDirectory = true;
      oSaveFileDialog.FileName = txtRTDoc.Text;
      if (oSaveFileDialog.ShowDialog() != DialogResult.OK) return;
      richTextBox1.SaveFile(oSaveFileDialog.FileName, RichTextBoxStreamType.RichText);

      // now clear other tab docs
      rtbRegattaTab.Clear();
      btnReAddFromRegattaTab.Visible = false;
      rtbWeightPositionsTab.Clear();
      btnReAddWeightPositions.Visible = false;
      rtbPicturesTab.Clear();
      btnReAddPictures.Visible = false;
    }

    /// <summary>
    /// Loads an RTF file into the document and remembers its path as the document name; a read
    /// failure is shown in a message box and leaves both unchanged.
    /// </summary>
    private void btnOpenExistingDoc_Click(object sender, EventArgs e) {
      OpenFileDialog newFileDialog = new OpenFileDialog();
      try {
        newFileDialog.Filter = "Rich Text Files|*.rtf";
        if (newFileDialog.ShowDialog() == DialogResult.OK) {
          richTextBox1.LoadFile(newFileDialog.FileName,
              RichTextBoxStreamType.RichText);
          txtRTDoc.Text = newFileDialog.FileName;
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message);
      }
    }

    private void btnClearDocI_Click(object sender, EventArgs e) {
      ClearDoc();
    }

    /// <summary>
    /// Switches to Doc View (index 3) before asking, then clears only the main document; the
    /// section buffers keep their contents.
    /// </summary>
    private void ClearDoc() {
      tabControl1.SelectedIndex = 3;
      string myMsg = "Are you sure you want to clear the document?";
      DialogResult dialogResult = MessageBox.Show(myMsg, "Confirm", MessageBoxButtons.YesNo);
      if (dialogResult == DialogResult.Yes) {
        richTextBox1.Clear();
      }
    }

    /// <summary>
    /// This handler runs when the eight button becomes checked and when it becomes unchecked,
    /// without testing which. It shows all eight seat boxes and unchecks them, and each box that
    /// actually changes redraws the diagram through UpdateBoatPositions.
    /// </summary>
    private void rbBoat8_CheckedChanged(object sender, EventArgs e) {
      lblWeight.Text = weight8;
      pictureBox1.Image = boatPositions_8;
      ckb_1.Visible = true;
      ckb_2.Visible = true;
      ckb_3.Visible = true;
      ckb_4.Visible = true;
      ckb_5.Visible = true;
      ckb_6.Visible = true;
      ckb_7.Visible = true;
      ckb_8.Visible = true;
      ckb_1.Checked = false; ckb_2.Checked = false; ckb_3.Checked = false; ckb_4.Checked = false;
      ckb_5.Checked = false; ckb_6.Checked = false; ckb_7.Checked = false; ckb_8.Checked = false;
    }

    /// <summary>
    /// Hides and unchecks seats 5 to 8 for a four. This matters because UpdateBoatPositions draws
    /// markers for those seats without checking the boat type.
    /// </summary>
    private void rbBoat4_CheckedChanged(object sender, EventArgs e) {
      lblWeight.Text = weight4;
      pictureBox1.Image = boatPositions_4;
      ckb_1.Visible = true;
      ckb_2.Visible = true;
      ckb_3.Visible = true;
      ckb_4.Visible = true;
      ckb_5.Visible = false;
      ckb_6.Visible = false;
      ckb_7.Visible = false;
      ckb_8.Visible = false;
      ckb_1.Checked = false; ckb_2.Checked = false; ckb_3.Checked = false; ckb_4.Checked = false;
      ckb_5.Checked = false; ckb_6.Checked = false; ckb_7.Checked = false; ckb_8.Checked = false;
    }

    private void btnPostToDoc_Click(object sender, EventArgs e) {
      PostToDoc();
    }

    /// <summary>
    /// The boat type is picked from the event text. "4+" is tested first, so an event naming both
    /// selects a four, and an event naming neither keeps the current choice.
    /// </summary>
    private void cbEvent_SelectedIndexChanged(object sender, EventArgs e) {
      if (cbEvent.Text.Contains("4+")) {
        rbBoat4.Checked = true;
      } else if (cbEvent.Text.Contains("8+")) {
        rbBoat8.Checked = true;
      }
    }

    /// <summary>
    /// Validates the entry and then rebuilds the document from scratch. Clearing richTextBox1 also
    /// removes any positions or photos already added, so this must run before them. It ends by
    /// proposing a file name and moving to the Weight Positions tab.
    /// </summary>
    private void PostToDoc() {
      // The test is IndexOf > 0 because the placeholder starts with " - ", which puts the phrase
      // at index 12; any crew name without the phrase passes.
      if (cbTeam.Text.IndexOf("SELECT A CREW NAME") > 0) {
        MessageBox.Show("You need to select a crew name before you post boat information to the document.");
        return;
      }
      if (cbEvent.Text.IndexOf("SELECT AN EVENT") > 0) {
        MessageBox.Show("You need to select an event before you post boat information to the document.");
        return;
      }
      if (txtFinalWeightLbs.Text.Length < 1 || txtFinalWeightKgs.MaxLength < 1) {
        MessageBox.Show("You need to enter a final weight before you post boat information to the document.");
        return;
      }
      // 8+ testing
      if (rbBoat8.Checked) {
        // The post is refused only when both the pound check and the kilogram check fail against
        // the selected boat's minimum; either unit reaching the minimum is enough.
        if (!WeightsAndConversionUtils.WeightGtEqMinWeight(txtFinalWeightLbs.Text, weight8_lb) &&
            !WeightsAndConversionUtils.WeightGtEqMinWeight(txtFinalWeightKgs.Text, weight8_kg)) {
          MessageBox.Show("Review final weight against max weight.");
          return;
        }
      }
      // 4+ testing
      else {
        if (!WeightsAndConversionUtils.WeightGtEqMinWeight(txtFinalWeightLbs.Text, weight4_lb) &&
            !WeightsAndConversionUtils.WeightGtEqMinWeight(txtFinalWeightKgs.Text, weight4_kg)) {
          MessageBox.Show("Review final weight against max weight.");
          return;
        }
      }

      // The regatta buffer is rebuilt together with the document, so its length reflects only the
      // latest post.
      richTextBox1.Clear();
      rtbRegattaTab.Clear();
      if (cbIncludeRegattaInfo.Checked) {
        AppendDoc(1, "Regatta Name:  " + txtRegattaName.Text);
        AppendDoc(1, "Regatta From:  " + dtpStartDate.Value.ToShortDateString() + "  To:  " + dtpEndDate.Value.ToShortDateString());
        AppendDoc(1, "Regatta Scantioned By:  " + txtSanctionedBy.Text);
        AppendDoc(1, "Regatta Venue:  " + txtVenue.Text);      
        AppendDoc(1, "\n--------------------------------------------------\n");
      }
      AppendDoc(1, "Team Name:  " + cbTeam.Text);
      AppendDoc(1, "Event:  " + cbEvent.Text);
      // ---
      // Weight Statement
      string boatType = rbBoat8.Checked ? "8+" : "4+";
      AppendDoc(1, "Boat Type:  " + boatType);
      AppendDoc(1, "Boat Mfg:  " + cbBoatMfg.Text);
      AppendDoc(1, "Boat Name / Identification:  " + txtBoatName.Text);
      AppendDoc(1, "Boat Color:  " + txtBoatColor.Text);
      AppendDoc(1, "Min Boat Weight:  " + lblWeight.Text);
      // test weight
      if (txtTestWeightLbs.Text.Length > 1) {
        // The kilogram figure is recomputed from the pound text rather than read from the kilogram
        // box. This line appears only when the pound text has two or more characters.
        AppendDoc(1, "Test Weight:  " + txtTestWeightLbs.Text + "lbs  " 
          + WeightsAndConversionUtils.StrPoundsToStrKilograms(txtTestWeightLbs.Text) + "kgs");
      }
      // final weight
      AppendDoc(1, "Final Weight:  " + txtFinalWeightLbs.Text + "lbs  " 
          + WeightsAndConversionUtils.StrPoundsToStrKilograms(txtFinalWeightLbs.Text) + "kgs");
      AppendDoc(1,  "Riggers:  " + cbRigger.Text);
      AppendDoc(1, "\n--------------------------------------------------\n");
      if (cbIncludeScalesInfo.Checked) {
        AppendDoc(1, "Scale Mgr:  " + txtScaleMfg.Text);
        AppendDoc(1, "Scale Cert By:  " + txtScaleCertBy.Text);
        AppendDoc(1, "Scale Cert On:  " + dtpCertDate.Value.ToLongDateString() + " " + dtpCertDate.Value.ToLongTimeString());
        AppendDoc(1, "\n--------------------------------------------------\n");
      } 
      AppendDoc(1, "Certifying Referee:  " + txtCertReferee.Text);
      AppendDoc(1, "Certified On:  " + dtpRefSignOff.Value.ToLongDateString() + " " + dtpRefSignOff.Value.ToLongTimeString());
      AppendDoc(1, "\n--------------------------------------------------\n");      
      // Proposed document name, e.g. crew "Crew" and event "Men 8+" give "Crew_Men 8+.rtf";
      // UpdateBoatPositions and the PDF step later derive their names from this.
      txtRTDoc.Text = cbTeam.Text + "_" + cbEvent.Text + rtf_ext;
      btnReAddFromRegattaTab.Visible = true;
      // Index 1 is the Weight Positions tab, the next step after posting boat details.
      tabControl1.SelectedIndex = 1;
    }

    /// <summary>
    /// Every line goes to the main document; Doc also picks one hidden section buffer, and any
    /// value other than 1, 2 or 3 writes to the main document only.
    /// </summary>
    private void AppendDoc(int Doc, string line) {
      richTextBox1.AppendText(line + "\n");
      // 1 = Regatta
      // 2 = Weight Position
      // 3 = Pictures Doc
      if (Doc == 1) rtbRegattaTab.AppendText(line + "\n");
      else if (Doc == 2) rtbWeightPositionsTab.AppendText(line + "\n");
      else if (Doc == 3) rtbPicturesTab.AppendText(line + "\n");
    }

    /// <summary>
    /// Fills the regatta fields with sample prompts and selects an eight. Writing "tst #" fires the
    /// pound handler, which empties the kilogram boxes but computes nothing because the text is not
    /// a number. The event, rigger and referee fields are not touched.
    /// </summary>
    private void btnResetForm_Click(object sender, EventArgs e) {
      txtRegattaName.Text = "My regatta name";
      txtSanctionedBy.Text = "Santioning body";
      txtVenue.Text = "Regatta venue";
      txtScaleMfg.Text = "Scale mfg";
      txtScaleCertBy.Text = "Scale certifier";
      cbTeam.Text = "Team name";
      rbBoat4.Checked = false;
      rbBoat8.Checked = true;
      lblWeight.Text = rbBoat8.Checked ? weight8 : weight4;
      txtBoatName.Text = "Team boat name";
      txtBoatColor.Text = "Team colors";
      txtTestWeightLbs.Text = "tst #";
      txtFinalWeightLbs.Text = "final #";
    }

    private void btnCertDate_Click(object sender, EventArgs e) {
      dtpCertDate.Value = DateTime.Now;
    }

    private void btnRefSignOff_Click(object sender, EventArgs e) {
      dtpRefSignOff.Value= DateTime.Now;
    }

    /// <summary>
    /// The flag tells txtTestWeightLbs_TextChanged that the change comes from a conversion, so the
    /// kilogram value just typed is not wiped; the minimum check still runs on the converted
    /// pounds.
    /// </summary>
    private void btnTestKg2Lb_Click(object sender, EventArgs e) {
      calcKgs2Lbs = true;
      txtTestWeightLbs.Text = WeightsAndConversionUtils.StrKilogramsToStrPounds(txtTestWeightKgs.Text);
      calcKgs2Lbs = false;
    }

    private void btnTestLb2Kg_Click(object sender, EventArgs e) {
      calcLbs2Kgs = true;
      txtTestWeightKgs.Text = WeightsAndConversionUtils.StrPoundsToStrKilograms(txtTestWeightLbs.Text);
      calcLbs2Kgs = false;
    }

    /// <summary>
    /// An empty box is ignored, which lets the reset code blank it without triggering anything. A
    /// typed value clears the kilogram boxes so no stale figure in the other unit remains, then
    /// compares against the selected boat's minimum.
    /// </summary>
    private void txtTestWeightLbs_TextChanged(object sender, EventArgs e) {
      if (txtTestWeightLbs.Text.Length < 1) return;
      if (! calcLbs2Kgs && !calcKgs2Lbs) {
        txtAddWeightKgs.Text = "";
        txtTestWeightKgs.Text = "";
        txtFinalWeightKgs.Text = "";
      }

      double min_lbs = 0;
      if (rbBoat8.Checked) {
        // Double.Parse throws if the configured minimum is not a number, since nothing here
        // catches it.
        min_lbs = Double.Parse(weight8_lb);
        populateTestWeightLbs(min_lbs);
      } else if (rbBoat4.Checked){
        min_lbs = Double.Parse(weight4_lb);
        populateTestWeightLbs(min_lbs);
      }
    }

    /// <summary>
    /// Mirror of the pound handler: a typed kilogram value clears the pound boxes, then compares
    /// against the kilogram minimum.
    /// </summary>
    private void txtTestWeightKgs_TextChanged(object sender, EventArgs e) {
      if (txtTestWeightKgs.Text.Length < 1) return;
      if (!calcLbs2Kgs && !calcKgs2Lbs) {
        txtAddWeightLbs.Text = "";
        txtTestWeightLbs.Text = "";
        txtFinalWeightLbs.Text = "";
      }

      double min_kgs = 0;
      if (rbBoat8.Checked) {
        min_kgs = Double.Parse(weight8_kg);
        populateTestWeightKgs(min_kgs);
      } else if (rbBoat4.Checked){
        min_kgs = Double.Parse(weight4_kg);
        populateTestWeightKgs(min_kgs);
      }
    }

    /// <summary>
    /// Does nothing unless the pound text is a number. Below the minimum, the box turns crimson,
    /// the add box gets test minus minimum and the final weight is cleared. At or above the
    /// minimum, the test weight is copied into the final weight.
    /// </summary>
    private void populateTestWeightLbs(double min_lbs) {
      if (WeightsAndConversionUtils.isNumber(txtTestWeightLbs.Text)) {
        double test_w_lbs = Double.Parse(txtTestWeightLbs.Text);
        if (test_w_lbs < min_lbs) {
          txtTestWeightLbs.ForeColor = Color.Crimson;
          // For example, with a minimum of 211.64 a test weight of 205 shows "-6.64" here, while
          // 215 would instead copy "215" into the final pound box.
          txtAddWeightLbs.Text = (test_w_lbs - min_lbs).ToString("0.00");
          txtFinalWeightLbs.Text = "";
          weight_added = true;
        } else {
          txtTestWeightLbs.ForeColor = Color.Black;
          txtAddWeightLbs.Text = "";
          txtFinalWeightLbs.Text = txtTestWeightLbs.Text;
          weight_added = false;
        }
      }
    }

    /// <summary>
    /// Kilogram twin of populateTestWeightLbs, e.g. a minimum of 97 and a test of 95.5 give "-1.50"
    /// and an empty final kilogram box.
    /// </summary>
    private void populateTestWeightKgs(double min_kgs) {
      if (WeightsAndConversionUtils.isNumber(txtTestWeightKgs.Text)) {
        double test_w_kgs = Double.Parse(txtTestWeightKgs.Text);        
        if (test_w_kgs < min_kgs) {
          txtTestWeightKgs.ForeColor = Color.Crimson;
          txtAddWeightKgs.Text = (test_w_kgs - min_kgs).ToString("0.00");
          txtFinalWeightKgs.Text = "";
          weight_added = true;
        } else {
          txtTestWeightKgs.ForeColor = Color.Black;
          txtAddWeightKgs.Text = "";
          txtFinalWeightKgs.Text = txtTestWeightKgs.Text;
          weight_added = false;
        }
      }
    }

    /// <summary>
    /// No guard flag is needed because the final-weight TextChanged handlers are empty, so writing
    /// the other box starts no chain.
    /// </summary>
    private void btnFinalLb2Kg_Click(object sender, EventArgs e) {
    
      txtFinalWeightKgs.Text = WeightsAndConversionUtils.StrPoundsToStrKilograms(txtFinalWeightLbs.Text);
    }

    private void btnFinalKg2Lb_Click(object sender, EventArgs e) {
      txtFinalWeightLbs.Text = WeightsAndConversionUtils.StrKilogramsToStrPounds(txtFinalWeightKgs.Text);
    }

    private void txtFinalWeightLbs_TextChanged(object sender, EventArgs e) {
      
    }

    private void txtFinalWeightKgs_TextChanged(object sender, EventArgs e) {
      
    }

    /// <summary>
    /// Each clear fires a TextChanged handler, but the test-weight handlers return at once on empty
    /// text and the final-weight handlers are empty.
    /// </summary>
    private void btnResetWeights_Click(object sender, EventArgs e) {
      txtAddWeightKgs.Text = "";
      txtTestWeightKgs.Text = "";
      txtFinalWeightKgs.Text = "";
      txtAddWeightLbs.Text = "";
      txtTestWeightLbs.Text = "";
      txtFinalWeightLbs.Text = "";
    }

    /// <summary>
    /// Every seat box, checked or unchecked, redraws the whole diagram.
    /// </summary>
    private void ckb_1_CheckedChanged(object sender, EventArgs e) {
      UpdateBoatPositions();
    }

    private void ckb_2_CheckedChanged(object sender, EventArgs e) {
      UpdateBoatPositions();
    }

    private void ckb_3_CheckedChanged(object sender, EventArgs e) {
      UpdateBoatPositions();
    }

    private void ckb_4_CheckedChanged(object sender, EventArgs e) {
      UpdateBoatPositions();
    }

    private void ckb_5_CheckedChanged(object sender, EventArgs e) {
      UpdateBoatPositions();
    }

    private void ckb_6_CheckedChanged(object sender, EventArgs e) {
      UpdateBoatPositions();
    }

    private void ckb_7_CheckedChanged(object sender, EventArgs e) {
      UpdateBoatPositions();
    }

    private void ckb_8_CheckedChanged(object sender, EventArgs e) {
      UpdateBoatPositions();
    }

    /// <summary>
    /// Redraws the seat diagram from scratch: the base picture is fetched from the resources again
    /// and a scale marker is drawn for each checked seat, so unchecking needs no erasing. If any
    /// marker is drawn and the name lacks _WA.rtf, the ".rtf" in txtRTDoc becomes "_WA.rtf".
    /// </summary>
    private void UpdateBoatPositions() {
      Image scalePosImage = Properties.Resources.scale40;
      pictureBox1.Image = null;
      pictureBox1.InitialImage = null;  
      weight_added = false;
      //
      // base image
      if (rbBoat8.Checked) pictureBox1.Image = Properties.Resources.BoatPositions_8;
      else if (rbBoat4.Checked) pictureBox1.Image = Properties.Resources.BoatPositions_4;
      else pictureBox1.Image = Properties.Resources.scale;
      //
      // #1
      if (ckb_1.Checked && rbBoat8.Checked) {
        // Markers alternate between y 170 and y 110. For an eight, seats 1 to 8 run from x 210 to
        // x 680 in steps of about 65 to 70 pixels. For a four, seats 1 to 4 reuse the spots of
        // seats 3 to 6 of the eight.
        pictureBox1.Image = AddImage(pictureBox1.Image, scalePosImage,210,170);
        weight_added = true;
      } else if (ckb_1.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,345,170);
        weight_added = true;
      }
      //
      // #2
      if (ckb_2.Checked && rbBoat8.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,280,110);
        weight_added = true;
      } else if (ckb_2.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,410,110); 
        weight_added = true;
      }
      //
      // #3
      if (ckb_3.Checked && rbBoat8.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,345,170); 
        weight_added = true;
      } else if (ckb_3.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,470,170); 
        weight_added = true;
      }
      //
      // #4
      if (ckb_4.Checked && rbBoat8.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,410,110); 
        weight_added = true;
      } else if (ckb_4.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,540,110); 
        weight_added = true;
      }
      //
      // #5
      if (ckb_5.Checked) {
        // Seats 5 to 8 are drawn without testing the boat type; for a four these boxes are hidden
        // and unchecked, so nothing is drawn.
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,470,170); 
        weight_added = true;
      }
      //
      // #6
      if (ckb_6.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,540,110); 
        weight_added = true;
      }
      //
      // #7
      if (ckb_7.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,610,170); 
        weight_added = true;
      }
      //
      // #8
      if (ckb_8.Checked) {
        pictureBox1.Image = AddImage(pictureBox1.Image,scalePosImage,680,110); 
        weight_added = true;
      }
      //
      // ---
      if (weight_added && !txtRTDoc.Text.Contains(rtf_wa_ext))
        txtRTDoc.Text = txtRTDoc.Text.Replace(rtf_ext, rtf_wa_ext); 
    }

    /// <summary>
    /// Draws newImage with its top-left corner at (x, y) directly onto baseImage and returns that
    /// same object, so the caller's image is changed in place.
    /// </summary>
    Image AddImage(Image baseImage, Image newImage, int x, int y) {
      Graphics g = Graphics.FromImage(baseImage);
      g.DrawImage(newImage, x, y);
      g.Dispose();
      return baseImage;
    }

    /// <summary>
    /// Unlike the picture button, this checks the main document's length for the 80-character
    /// threshold. The diagram is scaled to fit 552 by 227 and pasted at the document's caret
    /// through the clipboard. Only the separator line goes into the positions buffer, and the
    /// Pictures tab (index 2) comes next.
    /// </summary>
    private void btnAddPositions_Click(object sender, EventArgs e) {
      if (richTextBox1.TextLength < 80) {
          string myMsg = "It does not appear that you've loaded information on the boat.\nDo you want to add data now?";
          DialogResult dialogResult = MessageBox.Show(myMsg, "Confirm", MessageBoxButtons.YesNoCancel);
          if (dialogResult == DialogResult.Yes) {
              PostToDoc();
              if (richTextBox1.TextLength < 80) return;
          } else if (dialogResult == DialogResult.Cancel) return;
      }

      Image image = pictureBox1.Image;
      image = ImageUtils.ScaleImage(image, 552, 227);
      Clipboard.SetImage(image);
      richTextBox1.Paste();
      AppendDoc(2, "\n--------------------------------------------------\n");
      btnReAddWeightPositions.Visible = true;
      tabControl1.SelectedIndex = 2;
    }

    /// <summary>
    /// The document name is cleared whether or not the user confirmed clearing the document.
    /// </summary>
    private void btnClearDocView_Click(object sender, EventArgs e) {
      ClearDoc();
      txtRTDoc.Text = "";
    }
    
    /// <summary>
    /// Shows a print preview first and prints only if that preview dialog returns OK; oPrintDialog
    /// is given the document but is never shown.
    /// </summary>
    private void btnPrintDoc_Click(object sender, EventArgs e) {
      PrintDocument doc = new PrintDocument();
      PrintDialog oPrintDialog = new PrintDialog();
      PrintPreviewDialog oPrintPreviewDialog = new PrintPreviewDialog();
      oPrintPreviewDialog.Document = doc;
      oPrintDialog.Document = doc;

      doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
      if (oPrintPreviewDialog.ShowDialog() == DialogResult.OK) {
        doc.Print();
      }
    }

    /// <summary>
    /// Draws the document's text character by character in each character's own font and colour.
    /// Each character advances x by 8 pixels and each '\n' moves y down 20 and x back to 10, so
    /// "AB\nC" puts A at (10,0), B at (18,0) and C at (10,20). HasMorePages is never set, so the
    /// output is one page.
    /// </summary>
    private void doc_PrintPage(object sender, PrintPageEventArgs e) {
      int x = 10, y = 0;
      for (int i = 0; i < richTextBox1.Text.Length; ) {
        if (richTextBox1.Text[i] == '\n') {
          i++;
          y += 20;
          x = 10;
        } else if (richTextBox1.Text[i] == '\r') {
          i++;
        } else {
          richTextBox1.Select(i, 1);
          using (SolidBrush brush = new SolidBrush(richTextBox1.SelectionColor))
            e.Graphics.DrawString(richTextBox1.SelectedText, 
              richTextBox1.SelectionFont, brush, new Point(x, y));

          x += 8; // Change this if your font size is not 8
          i++;
        }
      }
    }

    /// <summary>
    /// Writes the document to workingdoc.rtf in the working folder, overwriting the previous one,
    /// and has OpenOfficeRTFPDF convert it. The resulting path is remembered in pdfFileName for the
    /// upload button. Errors are logged with a message box.
    /// </summary>
    private void btnSaveToPDF_Click(object sender, EventArgs e) {
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try {
        string rtfFileName = workingPath + "workingdoc.rtf";
        string pdfFile = txtRTDoc.Text;
      
        // "Crew_Event_WA.rtf" becomes "Crew_Event_WA.pdf"; a name without any dot gets ".pdf"
        // added; a name with some other extension is kept as typed.
        if (pdfFile.IndexOf(rtf_ext) > 0) pdfFile = pdfFile.Replace(rtf_ext, pdf_ext);
        else if (pdfFile.IndexOf(".") < 0) pdfFile += pdf_ext;
        // just in case user entered a fully qualified name
        string pathRoot = System.IO.Path.GetPathRoot(pdfFile);
          // A name with no drive or root, e.g. "Crew_Event.pdf", is placed in workingPath; a fully
          // qualified path is used as is.
          if (pathRoot.Length < 1) pdfFile = workingPath + pdfFile;   
        richTextBox1.SaveFile(rtfFileName, RichTextBoxStreamType.RichText);
        OpenOfficeRTFPDF.ConvertToPDF(rtfFileName,pdfFile);
        pdfFileName = pdfFile;
        Log("Created PDF file\n" + pdfFile, true);
      } catch (Exception ex) {
        Log("Error creating PDF\n" + ex.Message,true);
      }
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      
    }

    /// <summary>
    /// Confirms, then uploads the PDF made by the last Save PDF Doc and rebuilds the remote index.
    /// With no PDF made yet, pdfFileName is empty, File.Exists returns false and only a not-found
    /// message appears.
    /// </summary>
    private void btnUploadDoc_Click(object sender, EventArgs e) {
      string myMsg = "Upload " + pdfFileName;
      DialogResult dialogResult = MessageBox.Show(myMsg, "Confirm", MessageBoxButtons.YesNo);
      if (dialogResult != DialogResult.Yes) return;

      if (!System.IO.File.Exists(pdfFileName)) {
        Log(pdfFileName + " was not found", true);
        return;
      }

      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try{
        FTPMethods.UploadFile(txtFTPServerURL.Text, txtUserName.Text, txtPassword.Text, pdfFileName);
        Log("Upload of " + pdfFileName + " completed.",true);
        RemoteDir();
      } catch (Exception ex) {
        MessageBox.Show(ex.Message);
      }
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }

    private void btnRemoteDir_Click(object sender, EventArgs e) {
      try {
        RemoteDir();
      } catch (Exception ex) {
        Log("Update Remote " + ex.Message, true);
      }
    }

    /// <summary>
    /// Rebuilds the remote index page. It fetches the FTP directory listing, strips carriage
    /// returns and splits on newlines, turns the entries into an HTML page of links, writes it to
    /// index.html in workingPath, uploads that file and reloads the browser. A listing that ends in
    /// a newline leaves an empty last entry in files.
    /// </summary>
    private void RemoteDir() {
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      string[] files;
      string value = FTPMethods.GetDirectoryList(txtFTPServerURL.Text, txtUserName.Text, txtPassword.Text);
      value = value.Replace("\r", "");
      files = value.Split('\n');

      string contents = StaticHTMLBuilder.BuildLinksToFiles(files);
      string fileToStoreLinks = workingPath + "index.html";
      System.IO.File.WriteAllText(fileToStoreLinks, contents);
      FTPMethods.UploadFile(txtFTPServerURL.Text, txtUserName.Text, txtPassword.Text, fileToStoreLinks);
      LoadWebBrowser();
      Log("Web list updated",true);
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }

    /// <summary>
    /// Empties the remote folder through FTPMethods.ClearDirectory and then rebuilds the index. On
    /// failure the error is logged and the method returns before the browser reload and final
    /// message.
    /// </summary>
    private void btnRemovePDFFiles_Click(object sender, EventArgs e) {
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try {
        FTPMethods.ClearDirectory(txtFTPServerURL.Text, txtUserName.Text, txtPassword.Text);
        RemoteDir();
      } catch (Exception ex) {
        string exMsg = "Remove PDF Files " + ex.Message;
        Log(exMsg, true);
        return;
      }
      LoadWebBrowser();
      Log("Files removed.\nWeb list updated", true);
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }

    private void btnLoadWeb_Click(object sender, EventArgs e) {
      LoadWebBrowser();
    }

    /// <summary>
    /// Uploads the chosen PDFs one by one and stops at the first failure; that early return also
    /// skips the index rebuild below.
    /// </summary>
    private void btnUploadPDFFiles_Click(object sender, EventArgs e) {
      openFileDialog2.InitialDirectory = workingPath;
      openFileDialog2.Filter = "pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";
      openFileDialog2.FilterIndex = 1;
      openFileDialog2.RestoreDirectory = true;
      
      if (openFileDialog2.ShowDialog() == DialogResult.OK) {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        Log("Uploading " + openFileDialog2.FileNames.Length + " files.", true);  
        foreach (string file in openFileDialog2.FileNames) {
          try {
            FTPMethods.UploadFile(txtFTPServerURL.Text, txtUserName.Text, txtPassword.Text, file);
          } catch (Exception ex) {
            Log("Upload of " + file + " failed, and the files after it were not uploaded.\n" + ex.Message, true);
            return;
          }
          Log("\t" + file, false);
        }
        Log("Upload completed", true);
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }
      // The index is rebuilt after a successful upload and also when the dialog was cancelled.
      btnRemoteDir_Click(sender, e);
    }

    /// <summary>
    /// Shows the address typed in txtWebURL, which the constructor sets to the configured web
    /// document URL.
    /// </summary>
    private void LoadWebBrowser() {
      webBrowser1.Navigate(txtWebURL.Text);
    }

    private void btnWebBack_Click(object sender, EventArgs e) {
      webBrowser1.GoBack();
    }

    /// <summary>
    /// A successful directory listing is taken as proof that the URL, user name and password work;
    /// the listing itself is discarded.
    /// </summary>
    private void btnTestFTPConnection_Click(object sender, EventArgs e) {
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      Log("Testing Connection to " + txtFTPServerURL.Text,true);
      try {
        FTPMethods.GetDirectoryList(txtFTPServerURL.Text, txtUserName.Text, txtPassword.Text);
        Log("Connection tested OK", true);
      } catch (Exception ex) {
        Log("Connection error " + ex.Message, true);
      }
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }

    /// <summary>
    /// Copies one sample PDF from the test folder under every name in cbTestFileNames, overwriting
    /// existing copies; the constructor keeps this button hidden.
    /// </summary>
    private void btnTestThis_Click(object sender, EventArgs e) {
      string currentFile = "";
      string localWorkingDir = "C:\\BoatWeighInFiles\\TestFiles\\";
      string localSourceFile = "C:\\BoatWeighInFiles\\TestFiles\\ACCTestDoc.pdf";
      foreach (var item in cbTestFileNames.Items) {
        currentFile = localWorkingDir + (string)item;
        System.IO.File.Copy(localSourceFile, currentFile, true);
      }
    }

    /// <summary>
    /// Reload content from text boxes if missing
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnReAddFromRegattaTab_Click(object sender, EventArgs e) {
      // Appends the buffer's plain text, so the section's rich formatting is not carried over.
      richTextBox1.AppendText(rtbRegattaTab.Text);
    }

    private void btnReAddWeightPositions_Click(object sender, EventArgs e) {
      // Appends the positions buffer's plain text to the end of the document.
      richTextBox1.AppendText(rtbWeightPositionsTab.Text);
    }

    private void btnReAddPictures_Click(object sender, EventArgs e) {
      // The buffer's RTF is inserted at the end, so its pictures come back with it.
      richTextBox1.Select(richTextBox1.TextLength, 0);
      richTextBox1.SelectedRtf = rtbPicturesTab.Rtf;
    }

    /// <summary>
    /// Writes text to a console emulator
    /// </summary>
    /// <param name="message"></param>
    /// <param name="displayMessageBox"></param>
    private void Log(string message, bool displayMessageBox) {
      // Prefixes each entry with a 12-hour "MM dd hh:mm yy" stamp that has no AM/PM marker, then
      // scrolls the console to the end. Console.WriteLine writes only an empty line to standard
      // output.
      System.DateTime theTime = System.DateTime.Now;
      string format = "MM dd hh:mm yy";
      Console.WriteLine();
      rtbConsole.AppendText(theTime.ToString(format) + "\t" + message + "\n");
      rtbConsole.ScrollToCaret();
      if (displayMessageBox) {
        MessageBox.Show(message);
      }
    }
    /// <summary>
    /// Make your own alterations to .cfg file
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnLoadConfig_Click(object sender, EventArgs e)
    {
      // The same button both loads and saves, depending on cfgMaint; a failed load leaves cfgMaint
      // false, so the button stays Load CFG.
      if (!cfgMaint) {
        try {
          loadCfgForEdit();
        } catch (Exception ex) {
          Log("Load CFG " + ex.Message, true);
          return;
        }
        Log("CFG file loaded for edit", false);
      }
      else {
        saveCfgAfterEdit();
        richTextBox1.Clear();
      }
    }

    /// <summary>
    /// Load the .cfg file to our monitor for editing
    /// </summary>
    private void loadCfgForEdit() {
      // Replaces the current document with the config file's text, so any unsaved document is
      // lost. Clear Doc is disabled while editing so the config text cannot be wiped before it is
      // saved.
      string cfgContent = System.IO.File.ReadAllText(workingPath + "BoatWeighIn.cfg");
      richTextBox1.Text = cfgContent;
      cfgMaint = true;
      btnLoadConfig.Text = "Save CFG";
      btnClearDocView.Enabled = false;
    }
    /// <summary>
    /// Save the edited .cfg file from our monitor
    /// </summary>
    private void saveCfgAfterEdit() {
      // Saved as plain text so no RTF markup enters the config. This form reads the settings only
      // in its constructor, so saved changes take effect at the next start.
      richTextBox1.SaveFile(workingPath + "BoatWeighIn.cfg", RichTextBoxStreamType.PlainText);
      cfgMaint = false;
      btnLoadConfig.Text = "Load CFG";
      btnClearDocView.Enabled = true;
      Log("Saved CFG file", true);
    }

    /// <summary>
    /// The box toggles whether the password field masks its text; the constructor hides the box
    /// when a stored password was loaded.
    /// </summary>
    private void cbShowPswd_CheckedChanged(object sender, EventArgs e) {
      if (cbShowPswd.Checked) txtPassword.UseSystemPasswordChar = false;
      else txtPassword.UseSystemPasswordChar = true;
    }

    /// <summary>
    /// With an empty box, the current password is taken as input. The encrypted result replaces the
    /// box text, ready to be stored as ftpserverpswd, which the constructor decrypts at start-up.
    /// </summary>
    private void btnEncPswd_Click(object sender, EventArgs e) {
      if (txtEncryptForStorage.Text.Length < 1) txtEncryptForStorage.Text = txtPassword.Text;
      txtEncryptForStorage.Text = SecurityUtils.Encrypt(txtEncryptForStorage.Text);
    }

    private void btnDecrypt_Click(object sender, EventArgs e) {
      txtEncryptForStorage.Text = SecurityUtils.Decrypt(txtEncryptForStorage.Text);
    }

    /// <summary>
    /// Keeps the static usePassive in step with the checkbox, which the constructor sets checked.
    /// </summary>
    private void ckbPassive_CheckedChanged(object sender, EventArgs e) {
      if (ckbPassive.Checked) usePassive = true;
      else usePassive = false;
    }

    private void btnCreateLocalIndex_Click(object sender, EventArgs e) {
      SelectFilesForIndex();
    }

    /// <summary>
    /// Builds an HTML list of links from the chosen local files and only shows it in rtbIndex;
    /// nothing is written or uploaded here. A file is kept when ".pdf" appears anywhere in its
    /// path, with the test being case-sensitive, and only its bare file name is listed.
    /// </summary>
    private void SelectFilesForIndex() {
      openFileDialog3.InitialDirectory = workingPath;
      openFileDialog3.Filter = "pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";
      openFileDialog3.FilterIndex = 1;
      openFileDialog3.Multiselect = true;
      if (openFileDialog3.ShowDialog() == DialogResult.OK) {
        List<string> fileList = new List<string>();
        foreach (string file in openFileDialog3.FileNames) {
          if (file.Contains(pdf_ext)) {
            string name = System.IO.Path.GetFileName(file);
            fileList.Add(name);
          }
        }
        string[] files = fileList.ToArray();
        string contents = StaticHTMLBuilder.BuildLinksToFiles(files);
        rtbIndex.Text = contents;
      }
    }
  }
}
