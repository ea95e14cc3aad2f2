/*
 * Binds the settings controls to the shared Maincontroller.Daten.Parameter object. Each
 * constructor runs InitializeComponent and then Init. Init copies the stored values into the tab
 * pages. While the control is open, event handlers keep the dependent fields enabled or disabled
 * and record the chosen directory option. ParameterSchreiben writes every value back to the
 * parameter object, applies tooltips and background colour to an open drawing document, and saves
 * the parameters as an XML file.
 */
using OBMENO_Controls;
using OBMENO_Sprache;
using obmeno.Util;
using OBMENOTastatur;
using System;
using System.IO;
using System.Windows.Forms;

namespace WELDEVIA {
	public partial class UC_Settings : UserControl {
		/// <summary>
		/// TabIndex (1, 2 or 3) of the checked RDB_VZ button; Init looks up "RDB_VZ" plus this
		/// number, so the stored value must be 1 to 3 for the lookup to find a button.
		/// </summary>
		internal int AnzahlVerzeichnisse = 0;

		/// <summary>
		/// Set only by the third constructor; when true, Init hides the background group and the
		/// log and mail buttons.
		/// </summary>
		internal bool ausCAD = false;

		/// <summary>
		/// Snapshot of the background radio buttons taken at the end of Init, after their mutual
		/// exclusion has settled.
		/// </summary>
		internal bool BGW = false;

		internal bool BGS = false;

		public UC_Settings() {
			InitializeComponent();
			Init();
		}

		public UC_Settings(FRM_Sprache Laendereinstellungen) {
			InitializeComponent();
			Init();
		}

		/// <summary>
		/// The translation code and DLL name are set before Init because Init translates
		/// LBL_PlusObjekt and builds the tooltips from them.
		/// </summary>
		public UC_Settings(string LaenderCode, bool ausCAD) {
			InitializeComponent();

			Maincontroller.Daten.Uebersetzung.Code = LaenderCode;
			this.ausCAD = ausCAD;
			Maincontroller.Daten.Uebersetzung.DLLName = "PALDLL";
			Init();
		}

		/// <summary>
		/// Only the tooltips are rebuilt for the new language; control texts set in Init keep their
		/// earlier translation.
		/// </summary>
		public void Uebersetzen(string LaenderCode) {
			Maincontroller.Daten.Uebersetzung.Code = LaenderCode;
			SpracheToolTips.Erstellen(this, toolTip);
		}

		private void Init() {
			SpracheToolTips.Erstellen(this, toolTip);

			LBL_PlusObjekt.Text = "+ _" + Maincontroller.Daten.Uebersetzung.UebersetzeText("ATTR_Punkt");
			CHK_Bereinigen_automatisch.Checked = Maincontroller.Daten.Parameter.Bereinigen_Automatisch;
			TXT_Bereinigen_Abstand_cm.Text = Maincontroller.Daten.Parameter.Bereinigen_Abstand_cm.ToString();
			TXT_Bereinigen_Abstand_min.Text = Maincontroller.Daten.Parameter.Bereinigen_Abstand_min.ToString();
			CHK_Bereinigen_bestaetigen.Checked = Maincontroller.Daten.Parameter.Bereinigen_Bestaetigen;
			CHK_Bereinigen_Null_Loeschen.Checked = Maincontroller.Daten.Parameter.Bereinigen_Null_Loeschen;
			CHK_NullLinien.Checked = Maincontroller.Daten.Parameter.NullLinien_Loeschen;
			CHK_MinBenutzen.Checked = Maincontroller.Daten.Parameter.Bereinigen_min_benutzen;
			TXT_Bereinigen_Abstand_min.Enabled = Maincontroller.Daten.Parameter.Bereinigen_min_benutzen;
			TXT_Mischen_Abstand_cm.Text = Maincontroller.Daten.Parameter.Mischen_Abstand_cm.ToString();

			CHK_ToolTips.Checked = Maincontroller.Daten.Parameter.ToolTipsPAL;
			CHK_StartHinweis.Checked = Maincontroller.Daten.Parameter.StartHinweis;
			AnzahlVerzeichnisse = Maincontroller.Daten.Parameter.AnzahlVerzeichnisse;

			// Both radio buttons share TAB_Layer, so checking one clears the other.
			RDB_einLayer.Checked = Maincontroller.Daten.Parameter.LayerSteuerung.einLayer;
			RDB_getrennteLayer.Checked = !Maincontroller.Daten.Parameter.LayerSteuerung.einLayer;
			// Set explicitly because when einLayer is true, RDB_getrennteLayer stays unchecked and
			// its CheckedChanged handler never runs to disable the panel.
			PNL_getrenntLayer.Enabled = !RDB_einLayer.Checked;

			TXT_einLayerName.Text = Maincontroller.Daten.Parameter.LayerSteuerung.einLayerName;
			// The three buttons share PNL_getrenntLayer, so the last one set to true wins: if
			// ObjektLayerPlus and ObjektLayer are both stored true, RDB_ObjektLayer ends checked.
			// If all three flags are false, none stays checked.
			RDB_fixerLayerName.Checked = Maincontroller.Daten.Parameter.LayerSteuerung.fixerName;
			TXT_fixerName.Text = Maincontroller.Daten.Parameter.LayerSteuerung.fixerLayerName;
			RDB_ObjectLayerPlus.Checked = Maincontroller.Daten.Parameter.LayerSteuerung.ObjektLayerPlus;
			TXT_ObjektPlus.Text = Maincontroller.Daten.Parameter.LayerSteuerung.ObjektPlusLayerName;
			RDB_ObjektLayer.Checked = Maincontroller.Daten.Parameter.LayerSteuerung.ObjektLayer;

			((RadioButton)GRP_Verzeichnisse.Controls["RDB_VZ" + AnzahlVerzeichnisse]).Checked = true;

			if (Maincontroller.Daten.IstPC) {
				PCFenster();
			}
			// Hidden when the control runs inside CAD.
			GRP_Hintergrund.Visible = !ausCAD;
			BTN_Log.Visible = !ausCAD;
			BTN_Mail.Visible = !ausCAD;

			RDB_HintergrundWeiss.Checked = Maincontroller.Daten.Parameter.HintergrundWeiss;
			RDB_HintergrundSchwarz.Checked = Maincontroller.Daten.Parameter.HintergrundSchwarz;

			// If both stored flags are false, neither button is checked and both fields end false.
			BGW = RDB_HintergrundWeiss.Checked;
			BGS = RDB_HintergrundSchwarz.Checked;
		}

		/// <summary>
		/// Only the direct children are changed, here TAB_Daten; the controls inside its pages set
		/// no font of their own and take the new 12-point font from it.
		/// </summary>
		private void PCFenster() {
			foreach (Control control in this.Controls) {
				control.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			}
			BTN_Mail.Size = new System.Drawing.Size(48, 48);
			// Right-aligns the smaller mail button with the directory group: 22 + 474 - 48 gives X
			// = 448. BTN_Log keeps its designer position.
			BTN_Mail.Location = new System.Drawing.Point(GRP_Verzeichnisse.Location.X + GRP_Verzeichnisse.Width - 48, BTN_Mail.Location.Y);
			BTN_Log.Size = new System.Drawing.Size(48, 48);
		}

		/// <summary>
		/// Copies all control states into the shared parameters, refreshes any open document, then
		/// saves the parameters to the parameter file.
		/// </summary>
		public void ParameterSchreiben() {
			// The numbers are read first: int.Parse throws on empty or non-numeric text before any
			// parameter is changed, and the calling form shows the error and stays open.
			int Abstand_cm = int.Parse(TXT_Bereinigen_Abstand_cm.Text);
			int Abstand_min = int.Parse(TXT_Bereinigen_Abstand_min.Text);
			int Mischen_cm = int.Parse(TXT_Mischen_Abstand_cm.Text);
			Maincontroller.Daten.Parameter.Bereinigen_Automatisch = CHK_Bereinigen_automatisch.Checked;
			Maincontroller.Daten.Parameter.Bereinigen_Bestaetigen = CHK_Bereinigen_bestaetigen.Checked;
			Maincontroller.Daten.Parameter.Bereinigen_Abstand_cm = Abstand_cm;
			Maincontroller.Daten.Parameter.Bereinigen_Abstand_min = Abstand_min;
			Maincontroller.Daten.Parameter.Bereinigen_min_benutzen = CHK_MinBenutzen.Checked;
			Maincontroller.Daten.Parameter.Bereinigen_Null_Loeschen = CHK_Bereinigen_Null_Loeschen.Checked;
			Maincontroller.Daten.Parameter.NullLinien_Loeschen = CHK_NullLinien.Checked;
			Maincontroller.Daten.Parameter.Mischen_Abstand_cm = Mischen_cm;

			Maincontroller.Daten.Parameter.ToolTipsPAL = CHK_ToolTips.Checked;
			Maincontroller.Daten.Parameter.StartHinweis = CHK_StartHinweis.Checked;
			Maincontroller.Daten.Parameter.AnzahlVerzeichnisse = AnzahlVerzeichnisse;

			Maincontroller.Daten.Parameter.LayerSteuerung.einLayer = RDB_einLayer.Checked;
			Maincontroller.Daten.Parameter.LayerSteuerung.einLayerName = TXT_einLayerName.Text;
			Maincontroller.Daten.Parameter.LayerSteuerung.fixerName = RDB_fixerLayerName.Checked;
			Maincontroller.Daten.Parameter.LayerSteuerung.fixerLayerName = TXT_fixerName.Text;
			Maincontroller.Daten.Parameter.LayerSteuerung.ObjektLayerPlus = RDB_ObjectLayerPlus.Checked;
			Maincontroller.Daten.Parameter.LayerSteuerung.ObjektPlusLayerName = TXT_ObjektPlus.Text;
			Maincontroller.Daten.Parameter.LayerSteuerung.ObjektLayer = RDB_ObjektLayer.Checked;

			Maincontroller.Daten.Parameter.HintergrundWeiss = RDB_HintergrundWeiss.Checked;
			Maincontroller.Daten.Parameter.HintergrundSchwarz = RDB_HintergrundSchwarz.Checked;

			if (Maincontroller.Daten.vdDocument != null) {
				Maincontroller.Daten.vdDocument.EnableToolTips = Maincontroller.Daten.Parameter.ToolTipsPAL;
				// White only when HintergrundWeiss is set; any other state, including both flags
				// false, gives black.
				Maincontroller.Daten.vdDocument.Palette.Background = Maincontroller.Daten.Parameter.HintergrundWeiss ? System.Drawing.Color.White : System.Drawing.Color.Black;
				Maincontroller.Daten.vdDocument.Redraw(true);
			}

			Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), Maincontroller.Daten.Parameter);
		}

		/// <summary>
		/// Wired to all three directory buttons; the handler stores the sender's TabIndex without
		/// testing Checked, so the TabIndex values 1 to 3 double as the count.
		/// </summary>
		private void RDB_VZ_Alle_CheckedChanged(object sender, EventArgs e) {
			AnzahlVerzeichnisse = ((RadioButton)sender).TabIndex;
		}

		private void RDB_getrennteLayer_CheckedChanged(object sender, EventArgs e) {
			PNL_getrenntLayer.Enabled = RDB_getrennteLayer.Checked;
		}

		/// <summary>
		/// On non-PC devices the on-screen keyboard is opened for the clicked text box and uses the
		/// current language code.
		/// </summary>
		private void TXT_LayerNamen_Alle_Click(object sender, EventArgs e) {
			if (!Maincontroller.Daten.IstPC) {
				TastaturKomplett.Eingabe((TextBox)sender, Maincontroller.Daten.Uebersetzung.Code);
			}
		}

		private void CHK_MinBenutzen_CheckedChanged(object sender, EventArgs e) {
			TXT_Bereinigen_Abstand_min.Enabled = CHK_MinBenutzen.Checked;
		}

		private void BTN_Mail_Click(object sender, EventArgs e) {
			DradaRel.Funktionen.LogSenden(DradaRel.Funktionen.OBMENOAnwendungen.PALManager, "Betreff", "Body", true, Maincontroller.Daten.IstPC, Maincontroller.Daten.Uebersetzung.Code);
		}

		/// <summary>
		/// The saved protocol is mailed only when the returned string is non-empty and the mail
		/// button is enabled.
		/// </summary>
		private void BTN_Log_Click(object sender, EventArgs e) {
			string detailLog = Maincontroller.Daten.Protokoll.Speichern();
			if (BTN_Mail.Enabled && (!string.IsNullOrEmpty(detailLog))) {
				DradaRel.Funktionen.MailSenden("support@vendor.example", detailLog, "Detail Protokoll Pal-Manager", "Body", true);
			}
		}
	}
}
