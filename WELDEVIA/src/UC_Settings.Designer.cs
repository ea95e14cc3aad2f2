namespace WELDEVIA {
	partial class UC_Settings {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			toolTip = new System.Windows.Forms.ToolTip(components);
			TAB_Daten = new System.Windows.Forms.TabControl();
			TAB_Bereinigen = new System.Windows.Forms.TabPage();
			CHK_Bereinigen_bestaetigen = new System.Windows.Forms.CheckBox();
			CHK_NullLinien = new System.Windows.Forms.CheckBox();
			CHK_Bereinigen_automatisch = new System.Windows.Forms.CheckBox();
			PNL_Abstand = new System.Windows.Forms.Panel();
			CHK_MinBenutzen = new System.Windows.Forms.CheckBox();
			CHK_Bereinigen_Null_Loeschen = new System.Windows.Forms.CheckBox();
			LBL_Bereinigen_Abstand_min = new System.Windows.Forms.Label();
			TXT_Bereinigen_Abstand_cm = new System.Windows.Forms.TextBox();
			TXT_Bereinigen_Abstand_min = new System.Windows.Forms.TextBox();
			LBL_Bereinigen_Abstand_cm = new System.Windows.Forms.Label();
			LBL_BereinigenOben = new System.Windows.Forms.Label();
			TAB_Mischen = new System.Windows.Forms.TabPage();
			label1 = new System.Windows.Forms.Label();
			TXT_Mischen_Abstand_cm = new System.Windows.Forms.TextBox();
			LBL_Mischen_Abstand_cm = new System.Windows.Forms.Label();
			TAB_Layer = new System.Windows.Forms.TabPage();
			PNL_getrenntLayer = new System.Windows.Forms.Panel();
			LBL_PlusObjekt = new System.Windows.Forms.Label();
			TXT_fixerName = new System.Windows.Forms.TextBox();
			TXT_ObjektPlus = new System.Windows.Forms.TextBox();
			RDB_ObjektLayer = new System.Windows.Forms.RadioButton();
			RDB_ObjectLayerPlus = new System.Windows.Forms.RadioButton();
			RDB_fixerLayerName = new System.Windows.Forms.RadioButton();
			RDB_getrennteLayer = new System.Windows.Forms.RadioButton();
			TXT_einLayerName = new System.Windows.Forms.TextBox();
			RDB_einLayer = new System.Windows.Forms.RadioButton();
			TAB_Allgemein = new System.Windows.Forms.TabPage();
			BTN_Log = new CustomButton();
			BTN_Mail = new CustomButton();
			CHK_StartHinweis = new System.Windows.Forms.CheckBox();
			CHK_ToolTips = new System.Windows.Forms.CheckBox();
			GRP_Hintergrund = new System.Windows.Forms.GroupBox();
			RDB_HintergrundWeiss = new System.Windows.Forms.RadioButton();
			RDB_HintergrundSchwarz = new System.Windows.Forms.RadioButton();
			GRP_Verzeichnisse = new System.Windows.Forms.GroupBox();
			RDB_VZ3 = new System.Windows.Forms.RadioButton();
			RDB_VZ2 = new System.Windows.Forms.RadioButton();
			RDB_VZ1 = new System.Windows.Forms.RadioButton();
			TAB_Daten.SuspendLayout();
			TAB_Bereinigen.SuspendLayout();
			PNL_Abstand.SuspendLayout();
			TAB_Mischen.SuspendLayout();
			TAB_Layer.SuspendLayout();
			PNL_getrenntLayer.SuspendLayout();
			TAB_Allgemein.SuspendLayout();
			GRP_Hintergrund.SuspendLayout();
			GRP_Verzeichnisse.SuspendLayout();
			SuspendLayout();
			// 
			// TAB_Daten
			// 
			TAB_Daten.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			TAB_Daten.Controls.Add(TAB_Bereinigen);
			TAB_Daten.Controls.Add(TAB_Mischen);
			TAB_Daten.Controls.Add(TAB_Layer);
			TAB_Daten.Controls.Add(TAB_Allgemein);
			TAB_Daten.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TAB_Daten.Location = new System.Drawing.Point(3, 12);
			TAB_Daten.Name = "TAB_Daten";
			TAB_Daten.SelectedIndex = 0;
			TAB_Daten.Size = new System.Drawing.Size(510, 363);
			TAB_Daten.TabIndex = 160;
			// 
			// TAB_Bereinigen
			// 
			TAB_Bereinigen.BackColor = System.Drawing.SystemColors.Control;
			TAB_Bereinigen.Controls.Add(CHK_Bereinigen_bestaetigen);
			TAB_Bereinigen.Controls.Add(CHK_NullLinien);
			TAB_Bereinigen.Controls.Add(CHK_Bereinigen_automatisch);
			TAB_Bereinigen.Controls.Add(PNL_Abstand);
			TAB_Bereinigen.Controls.Add(LBL_BereinigenOben);
			TAB_Bereinigen.Location = new System.Drawing.Point(4, 33);
			TAB_Bereinigen.Name = "TAB_Bereinigen";
			TAB_Bereinigen.Padding = new System.Windows.Forms.Padding(3);
			TAB_Bereinigen.Size = new System.Drawing.Size(502, 326);
			TAB_Bereinigen.TabIndex = 0;
			TAB_Bereinigen.Text = "Bereinigen ";
			// 
			// CHK_Bereinigen_bestaetigen
			// 
			CHK_Bereinigen_bestaetigen.AutoSize = true;
			CHK_Bereinigen_bestaetigen.Location = new System.Drawing.Point(20, 257);
			CHK_Bereinigen_bestaetigen.Name = "CHK_Bereinigen_bestaetigen";
			CHK_Bereinigen_bestaetigen.Size = new System.Drawing.Size(223, 28);
			CHK_Bereinigen_bestaetigen.TabIndex = 18;
			CHK_Bereinigen_bestaetigen.Text = "Bereinigung bestätigen";
			CHK_Bereinigen_bestaetigen.UseVisualStyleBackColor = true;
			// 
			// CHK_NullLinien
			// 
			CHK_NullLinien.AutoSize = true;
			CHK_NullLinien.Location = new System.Drawing.Point(20, 205);
			CHK_NullLinien.Name = "CHK_NullLinien";
			CHK_NullLinien.Size = new System.Drawing.Size(281, 28);
			CHK_NullLinien.TabIndex = 17;
			CHK_NullLinien.Text = "Linien mit nur 1 Punkt löschen";
			CHK_NullLinien.UseVisualStyleBackColor = true;
			// 
			// CHK_Bereinigen_automatisch
			// 
			CHK_Bereinigen_automatisch.AutoSize = true;
			CHK_Bereinigen_automatisch.Location = new System.Drawing.Point(20, 56);
			CHK_Bereinigen_automatisch.Name = "CHK_Bereinigen_automatisch";
			CHK_Bereinigen_automatisch.Size = new System.Drawing.Size(189, 28);
			CHK_Bereinigen_automatisch.TabIndex = 16;
			CHK_Bereinigen_automatisch.Text = "automatisch starten";
			CHK_Bereinigen_automatisch.UseVisualStyleBackColor = true;
			// 
			// PNL_Abstand
			// 
			PNL_Abstand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			PNL_Abstand.Controls.Add(CHK_MinBenutzen);
			PNL_Abstand.Controls.Add(CHK_Bereinigen_Null_Loeschen);
			PNL_Abstand.Controls.Add(LBL_Bereinigen_Abstand_min);
			PNL_Abstand.Controls.Add(TXT_Bereinigen_Abstand_cm);
			PNL_Abstand.Controls.Add(TXT_Bereinigen_Abstand_min);
			PNL_Abstand.Controls.Add(LBL_Bereinigen_Abstand_cm);
			PNL_Abstand.Location = new System.Drawing.Point(12, 101);
			PNL_Abstand.Name = "PNL_Abstand";
			PNL_Abstand.Size = new System.Drawing.Size(475, 94);
			PNL_Abstand.TabIndex = 15;
			// 
			// CHK_MinBenutzen
			// 
			CHK_MinBenutzen.AutoSize = true;
			CHK_MinBenutzen.Location = new System.Drawing.Point(414, 60);
			CHK_MinBenutzen.Name = "CHK_MinBenutzen";
			CHK_MinBenutzen.Size = new System.Drawing.Size(15, 14);
			CHK_MinBenutzen.TabIndex = 14;
			CHK_MinBenutzen.UseVisualStyleBackColor = true;
			CHK_MinBenutzen.CheckedChanged += CHK_MinBenutzen_CheckedChanged;
			// 
			// CHK_Bereinigen_Null_Loeschen
			// 
			CHK_Bereinigen_Null_Loeschen.AutoSize = true;
			CHK_Bereinigen_Null_Loeschen.Location = new System.Drawing.Point(7, 12);
			CHK_Bereinigen_Null_Loeschen.Name = "CHK_Bereinigen_Null_Loeschen";
			CHK_Bereinigen_Null_Loeschen.Size = new System.Drawing.Size(274, 28);
			CHK_Bereinigen_Null_Loeschen.TabIndex = 13;
			CHK_Bereinigen_Null_Loeschen.Text = "Punkte am Nullpunkt löschen";
			CHK_Bereinigen_Null_Loeschen.UseVisualStyleBackColor = true;
			// 
			// LBL_Bereinigen_Abstand_min
			// 
			LBL_Bereinigen_Abstand_min.Location = new System.Drawing.Point(262, 59);
			LBL_Bereinigen_Abstand_min.Name = "LBL_Bereinigen_Abstand_min";
			LBL_Bereinigen_Abstand_min.Size = new System.Drawing.Size(146, 24);
			LBL_Bereinigen_Abstand_min.TabIndex = 10;
			LBL_Bereinigen_Abstand_min.Text = "Abstand in min";
			// 
			// TXT_Bereinigen_Abstand_cm
			// 
			TXT_Bereinigen_Abstand_cm.Location = new System.Drawing.Point(8, 56);
			TXT_Bereinigen_Abstand_cm.Name = "TXT_Bereinigen_Abstand_cm";
			TXT_Bereinigen_Abstand_cm.Size = new System.Drawing.Size(45, 29);
			TXT_Bereinigen_Abstand_cm.TabIndex = 7;
			// 
			// TXT_Bereinigen_Abstand_min
			// 
			TXT_Bereinigen_Abstand_min.Location = new System.Drawing.Point(211, 56);
			TXT_Bereinigen_Abstand_min.Name = "TXT_Bereinigen_Abstand_min";
			TXT_Bereinigen_Abstand_min.Size = new System.Drawing.Size(45, 29);
			TXT_Bereinigen_Abstand_min.TabIndex = 9;
			// 
			// LBL_Bereinigen_Abstand_cm
			// 
			LBL_Bereinigen_Abstand_cm.Location = new System.Drawing.Point(59, 59);
			LBL_Bereinigen_Abstand_cm.Name = "LBL_Bereinigen_Abstand_cm";
			LBL_Bereinigen_Abstand_cm.Size = new System.Drawing.Size(146, 24);
			LBL_Bereinigen_Abstand_cm.TabIndex = 8;
			LBL_Bereinigen_Abstand_cm.Text = "Abstand in cm";
			// 
			// LBL_BereinigenOben
			// 
			LBL_BereinigenOben.AutoSize = true;
			LBL_BereinigenOben.Location = new System.Drawing.Point(16, 20);
			LBL_BereinigenOben.Name = "LBL_BereinigenOben";
			LBL_BereinigenOben.Size = new System.Drawing.Size(370, 24);
			LBL_BereinigenOben.TabIndex = 13;
			LBL_BereinigenOben.Text = "Bereinigen identischer Punkte in einer PAL";
			// 
			// TAB_Mischen
			// 
			TAB_Mischen.BackColor = System.Drawing.SystemColors.Control;
			TAB_Mischen.Controls.Add(label1);
			TAB_Mischen.Controls.Add(TXT_Mischen_Abstand_cm);
			TAB_Mischen.Controls.Add(LBL_Mischen_Abstand_cm);
			TAB_Mischen.Location = new System.Drawing.Point(4, 33);
			TAB_Mischen.Name = "TAB_Mischen";
			TAB_Mischen.Padding = new System.Windows.Forms.Padding(3);
			TAB_Mischen.Size = new System.Drawing.Size(502, 326);
			TAB_Mischen.TabIndex = 1;
			TAB_Mischen.Text = "Mischen ";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(17, 24);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(198, 24);
			label1.TabIndex = 11;
			label1.Text = "Vereinen von Punkten";
			// 
			// TXT_Mischen_Abstand_cm
			// 
			TXT_Mischen_Abstand_cm.Location = new System.Drawing.Point(21, 70);
			TXT_Mischen_Abstand_cm.Name = "TXT_Mischen_Abstand_cm";
			TXT_Mischen_Abstand_cm.Size = new System.Drawing.Size(45, 29);
			TXT_Mischen_Abstand_cm.TabIndex = 9;
			// 
			// LBL_Mischen_Abstand_cm
			// 
			LBL_Mischen_Abstand_cm.Location = new System.Drawing.Point(72, 73);
			LBL_Mischen_Abstand_cm.Name = "LBL_Mischen_Abstand_cm";
			LBL_Mischen_Abstand_cm.Size = new System.Drawing.Size(146, 24);
			LBL_Mischen_Abstand_cm.TabIndex = 10;
			LBL_Mischen_Abstand_cm.Text = "Abstand in cm";
			// 
			// TAB_Layer
			// 
			TAB_Layer.BackColor = System.Drawing.SystemColors.Control;
			TAB_Layer.Controls.Add(PNL_getrenntLayer);
			TAB_Layer.Controls.Add(RDB_getrennteLayer);
			TAB_Layer.Controls.Add(TXT_einLayerName);
			TAB_Layer.Controls.Add(RDB_einLayer);
			TAB_Layer.Location = new System.Drawing.Point(4, 33);
			TAB_Layer.Name = "TAB_Layer";
			TAB_Layer.Padding = new System.Windows.Forms.Padding(3);
			TAB_Layer.Size = new System.Drawing.Size(502, 326);
			TAB_Layer.TabIndex = 4;
			TAB_Layer.Text = "Texte Layer";
			// 
			// PNL_getrenntLayer
			// 
			PNL_getrenntLayer.Controls.Add(LBL_PlusObjekt);
			PNL_getrenntLayer.Controls.Add(TXT_fixerName);
			PNL_getrenntLayer.Controls.Add(TXT_ObjektPlus);
			PNL_getrenntLayer.Controls.Add(RDB_ObjektLayer);
			PNL_getrenntLayer.Controls.Add(RDB_ObjectLayerPlus);
			PNL_getrenntLayer.Controls.Add(RDB_fixerLayerName);
			PNL_getrenntLayer.Location = new System.Drawing.Point(25, 150);
			PNL_getrenntLayer.Name = "PNL_getrenntLayer";
			PNL_getrenntLayer.Size = new System.Drawing.Size(471, 132);
			PNL_getrenntLayer.TabIndex = 19;
			// 
			// LBL_PlusObjekt
			// 
			LBL_PlusObjekt.AutoSize = true;
			LBL_PlusObjekt.Location = new System.Drawing.Point(359, 2);
			LBL_PlusObjekt.Name = "LBL_PlusObjekt";
			LBL_PlusObjekt.Size = new System.Drawing.Size(116, 24);
			LBL_PlusObjekt.TabIndex = 24;
			LBL_PlusObjekt.Text = "+ \"_(Objekt)\"";
			// 
			// TXT_fixerName
			// 
			TXT_fixerName.Location = new System.Drawing.Point(175, 3);
			TXT_fixerName.Name = "TXT_fixerName";
			TXT_fixerName.Size = new System.Drawing.Size(178, 29);
			TXT_fixerName.TabIndex = 23;
			// 
			// TXT_ObjektPlus
			// 
			TXT_ObjektPlus.Location = new System.Drawing.Point(175, 99);
			TXT_ObjektPlus.Name = "TXT_ObjektPlus";
			TXT_ObjektPlus.Size = new System.Drawing.Size(178, 29);
			TXT_ObjektPlus.TabIndex = 22;
			// 
			// RDB_ObjektLayer
			// 
			RDB_ObjektLayer.AutoSize = true;
			RDB_ObjektLayer.Location = new System.Drawing.Point(0, 50);
			RDB_ObjektLayer.Name = "RDB_ObjektLayer";
			RDB_ObjektLayer.Size = new System.Drawing.Size(133, 28);
			RDB_ObjektLayer.TabIndex = 21;
			RDB_ObjektLayer.Text = "Objekt Layer";
			RDB_ObjektLayer.UseVisualStyleBackColor = true;
			// 
			// RDB_ObjectLayerPlus
			// 
			RDB_ObjectLayerPlus.AutoSize = true;
			RDB_ObjectLayerPlus.Location = new System.Drawing.Point(0, 100);
			RDB_ObjectLayerPlus.Name = "RDB_ObjectLayerPlus";
			RDB_ObjectLayerPlus.Size = new System.Drawing.Size(173, 28);
			RDB_ObjectLayerPlus.TabIndex = 20;
			RDB_ObjectLayerPlus.Text = "Objekt Layer plus";
			RDB_ObjectLayerPlus.UseVisualStyleBackColor = true;
			// 
			// RDB_fixerLayerName
			// 
			RDB_fixerLayerName.AutoSize = true;
			RDB_fixerLayerName.Checked = true;
			RDB_fixerLayerName.Location = new System.Drawing.Point(0, 0);
			RDB_fixerLayerName.Name = "RDB_fixerLayerName";
			RDB_fixerLayerName.Size = new System.Drawing.Size(129, 28);
			RDB_fixerLayerName.TabIndex = 19;
			RDB_fixerLayerName.TabStop = true;
			RDB_fixerLayerName.Text = "fester Name";
			RDB_fixerLayerName.UseVisualStyleBackColor = true;
			// 
			// RDB_getrennteLayer
			// 
			RDB_getrennteLayer.AutoSize = true;
			RDB_getrennteLayer.Location = new System.Drawing.Point(25, 100);
			RDB_getrennteLayer.Name = "RDB_getrennteLayer";
			RDB_getrennteLayer.Size = new System.Drawing.Size(337, 28);
			RDB_getrennteLayer.TabIndex = 18;
			RDB_getrennteLayer.Text = "getrennte Layer pro Punkt/Linie/DGM";
			RDB_getrennteLayer.UseVisualStyleBackColor = true;
			RDB_getrennteLayer.CheckedChanged += RDB_getrennteLayer_CheckedChanged;
			// 
			// TXT_einLayerName
			// 
			TXT_einLayerName.Location = new System.Drawing.Point(200, 50);
			TXT_einLayerName.Name = "TXT_einLayerName";
			TXT_einLayerName.Size = new System.Drawing.Size(178, 29);
			TXT_einLayerName.TabIndex = 17;
			TXT_einLayerName.Click += TXT_LayerNamen_Alle_Click;
			// 
			// RDB_einLayer
			// 
			RDB_einLayer.AutoSize = true;
			RDB_einLayer.Checked = true;
			RDB_einLayer.Location = new System.Drawing.Point(25, 50);
			RDB_einLayer.Name = "RDB_einLayer";
			RDB_einLayer.Size = new System.Drawing.Size(138, 28);
			RDB_einLayer.TabIndex = 16;
			RDB_einLayer.TabStop = true;
			RDB_einLayer.Text = "nur ein Layer";
			RDB_einLayer.UseVisualStyleBackColor = true;
			// 
			// TAB_Allgemein
			// 
			TAB_Allgemein.BackColor = System.Drawing.SystemColors.Control;
			TAB_Allgemein.Controls.Add(BTN_Log);
			TAB_Allgemein.Controls.Add(BTN_Mail);
			TAB_Allgemein.Controls.Add(CHK_StartHinweis);
			TAB_Allgemein.Controls.Add(CHK_ToolTips);
			TAB_Allgemein.Controls.Add(GRP_Hintergrund);
			TAB_Allgemein.Controls.Add(GRP_Verzeichnisse);
			TAB_Allgemein.Location = new System.Drawing.Point(4, 33);
			TAB_Allgemein.Name = "TAB_Allgemein";
			TAB_Allgemein.Padding = new System.Windows.Forms.Padding(3);
			TAB_Allgemein.Size = new System.Drawing.Size(502, 326);
			TAB_Allgemein.TabIndex = 3;
			TAB_Allgemein.Text = "Allgemein ";
			// 
			// BTN_Log
			// 
			BTN_Log.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			BTN_Log.ActiveBackgroundImage = null;
			BTN_Log.ActiveImageIndex = -1;
			BTN_Log.ActiveText = "";
			BTN_Log.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			BTN_Log.BackColor = System.Drawing.Color.WhiteSmoke;
			BTN_Log.BackgroundImage = Properties.Resources.LOG;
			BTN_Log.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			BTN_Log.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			BTN_Log.BorderColor = System.Drawing.Color.Black;
			BTN_Log.CornerRadius = 20;
			BTN_Log.DisabledBackColor = System.Drawing.Color.LightGray;
			BTN_Log.DisabledTextColor = System.Drawing.Color.White;
			BTN_Log.DisableImage = true;
			BTN_Log.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			BTN_Log.Location = new System.Drawing.Point(362, 250);
			BTN_Log.MarkerColor = System.Drawing.Color.Red;
			BTN_Log.Name = "BTN_Log";
			BTN_Log.RoundCorners = Corners.Rechts_Unt;
			BTN_Log.Size = new System.Drawing.Size(64, 64);
			BTN_Log.TabIndex = 14;
			BTN_Log.Translate = false;
			BTN_Log.UseVisualStyleBackColor = false;
			BTN_Log.Click += BTN_Log_Click;
			// 
			// BTN_Mail
			// 
			BTN_Mail.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			BTN_Mail.ActiveBackgroundImage = null;
			BTN_Mail.ActiveImageIndex = -1;
			BTN_Mail.ActiveText = "";
			BTN_Mail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			BTN_Mail.BackColor = System.Drawing.Color.WhiteSmoke;
			BTN_Mail.BackgroundImage = Properties.Resources.mail_send;
			BTN_Mail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			BTN_Mail.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			BTN_Mail.BorderColor = System.Drawing.Color.Black;
			BTN_Mail.CornerRadius = 20;
			BTN_Mail.DisabledBackColor = System.Drawing.Color.LightGray;
			BTN_Mail.DisabledTextColor = System.Drawing.Color.White;
			BTN_Mail.DisableImage = true;
			BTN_Mail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			BTN_Mail.Location = new System.Drawing.Point(432, 250);
			BTN_Mail.MarkerColor = System.Drawing.Color.Red;
			BTN_Mail.Name = "BTN_Mail";
			BTN_Mail.RoundCorners = Corners.Rechts_Unt;
			BTN_Mail.Size = new System.Drawing.Size(64, 64);
			BTN_Mail.TabIndex = 13;
			BTN_Mail.Translate = false;
			BTN_Mail.UseVisualStyleBackColor = false;
			BTN_Mail.Click += BTN_Mail_Click;
			// 
			// CHK_StartHinweis
			// 
			CHK_StartHinweis.AutoSize = true;
			CHK_StartHinweis.Location = new System.Drawing.Point(38, 53);
			CHK_StartHinweis.Name = "CHK_StartHinweis";
			CHK_StartHinweis.Size = new System.Drawing.Size(212, 28);
			CHK_StartHinweis.TabIndex = 12;
			CHK_StartHinweis.Text = "Starthinweis anzeigen";
			CHK_StartHinweis.UseVisualStyleBackColor = true;
			// 
			// CHK_ToolTips
			// 
			CHK_ToolTips.AutoSize = true;
			CHK_ToolTips.Location = new System.Drawing.Point(38, 17);
			CHK_ToolTips.Name = "CHK_ToolTips";
			CHK_ToolTips.Size = new System.Drawing.Size(257, 28);
			CHK_ToolTips.TabIndex = 11;
			CHK_ToolTips.Text = "ToolTips bei PAL anzeigen";
			CHK_ToolTips.UseVisualStyleBackColor = true;
			// 
			// GRP_Hintergrund
			// 
			GRP_Hintergrund.Controls.Add(RDB_HintergrundWeiss);
			GRP_Hintergrund.Controls.Add(RDB_HintergrundSchwarz);
			GRP_Hintergrund.Location = new System.Drawing.Point(22, 251);
			GRP_Hintergrund.Name = "GRP_Hintergrund";
			GRP_Hintergrund.Size = new System.Drawing.Size(318, 69);
			GRP_Hintergrund.TabIndex = 10;
			GRP_Hintergrund.TabStop = false;
			GRP_Hintergrund.Text = "Hintergrund";
			// 
			// RDB_HintergrundWeiss
			// 
			RDB_HintergrundWeiss.AutoSize = true;
			RDB_HintergrundWeiss.Checked = true;
			RDB_HintergrundWeiss.Location = new System.Drawing.Point(16, 35);
			RDB_HintergrundWeiss.Name = "RDB_HintergrundWeiss";
			RDB_HintergrundWeiss.Size = new System.Drawing.Size(75, 28);
			RDB_HintergrundWeiss.TabIndex = 3;
			RDB_HintergrundWeiss.TabStop = true;
			RDB_HintergrundWeiss.Text = "weiss";
			RDB_HintergrundWeiss.UseVisualStyleBackColor = true;
			// 
			// RDB_HintergrundSchwarz
			// 
			RDB_HintergrundSchwarz.AutoSize = true;
			RDB_HintergrundSchwarz.Location = new System.Drawing.Point(203, 35);
			RDB_HintergrundSchwarz.Name = "RDB_HintergrundSchwarz";
			RDB_HintergrundSchwarz.Size = new System.Drawing.Size(97, 28);
			RDB_HintergrundSchwarz.TabIndex = 2;
			RDB_HintergrundSchwarz.Text = "schwarz";
			RDB_HintergrundSchwarz.UseVisualStyleBackColor = true;
			// 
			// GRP_Verzeichnisse
			// 
			GRP_Verzeichnisse.Controls.Add(RDB_VZ3);
			GRP_Verzeichnisse.Controls.Add(RDB_VZ2);
			GRP_Verzeichnisse.Controls.Add(RDB_VZ1);
			GRP_Verzeichnisse.Location = new System.Drawing.Point(22, 89);
			GRP_Verzeichnisse.Name = "GRP_Verzeichnisse";
			GRP_Verzeichnisse.Size = new System.Drawing.Size(474, 156);
			GRP_Verzeichnisse.TabIndex = 8;
			GRP_Verzeichnisse.TabStop = false;
			GRP_Verzeichnisse.Text = "Verzeichnisse";
			// 
			// RDB_VZ3
			// 
			RDB_VZ3.AutoSize = true;
			RDB_VZ3.Location = new System.Drawing.Point(16, 109);
			RDB_VZ3.Name = "RDB_VZ3";
			RDB_VZ3.Size = new System.Drawing.Size(231, 28);
			RDB_VZ3.TabIndex = 3;
			RDB_VZ3.TabStop = true;
			RDB_VZ3.Text = "3 Verzeichnisse merken";
			RDB_VZ3.UseVisualStyleBackColor = true;
			RDB_VZ3.CheckedChanged += RDB_VZ_Alle_CheckedChanged;
			// 
			// RDB_VZ2
			// 
			RDB_VZ2.AutoSize = true;
			RDB_VZ2.Location = new System.Drawing.Point(16, 73);
			RDB_VZ2.Name = "RDB_VZ2";
			RDB_VZ2.Size = new System.Drawing.Size(316, 28);
			RDB_VZ2.TabIndex = 2;
			RDB_VZ2.TabStop = true;
			RDB_VZ2.Text = "Laden/Speichern getrennt merken";
			RDB_VZ2.UseVisualStyleBackColor = true;
			RDB_VZ2.CheckedChanged += RDB_VZ_Alle_CheckedChanged;
			// 
			// RDB_VZ1
			// 
			RDB_VZ1.AutoSize = true;
			RDB_VZ1.Location = new System.Drawing.Point(16, 37);
			RDB_VZ1.Name = "RDB_VZ1";
			RDB_VZ1.Size = new System.Drawing.Size(244, 28);
			RDB_VZ1.TabIndex = 1;
			RDB_VZ1.TabStop = true;
			RDB_VZ1.Text = "nur 1 Verzeichnis merken";
			RDB_VZ1.UseVisualStyleBackColor = true;
			RDB_VZ1.CheckedChanged += RDB_VZ_Alle_CheckedChanged;
			// 
			// UC_Settings
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(TAB_Daten);
			Name = "UC_Settings";
			Size = new System.Drawing.Size(525, 401);
			TAB_Daten.ResumeLayout(false);
			TAB_Bereinigen.ResumeLayout(false);
			TAB_Bereinigen.PerformLayout();
			PNL_Abstand.ResumeLayout(false);
			PNL_Abstand.PerformLayout();
			TAB_Mischen.ResumeLayout(false);
			TAB_Mischen.PerformLayout();
			TAB_Layer.ResumeLayout(false);
			TAB_Layer.PerformLayout();
			PNL_getrenntLayer.ResumeLayout(false);
			PNL_getrenntLayer.PerformLayout();
			TAB_Allgemein.ResumeLayout(false);
			TAB_Allgemein.PerformLayout();
			GRP_Hintergrund.ResumeLayout(false);
			GRP_Hintergrund.PerformLayout();
			GRP_Verzeichnisse.ResumeLayout(false);
			GRP_Verzeichnisse.PerformLayout();
			ResumeLayout(false);

        }

		#endregion

		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.TabControl TAB_Daten;
		private System.Windows.Forms.TabPage TAB_Bereinigen;
		private System.Windows.Forms.TabPage TAB_Mischen;
		private System.Windows.Forms.Label LBL_Bereinigen_Abstand_min;
		private System.Windows.Forms.TextBox TXT_Bereinigen_Abstand_cm;
		private System.Windows.Forms.TextBox TXT_Bereinigen_Abstand_min;
		private System.Windows.Forms.Label LBL_Bereinigen_Abstand_cm;
		private System.Windows.Forms.TextBox TXT_Mischen_Abstand_cm;
		private System.Windows.Forms.Label LBL_Mischen_Abstand_cm;
		private System.Windows.Forms.Label LBL_BereinigenOben;
		private System.Windows.Forms.TabPage TAB_Allgemein;
		private System.Windows.Forms.Panel PNL_Abstand;
		private System.Windows.Forms.GroupBox GRP_Verzeichnisse;
		private System.Windows.Forms.RadioButton RDB_VZ3;
		private System.Windows.Forms.RadioButton RDB_VZ2;
		private System.Windows.Forms.RadioButton RDB_VZ1;
		private System.Windows.Forms.TabPage TAB_Layer;
		private System.Windows.Forms.Panel PNL_getrenntLayer;
		private System.Windows.Forms.TextBox TXT_fixerName;
		private System.Windows.Forms.TextBox TXT_ObjektPlus;
		private System.Windows.Forms.RadioButton RDB_ObjektLayer;
		private System.Windows.Forms.RadioButton RDB_ObjectLayerPlus;
		private System.Windows.Forms.RadioButton RDB_fixerLayerName;
		private System.Windows.Forms.RadioButton RDB_getrennteLayer;
		private System.Windows.Forms.TextBox TXT_einLayerName;
		private System.Windows.Forms.RadioButton RDB_einLayer;
		private System.Windows.Forms.Label LBL_PlusObjekt;
		private System.Windows.Forms.GroupBox GRP_Hintergrund;
		private System.Windows.Forms.RadioButton RDB_HintergrundWeiss;
		private System.Windows.Forms.RadioButton RDB_HintergrundSchwarz;
		private System.Windows.Forms.CheckBox CHK_Bereinigen_bestaetigen;
		private System.Windows.Forms.CheckBox CHK_NullLinien;
		private System.Windows.Forms.CheckBox CHK_Bereinigen_automatisch;
		private System.Windows.Forms.CheckBox CHK_Bereinigen_Null_Loeschen;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox CHK_StartHinweis;
		private System.Windows.Forms.CheckBox CHK_ToolTips;
		private System.Windows.Forms.CheckBox CHK_MinBenutzen;
		private OBMENO_Controls.CustomButton BTN_Mail;
		private OBMENO_Controls.CustomButton BTN_Log;
	}
}
