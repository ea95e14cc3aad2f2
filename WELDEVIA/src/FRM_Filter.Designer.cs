using OBMENO_Controls;

namespace WELDEVIA
{
    partial class FRM_Filter
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generiert

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Filter));
            LBL_Kopf = new System.Windows.Forms.Label();
            PNL_Attribute = new System.Windows.Forms.Panel();
            PNL_String = new System.Windows.Forms.Panel();
            LBL_Text_ersetztedurch = new System.Windows.Forms.Label();
            textBox9 = new System.Windows.Forms.TextBox();
            textBox10 = new System.Windows.Forms.TextBox();
            LBL_Text_ersetzte = new System.Windows.Forms.Label();
            LBL_Filter_Text1 = new System.Windows.Forms.Label();
            LBL_TXT_Ende = new System.Windows.Forms.Label();
            LBL_TXT_Enthaelt = new System.Windows.Forms.Label();
            LBL_TXT_Anfang = new System.Windows.Forms.Label();
            textBox3 = new System.Windows.Forms.TextBox();
            textBox2 = new System.Windows.Forms.TextBox();
            textBox1 = new System.Windows.Forms.TextBox();
            PNL_Bool = new System.Windows.Forms.Panel();
            LBL_Filter_Bool = new System.Windows.Forms.Label();
            RDB_Nein = new System.Windows.Forms.RadioButton();
            RDB_Ja = new System.Windows.Forms.RadioButton();
            PNL_Zahl = new System.Windows.Forms.Panel();
            LBL_Zahl_ersetztedurch = new System.Windows.Forms.Label();
            textBox7 = new System.Windows.Forms.TextBox();
            textBox8 = new System.Windows.Forms.TextBox();
            LBL_Zahl_ersetzen = new System.Windows.Forms.Label();
            LBL_Filter_Zahl = new System.Windows.Forms.Label();
            LBL_Kleiner = new System.Windows.Forms.Label();
            LBL_Gleich = new System.Windows.Forms.Label();
            LBL_Groesser = new System.Windows.Forms.Label();
            textBox4 = new System.Windows.Forms.TextBox();
            textBox5 = new System.Windows.Forms.TextBox();
            textBox6 = new System.Windows.Forms.TextBox();
            PNL_Datum = new System.Windows.Forms.Panel();
            BTN_Calendar_1 = new CustomButton();
            LBL_Filter_Datum = new System.Windows.Forms.Label();
            DTP_Kleiner = new System.Windows.Forms.DateTimePicker();
            DTP_Gleich = new System.Windows.Forms.DateTimePicker();
            DTP_Groesser = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            BTN_Calendar_3 = new CustomButton();
            BTN_Calendar_2 = new CustomButton();
            LBL_FelderText = new System.Windows.Forms.Label();
            LBL_Filtereinstellungen = new System.Windows.Forms.Label();
            PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            PNL_String.SuspendLayout();
            PNL_Bool.SuspendLayout();
            PNL_Zahl.SuspendLayout();
            PNL_Datum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PIC_OBMENO_Logo).BeginInit();
            SuspendLayout();
            // 
            // LBL_Kopf
            // 
            LBL_Kopf.BackColor = System.Drawing.Color.Black;
            LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Kopf.ForeColor = System.Drawing.Color.White;
            LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            LBL_Kopf.Name = "LBL_Kopf";
            LBL_Kopf.Size = new System.Drawing.Size(757, 50);
            LBL_Kopf.TabIndex = 154;
            LBL_Kopf.Text = "Filter";
            LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PNL_Attribute
            // 
            PNL_Attribute.Location = new System.Drawing.Point(26, 98);
            PNL_Attribute.Name = "PNL_Attribute";
            PNL_Attribute.Size = new System.Drawing.Size(157, 427);
            PNL_Attribute.TabIndex = 156;
            // 
            // PNL_String
            // 
            PNL_String.Controls.Add(LBL_Text_ersetztedurch);
            PNL_String.Controls.Add(textBox9);
            PNL_String.Controls.Add(textBox10);
            PNL_String.Controls.Add(LBL_Text_ersetzte);
            PNL_String.Controls.Add(LBL_Filter_Text1);
            PNL_String.Controls.Add(LBL_TXT_Ende);
            PNL_String.Controls.Add(LBL_TXT_Enthaelt);
            PNL_String.Controls.Add(LBL_TXT_Anfang);
            PNL_String.Controls.Add(textBox3);
            PNL_String.Controls.Add(textBox2);
            PNL_String.Controls.Add(textBox1);
            PNL_String.Location = new System.Drawing.Point(340, 100);
            PNL_String.Name = "PNL_String";
            PNL_String.Size = new System.Drawing.Size(390, 430);
            PNL_String.TabIndex = 157;
            PNL_String.Visible = false;
            // 
            // LBL_Text_ersetztedurch
            // 
            LBL_Text_ersetztedurch.AutoSize = true;
            LBL_Text_ersetztedurch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Text_ersetztedurch.Location = new System.Drawing.Point(116, 294);
            LBL_Text_ersetztedurch.Name = "LBL_Text_ersetztedurch";
            LBL_Text_ersetztedurch.Size = new System.Drawing.Size(59, 24);
            LBL_Text_ersetztedurch.TabIndex = 171;
            LBL_Text_ersetztedurch.Text = "durch";
            // 
            // textBox9
            // 
            textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox9.Location = new System.Drawing.Point(120, 321);
            textBox9.Name = "textBox9";
            textBox9.Size = new System.Drawing.Size(221, 29);
            textBox9.TabIndex = 170;
            // 
            // textBox10
            // 
            textBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox10.Location = new System.Drawing.Point(120, 248);
            textBox10.Name = "textBox10";
            textBox10.Size = new System.Drawing.Size(221, 29);
            textBox10.TabIndex = 169;
            // 
            // LBL_Text_ersetzte
            // 
            LBL_Text_ersetzte.AutoSize = true;
            LBL_Text_ersetzte.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Text_ersetzte.Location = new System.Drawing.Point(116, 221);
            LBL_Text_ersetzte.Name = "LBL_Text_ersetzte";
            LBL_Text_ersetzte.Size = new System.Drawing.Size(71, 24);
            LBL_Text_ersetzte.TabIndex = 168;
            LBL_Text_ersetzte.Text = "ersetze";
            // 
            // LBL_Filter_Text1
            // 
            LBL_Filter_Text1.AutoSize = true;
            LBL_Filter_Text1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Filter_Text1.Location = new System.Drawing.Point(116, 11);
            LBL_Filter_Text1.Name = "LBL_Filter_Text1";
            LBL_Filter_Text1.Size = new System.Drawing.Size(47, 24);
            LBL_Filter_Text1.TabIndex = 164;
            LBL_Filter_Text1.Text = "Text";
            // 
            // LBL_TXT_Ende
            // 
            LBL_TXT_Ende.AutoSize = true;
            LBL_TXT_Ende.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_TXT_Ende.Location = new System.Drawing.Point(24, 153);
            LBL_TXT_Ende.Name = "LBL_TXT_Ende";
            LBL_TXT_Ende.Size = new System.Drawing.Size(56, 24);
            LBL_TXT_Ende.TabIndex = 5;
            LBL_TXT_Ende.Text = "Ende";
            // 
            // LBL_TXT_Enthaelt
            // 
            LBL_TXT_Enthaelt.AutoSize = true;
            LBL_TXT_Enthaelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_TXT_Enthaelt.Location = new System.Drawing.Point(24, 103);
            LBL_TXT_Enthaelt.Name = "LBL_TXT_Enthaelt";
            LBL_TXT_Enthaelt.Size = new System.Drawing.Size(67, 24);
            LBL_TXT_Enthaelt.TabIndex = 4;
            LBL_TXT_Enthaelt.Text = "Enthält";
            // 
            // LBL_TXT_Anfang
            // 
            LBL_TXT_Anfang.AutoSize = true;
            LBL_TXT_Anfang.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_TXT_Anfang.Location = new System.Drawing.Point(24, 53);
            LBL_TXT_Anfang.Name = "LBL_TXT_Anfang";
            LBL_TXT_Anfang.Size = new System.Drawing.Size(70, 24);
            LBL_TXT_Anfang.TabIndex = 3;
            LBL_TXT_Anfang.Text = "Anfang";
            // 
            // textBox3
            // 
            textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox3.Location = new System.Drawing.Point(120, 150);
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(221, 29);
            textBox3.TabIndex = 2;
            // 
            // textBox2
            // 
            textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox2.Location = new System.Drawing.Point(120, 100);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(221, 29);
            textBox2.TabIndex = 1;
            // 
            // textBox1
            // 
            textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox1.Location = new System.Drawing.Point(120, 50);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(221, 29);
            textBox1.TabIndex = 0;
            // 
            // PNL_Bool
            // 
            PNL_Bool.Controls.Add(LBL_Filter_Bool);
            PNL_Bool.Controls.Add(RDB_Nein);
            PNL_Bool.Controls.Add(RDB_Ja);
            PNL_Bool.Location = new System.Drawing.Point(340, 100);
            PNL_Bool.Name = "PNL_Bool";
            PNL_Bool.Size = new System.Drawing.Size(390, 430);
            PNL_Bool.TabIndex = 158;
            PNL_Bool.Visible = false;
            // 
            // LBL_Filter_Bool
            // 
            LBL_Filter_Bool.AutoSize = true;
            LBL_Filter_Bool.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Filter_Bool.Location = new System.Drawing.Point(103, 11);
            LBL_Filter_Bool.Name = "LBL_Filter_Bool";
            LBL_Filter_Bool.Size = new System.Drawing.Size(84, 24);
            LBL_Filter_Bool.TabIndex = 164;
            LBL_Filter_Bool.Text = "Ja / Nein";
            // 
            // RDB_Nein
            // 
            RDB_Nein.AutoSize = true;
            RDB_Nein.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            RDB_Nein.Location = new System.Drawing.Point(104, 214);
            RDB_Nein.Name = "RDB_Nein";
            RDB_Nein.Size = new System.Drawing.Size(68, 28);
            RDB_Nein.TabIndex = 1;
            RDB_Nein.TabStop = true;
            RDB_Nein.Text = "Nein";
            RDB_Nein.UseVisualStyleBackColor = true;
            // 
            // RDB_Ja
            // 
            RDB_Ja.AutoSize = true;
            RDB_Ja.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            RDB_Ja.Location = new System.Drawing.Point(107, 108);
            RDB_Ja.Name = "RDB_Ja";
            RDB_Ja.Size = new System.Drawing.Size(47, 28);
            RDB_Ja.TabIndex = 0;
            RDB_Ja.TabStop = true;
            RDB_Ja.Text = "Ja";
            RDB_Ja.UseVisualStyleBackColor = true;
            // 
            // PNL_Zahl
            // 
            PNL_Zahl.Controls.Add(LBL_Zahl_ersetztedurch);
            PNL_Zahl.Controls.Add(textBox7);
            PNL_Zahl.Controls.Add(textBox8);
            PNL_Zahl.Controls.Add(LBL_Zahl_ersetzen);
            PNL_Zahl.Controls.Add(LBL_Filter_Zahl);
            PNL_Zahl.Controls.Add(LBL_Kleiner);
            PNL_Zahl.Controls.Add(LBL_Gleich);
            PNL_Zahl.Controls.Add(LBL_Groesser);
            PNL_Zahl.Controls.Add(textBox4);
            PNL_Zahl.Controls.Add(textBox5);
            PNL_Zahl.Controls.Add(textBox6);
            PNL_Zahl.Location = new System.Drawing.Point(340, 100);
            PNL_Zahl.Name = "PNL_Zahl";
            PNL_Zahl.Size = new System.Drawing.Size(390, 430);
            PNL_Zahl.TabIndex = 159;
            PNL_Zahl.Visible = false;
            // 
            // LBL_Zahl_ersetztedurch
            // 
            LBL_Zahl_ersetztedurch.AutoSize = true;
            LBL_Zahl_ersetztedurch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Zahl_ersetztedurch.Location = new System.Drawing.Point(112, 318);
            LBL_Zahl_ersetztedurch.Name = "LBL_Zahl_ersetztedurch";
            LBL_Zahl_ersetztedurch.Size = new System.Drawing.Size(59, 24);
            LBL_Zahl_ersetztedurch.TabIndex = 167;
            LBL_Zahl_ersetztedurch.Text = "durch";
            // 
            // textBox7
            // 
            textBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox7.Location = new System.Drawing.Point(116, 345);
            textBox7.Name = "textBox7";
            textBox7.Size = new System.Drawing.Size(255, 29);
            textBox7.TabIndex = 166;
            // 
            // textBox8
            // 
            textBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox8.Location = new System.Drawing.Point(116, 272);
            textBox8.Name = "textBox8";
            textBox8.Size = new System.Drawing.Size(255, 29);
            textBox8.TabIndex = 165;
            // 
            // LBL_Zahl_ersetzen
            // 
            LBL_Zahl_ersetzen.AutoSize = true;
            LBL_Zahl_ersetzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Zahl_ersetzen.Location = new System.Drawing.Point(112, 245);
            LBL_Zahl_ersetzen.Name = "LBL_Zahl_ersetzen";
            LBL_Zahl_ersetzen.Size = new System.Drawing.Size(71, 24);
            LBL_Zahl_ersetzen.TabIndex = 164;
            LBL_Zahl_ersetzen.Text = "ersetze";
            // 
            // LBL_Filter_Zahl
            // 
            LBL_Filter_Zahl.AutoSize = true;
            LBL_Filter_Zahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Filter_Zahl.Location = new System.Drawing.Point(112, 11);
            LBL_Filter_Zahl.Name = "LBL_Filter_Zahl";
            LBL_Filter_Zahl.Size = new System.Drawing.Size(69, 24);
            LBL_Filter_Zahl.TabIndex = 163;
            LBL_Filter_Zahl.Text = "Zahlen";
            // 
            // LBL_Kleiner
            // 
            LBL_Kleiner.AutoSize = true;
            LBL_Kleiner.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Kleiner.Location = new System.Drawing.Point(20, 153);
            LBL_Kleiner.Name = "LBL_Kleiner";
            LBL_Kleiner.Size = new System.Drawing.Size(21, 24);
            LBL_Kleiner.TabIndex = 11;
            LBL_Kleiner.Text = "<";
            // 
            // LBL_Gleich
            // 
            LBL_Gleich.AutoSize = true;
            LBL_Gleich.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Gleich.Location = new System.Drawing.Point(20, 103);
            LBL_Gleich.Name = "LBL_Gleich";
            LBL_Gleich.Size = new System.Drawing.Size(21, 24);
            LBL_Gleich.TabIndex = 10;
            LBL_Gleich.Text = "=";
            // 
            // LBL_Groesser
            // 
            LBL_Groesser.AutoSize = true;
            LBL_Groesser.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Groesser.Location = new System.Drawing.Point(20, 53);
            LBL_Groesser.Name = "LBL_Groesser";
            LBL_Groesser.Size = new System.Drawing.Size(21, 24);
            LBL_Groesser.TabIndex = 9;
            LBL_Groesser.Text = ">";
            // 
            // textBox4
            // 
            textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox4.Location = new System.Drawing.Point(116, 150);
            textBox4.Name = "textBox4";
            textBox4.Size = new System.Drawing.Size(255, 29);
            textBox4.TabIndex = 8;
            // 
            // textBox5
            // 
            textBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox5.Location = new System.Drawing.Point(116, 100);
            textBox5.Name = "textBox5";
            textBox5.Size = new System.Drawing.Size(255, 29);
            textBox5.TabIndex = 7;
            // 
            // textBox6
            // 
            textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox6.Location = new System.Drawing.Point(116, 50);
            textBox6.Name = "textBox6";
            textBox6.Size = new System.Drawing.Size(255, 29);
            textBox6.TabIndex = 6;
            // 
            // PNL_Datum
            // 
            PNL_Datum.Controls.Add(BTN_Calendar_2);
            PNL_Datum.Controls.Add(BTN_Calendar_3);
            PNL_Datum.Controls.Add(BTN_Calendar_1);
            PNL_Datum.Controls.Add(LBL_Filter_Datum);
            PNL_Datum.Controls.Add(DTP_Kleiner);
            PNL_Datum.Controls.Add(DTP_Gleich);
            PNL_Datum.Controls.Add(DTP_Groesser);
            PNL_Datum.Controls.Add(label1);
            PNL_Datum.Controls.Add(label2);
            PNL_Datum.Controls.Add(label3);
            PNL_Datum.Location = new System.Drawing.Point(340, 100);
            PNL_Datum.Name = "PNL_Datum";
            PNL_Datum.Size = new System.Drawing.Size(390, 430);
            PNL_Datum.TabIndex = 160;
            PNL_Datum.Visible = false;
            // 
            // BTN_Calendar_1
            // 
            BTN_Calendar_1.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            BTN_Calendar_1.ActiveBackgroundImage = null;
            BTN_Calendar_1.ActiveImageIndex = -1;
            BTN_Calendar_1.ActiveText = "";
            BTN_Calendar_1.BackgroundImage = (System.Drawing.Image)resources.GetObject("BTN_Calendar_1.BackgroundImage");
            BTN_Calendar_1.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            BTN_Calendar_1.BorderColor = System.Drawing.Color.Black;
            BTN_Calendar_1.CornerRadius = 10;
            BTN_Calendar_1.DisabledBackColor = System.Drawing.Color.LightGray;
            BTN_Calendar_1.DisabledTextColor = System.Drawing.Color.White;
            BTN_Calendar_1.DisableImage = true;
            BTN_Calendar_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTN_Calendar_1.Location = new System.Drawing.Point(303, 50);
            BTN_Calendar_1.MarkerColor = System.Drawing.Color.Red;
            BTN_Calendar_1.Name = "BTN_Calendar_1";
            BTN_Calendar_1.RoundCorners = Corners.BottomLeft | Corners.BottomRight | Corners.TopLeft | Corners.TopRight;
            BTN_Calendar_1.Size = new System.Drawing.Size(38, 38);
            BTN_Calendar_1.TabIndex = 173;
            BTN_Calendar_1.Translate = false;
            BTN_Calendar_1.UseVisualStyleBackColor = true;
            BTN_Calendar_1.Click += BTN_Calendar_Alle_Click;
            // 
            // LBL_Filter_Datum
            // 
            LBL_Filter_Datum.AutoSize = true;
            LBL_Filter_Datum.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Filter_Datum.Location = new System.Drawing.Point(63, 11);
            LBL_Filter_Datum.Name = "LBL_Filter_Datum";
            LBL_Filter_Datum.Size = new System.Drawing.Size(137, 24);
            LBL_Filter_Datum.TabIndex = 164;
            LBL_Filter_Datum.Text = "Datum / Uhrzeit";
            // 
            // DTP_Kleiner
            // 
            DTP_Kleiner.CustomFormat = "dd:MM:yyyy HH:mm";
            DTP_Kleiner.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DTP_Kleiner.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DTP_Kleiner.Location = new System.Drawing.Point(67, 150);
            DTP_Kleiner.Name = "DTP_Kleiner";
            DTP_Kleiner.Size = new System.Drawing.Size(274, 38);
            DTP_Kleiner.TabIndex = 14;
            // 
            // DTP_Gleich
            // 
            DTP_Gleich.CustomFormat = "dd:MM:yyyy HH:mm";
            DTP_Gleich.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DTP_Gleich.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DTP_Gleich.Location = new System.Drawing.Point(67, 100);
            DTP_Gleich.Name = "DTP_Gleich";
            DTP_Gleich.Size = new System.Drawing.Size(274, 38);
            DTP_Gleich.TabIndex = 13;
            // 
            // DTP_Groesser
            // 
            DTP_Groesser.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DTP_Groesser.CustomFormat = "dd:MM:yyyy HH:mm";
            DTP_Groesser.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DTP_Groesser.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DTP_Groesser.Location = new System.Drawing.Point(67, 50);
            DTP_Groesser.Name = "DTP_Groesser";
            DTP_Groesser.Size = new System.Drawing.Size(274, 38);
            DTP_Groesser.TabIndex = 12;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(20, 163);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(21, 24);
            label1.TabIndex = 11;
            label1.Text = "<";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(20, 110);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(21, 24);
            label2.TabIndex = 10;
            label2.Text = "=";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(20, 63);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(21, 24);
            label3.TabIndex = 9;
            label3.Text = ">";
            // 
            // BTN_Calendar_3
            // 
            BTN_Calendar_3.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            BTN_Calendar_3.ActiveBackgroundImage = null;
            BTN_Calendar_3.ActiveImageIndex = -1;
            BTN_Calendar_3.ActiveText = "";
            BTN_Calendar_3.BackgroundImage = Properties.Resources.calendar;
            BTN_Calendar_3.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            BTN_Calendar_3.BorderColor = System.Drawing.Color.Black;
            BTN_Calendar_3.CornerRadius = 10;
            BTN_Calendar_3.DisabledBackColor = System.Drawing.Color.LightGray;
            BTN_Calendar_3.DisabledTextColor = System.Drawing.Color.White;
            BTN_Calendar_3.DisableImage = true;
            BTN_Calendar_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTN_Calendar_3.Location = new System.Drawing.Point(303, 150);
            BTN_Calendar_3.MarkerColor = System.Drawing.Color.Red;
            BTN_Calendar_3.Name = "BTN_Calendar_3";
            BTN_Calendar_3.RoundCorners = Corners.BottomLeft | Corners.BottomRight | Corners.TopLeft | Corners.TopRight;
            BTN_Calendar_3.Size = new System.Drawing.Size(38, 38);
            BTN_Calendar_3.TabIndex = 174;
            BTN_Calendar_3.Translate = false;
            BTN_Calendar_3.UseVisualStyleBackColor = true;
            BTN_Calendar_3.Click += button1_Click;
            // 
            // BTN_Calendar_2
            // 
            BTN_Calendar_2.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            BTN_Calendar_2.ActiveBackgroundImage = null;
            BTN_Calendar_2.ActiveImageIndex = -1;
            BTN_Calendar_2.ActiveText = "";
            BTN_Calendar_2.BackgroundImage = (System.Drawing.Image)resources.GetObject("BTN_Calendar_2.BackgroundImage");
            BTN_Calendar_2.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            BTN_Calendar_2.BorderColor = System.Drawing.Color.Black;
            BTN_Calendar_2.CornerRadius = 10;
            BTN_Calendar_2.DisabledBackColor = System.Drawing.Color.LightGray;
            BTN_Calendar_2.DisabledTextColor = System.Drawing.Color.White;
            BTN_Calendar_2.DisableImage = true;
            BTN_Calendar_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTN_Calendar_2.Location = new System.Drawing.Point(303, 100);
            BTN_Calendar_2.MarkerColor = System.Drawing.Color.Red;
            BTN_Calendar_2.Name = "BTN_Calendar_2";
            BTN_Calendar_2.RoundCorners = Corners.BottomLeft | Corners.BottomRight | Corners.TopLeft | Corners.TopRight;
            BTN_Calendar_2.Size = new System.Drawing.Size(38, 38);
            BTN_Calendar_2.TabIndex = 175;
            BTN_Calendar_2.Translate = false;
            BTN_Calendar_2.UseVisualStyleBackColor = true;
            BTN_Calendar_2.Click += button1_Click;
            // 
            // LBL_FelderText
            // 
            LBL_FelderText.AutoSize = true;
            LBL_FelderText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_FelderText.Location = new System.Drawing.Point(22, 65);
            LBL_FelderText.Name = "LBL_FelderText";
            LBL_FelderText.Size = new System.Drawing.Size(65, 24);
            LBL_FelderText.TabIndex = 161;
            LBL_FelderText.Text = "Felder";
            // 
            // LBL_Filtereinstellungen
            // 
            LBL_Filtereinstellungen.AutoSize = true;
            LBL_Filtereinstellungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBL_Filtereinstellungen.Location = new System.Drawing.Point(336, 65);
            LBL_Filtereinstellungen.Name = "LBL_Filtereinstellungen";
            LBL_Filtereinstellungen.Size = new System.Drawing.Size(164, 24);
            LBL_Filtereinstellungen.TabIndex = 162;
            LBL_Filtereinstellungen.Text = "Filtereinstellungen";
            // 
            // PIC_OBMENO_Logo
            // 
            PIC_OBMENO_Logo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            PIC_OBMENO_Logo.BackgroundImage = (System.Drawing.Image)resources.GetObject("PIC_OBMENO_Logo.BackgroundImage");
            PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            PIC_OBMENO_Logo.Location = new System.Drawing.Point(695, 0);
            PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            PIC_OBMENO_Logo.TabIndex = 155;
            PIC_OBMENO_Logo.TabStop = false;
            PIC_OBMENO_Logo.Visible = false;
            // 
            // FRM_Filter
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(757, 606);
            ControlBox = false;
            Controls.Add(LBL_Filtereinstellungen);
            Controls.Add(LBL_FelderText);
            Controls.Add(PNL_Attribute);
            Controls.Add(PIC_OBMENO_Logo);
            Controls.Add(LBL_Kopf);
            Controls.Add(PNL_Zahl);
            Controls.Add(PNL_Bool);
            Controls.Add(PNL_String);
            Controls.Add(PNL_Datum);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Name = "FRM_Filter";
            ShowIcon = false;
            TopMost = true;
            Load += FRM_Filter_Load;
            PNL_String.ResumeLayout(false);
            PNL_String.PerformLayout();
            PNL_Bool.ResumeLayout(false);
            PNL_Bool.PerformLayout();
            PNL_Zahl.ResumeLayout(false);
            PNL_Zahl.PerformLayout();
            PNL_Datum.ResumeLayout(false);
            PNL_Datum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PIC_OBMENO_Logo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        protected internal System.Windows.Forms.PictureBox PIC_OBMENO_Logo;
        protected internal System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Panel PNL_Attribute;
        private System.Windows.Forms.Panel PNL_String;
        private System.Windows.Forms.Label LBL_TXT_Ende;
        private System.Windows.Forms.Label LBL_TXT_Enthaelt;
        private System.Windows.Forms.Label LBL_TXT_Anfang;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel PNL_Bool;
        private System.Windows.Forms.RadioButton RDB_Nein;
        private System.Windows.Forms.RadioButton RDB_Ja;
        private System.Windows.Forms.Panel PNL_Zahl;
        private System.Windows.Forms.Label LBL_Kleiner;
        private System.Windows.Forms.Label LBL_Gleich;
        private System.Windows.Forms.Label LBL_Groesser;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Panel PNL_Datum;
        private System.Windows.Forms.DateTimePicker DTP_Kleiner;
        private System.Windows.Forms.DateTimePicker DTP_Gleich;
        private System.Windows.Forms.DateTimePicker DTP_Groesser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LBL_Text_ersetztedurch;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label LBL_Text_ersetzte;
        private System.Windows.Forms.Label LBL_Filter_Text1;
        private System.Windows.Forms.Label LBL_Filter_Bool;
        private System.Windows.Forms.Label LBL_Zahl_ersetztedurch;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label LBL_Zahl_ersetzen;
        private System.Windows.Forms.Label LBL_Filter_Zahl;
        private System.Windows.Forms.Label LBL_Filter_Datum;
        private System.Windows.Forms.Label LBL_FelderText;
        private System.Windows.Forms.Label LBL_Filtereinstellungen;
        private CustomButton BTN_Calendar_3;
        private CustomButton BTN_Calendar_1;
        private CustomButton BTN_Calendar_2;
    }
}
