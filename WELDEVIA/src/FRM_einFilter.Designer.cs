namespace WELDEVIA
{
    partial class FRM_einFilter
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_einFilter));
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.CBO_1 = new System.Windows.Forms.ComboBox();
            this.LBL_Inhalt = new System.Windows.Forms.Label();
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.LBL_Suche = new System.Windows.Forms.Label();
            this.LBL_Ersetzen = new System.Windows.Forms.Label();
            this.LBL_TXT_ersetzedurch = new System.Windows.Forms.Label();
            this.TXT_String_durch = new System.Windows.Forms.TextBox();
            this.TXT_String_ersetze = new System.Windows.Forms.TextBox();
            this.LBL_TXT_ersetze = new System.Windows.Forms.Label();
            this.PNL_Datum = new System.Windows.Forms.Panel();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.BTN_Calendar_3 = new OBMENO_Controls.CustomButton();
            this.BTN_Calendar_1 = new OBMENO_Controls.CustomButton();
            this.DTP_Kleiner = new System.Windows.Forms.DateTimePicker();
            this.DTP_Groesser = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PNL_Zahl = new System.Windows.Forms.Panel();
            this.LBL_Kleiner = new System.Windows.Forms.Label();
            this.LBL_Groesser = new System.Windows.Forms.Label();
            this.TXT_Zahl_groesser = new System.Windows.Forms.TextBox();
            this.TXT_Zahl_kleiner = new System.Windows.Forms.TextBox();
            this.PNL_Ersetzen = new System.Windows.Forms.Panel();
            this.PNL_String = new System.Windows.Forms.Panel();
            this.LBL_TXT_Ende = new System.Windows.Forms.Label();
            this.LBL_TXT_Enthaelt = new System.Windows.Forms.Label();
            this.LBL_TXT_Anfang = new System.Windows.Forms.Label();
            this.TXT_String_Ende = new System.Windows.Forms.TextBox();
            this.TXT_String_Enthaelt = new System.Windows.Forms.TextBox();
            this.TXT_String_Anfang = new System.Windows.Forms.TextBox();
            this.BTN_FilterApply = new OBMENO_Controls.CustomButton();
            this.BTN_FilterDelete = new OBMENO_Controls.CustomButton();
            this.BTN_Cancel = new OBMENO_Controls.CustomButton();
            this.PNL_Filter = new System.Windows.Forms.Panel();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
            this.PNL_Datum.SuspendLayout();
            this.PNL_Zahl.SuspendLayout();
            this.PNL_Ersetzen.SuspendLayout();
            this.PNL_String.SuspendLayout();
            this.PNL_Filter.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(568, 50);
            this.LBL_Kopf.TabIndex = 154;
            this.LBL_Kopf.Text = "Filter";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // CBO_1
            // 
            this.CBO_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.CBO_1.BackColor = System.Drawing.SystemColors.Control;
            this.CBO_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBO_1.DropDownWidth = 50;
            this.CBO_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBO_1.FormattingEnabled = true;
            this.CBO_1.IntegralHeight = false;
            this.CBO_1.Location = new System.Drawing.Point(224, 55);
            this.CBO_1.MaxDropDownItems = 10;
            this.CBO_1.Name = "CBO_1";
            this.CBO_1.Size = new System.Drawing.Size(241, 45);
            this.CBO_1.Sorted = true;
            this.CBO_1.TabIndex = 156;
            this.CBO_1.DropDown += new System.EventHandler(this.CBO_1_DropDown);
            this.CBO_1.SelectedIndexChanged += new System.EventHandler(this.CBO_1_SelectedIndexChanged);
            // 
            // LBL_Inhalt
            // 
            this.LBL_Inhalt.AutoSize = true;
            this.LBL_Inhalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Inhalt.Location = new System.Drawing.Point(27, 68);
            this.LBL_Inhalt.Name = "LBL_Inhalt";
            this.LBL_Inhalt.Size = new System.Drawing.Size(54, 24);
            this.LBL_Inhalt.TabIndex = 157;
            this.LBL_Inhalt.Text = "Inhalt";
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
            this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(506, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 155;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // LBL_Suche
            // 
            this.LBL_Suche.AutoSize = true;
            this.LBL_Suche.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Suche.Location = new System.Drawing.Point(24, 30);
            this.LBL_Suche.Name = "LBL_Suche";
            this.LBL_Suche.Size = new System.Drawing.Size(76, 24);
            this.LBL_Suche.TabIndex = 161;
            this.LBL_Suche.Text = "Suchen";
            // 
            // LBL_Ersetzen
            // 
            this.LBL_Ersetzen.AutoSize = true;
            this.LBL_Ersetzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Ersetzen.Location = new System.Drawing.Point(15, 8);
            this.LBL_Ersetzen.Name = "LBL_Ersetzen";
            this.LBL_Ersetzen.Size = new System.Drawing.Size(84, 24);
            this.LBL_Ersetzen.TabIndex = 162;
            this.LBL_Ersetzen.Text = "Ersetzen";
            // 
            // LBL_TXT_ersetzedurch
            // 
            this.LBL_TXT_ersetzedurch.AutoSize = true;
            this.LBL_TXT_ersetzedurch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TXT_ersetzedurch.Location = new System.Drawing.Point(216, 55);
            this.LBL_TXT_ersetzedurch.Name = "LBL_TXT_ersetzedurch";
            this.LBL_TXT_ersetzedurch.Size = new System.Drawing.Size(59, 24);
            this.LBL_TXT_ersetzedurch.TabIndex = 175;
            this.LBL_TXT_ersetzedurch.Text = "durch";
            // 
            // TXT_String_durch
            // 
            this.TXT_String_durch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_String_durch.Location = new System.Drawing.Point(314, 52);
            this.TXT_String_durch.Name = "TXT_String_durch";
            this.TXT_String_durch.Size = new System.Drawing.Size(221, 29);
            this.TXT_String_durch.TabIndex = 174;
            // 
            // TXT_String_ersetze
            // 
            this.TXT_String_ersetze.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_String_ersetze.Location = new System.Drawing.Point(314, 6);
            this.TXT_String_ersetze.Name = "TXT_String_ersetze";
            this.TXT_String_ersetze.Size = new System.Drawing.Size(221, 29);
            this.TXT_String_ersetze.TabIndex = 173;
            // 
            // LBL_TXT_ersetze
            // 
            this.LBL_TXT_ersetze.AutoSize = true;
            this.LBL_TXT_ersetze.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TXT_ersetze.Location = new System.Drawing.Point(216, 9);
            this.LBL_TXT_ersetze.Name = "LBL_TXT_ersetze";
            this.LBL_TXT_ersetze.Size = new System.Drawing.Size(71, 24);
            this.LBL_TXT_ersetze.TabIndex = 172;
            this.LBL_TXT_ersetze.Text = "ersetze";
            // 
            // PNL_Datum
            // 
            this.PNL_Datum.Controls.Add(this.dateTimePicker2);
            this.PNL_Datum.Controls.Add(this.dateTimePicker1);
            this.PNL_Datum.Controls.Add(this.BTN_Calendar_3);
            this.PNL_Datum.Controls.Add(this.BTN_Calendar_1);
            this.PNL_Datum.Controls.Add(this.DTP_Kleiner);
            this.PNL_Datum.Controls.Add(this.DTP_Groesser);
            this.PNL_Datum.Controls.Add(this.label1);
            this.PNL_Datum.Controls.Add(this.label3);
            this.PNL_Datum.Location = new System.Drawing.Point(221, 17);
            this.PNL_Datum.Name = "PNL_Datum";
            this.PNL_Datum.Size = new System.Drawing.Size(326, 145);
            this.PNL_Datum.TabIndex = 177;
            this.PNL_Datum.Visible = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.CustomFormat = "dd:MM:yyyy HH:mm";
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker2.Location = new System.Drawing.Point(154, 44);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(91, 21);
            this.dateTimePicker2.TabIndex = 176;
            this.dateTimePicker2.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.CustomFormat = "dd:MM:yyyy HH:mm";
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker1.Location = new System.Drawing.Point(47, 44);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(91, 21);
            this.dateTimePicker1.TabIndex = 175;
            this.dateTimePicker1.Visible = false;
            // 
            // BTN_Calendar_3
            // 
            this.BTN_Calendar_3.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Calendar_3.ActiveBackgroundImage = null;
            this.BTN_Calendar_3.ActiveImageIndex = -1;
            this.BTN_Calendar_3.ActiveText = "";
            this.BTN_Calendar_3.BackgroundImage = global::WELDEVIA.Properties.Resources.calendar;
            this.BTN_Calendar_3.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Calendar_3.BorderColor = System.Drawing.Color.Black;
            this.BTN_Calendar_3.CornerRadius = ((byte)(10));
            this.BTN_Calendar_3.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Calendar_3.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Calendar_3.DisableImage = true;
            this.BTN_Calendar_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Calendar_3.Location = new System.Drawing.Point(283, 98);
            this.BTN_Calendar_3.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Calendar_3.Name = "BTN_Calendar_3";
            this.BTN_Calendar_3.RoundCorners = OBMENO_Controls.Corners.BottomLeft|OBMENO_Controls.Corners.BottomRight|OBMENO_Controls.Corners.TopLeft|OBMENO_Controls.Corners.TopRight;
            this.BTN_Calendar_3.Size = new System.Drawing.Size(38, 38);
            this.BTN_Calendar_3.TabIndex = 174;
            this.BTN_Calendar_3.Translate = false;
            this.BTN_Calendar_3.UseVisualStyleBackColor = true;
            // 
            // BTN_Calendar_1
            // 
            this.BTN_Calendar_1.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Calendar_1.ActiveBackgroundImage = null;
            this.BTN_Calendar_1.ActiveImageIndex = -1;
            this.BTN_Calendar_1.ActiveText = "";
            this.BTN_Calendar_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Calendar_1.BackgroundImage")));
            this.BTN_Calendar_1.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Calendar_1.BorderColor = System.Drawing.Color.Black;
            this.BTN_Calendar_1.CornerRadius = ((byte)(10));
            this.BTN_Calendar_1.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Calendar_1.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Calendar_1.DisableImage = true;
            this.BTN_Calendar_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Calendar_1.Location = new System.Drawing.Point(283, 0);
            this.BTN_Calendar_1.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Calendar_1.Name = "BTN_Calendar_1";
            this.BTN_Calendar_1.RoundCorners = OBMENO_Controls.Corners.BottomLeft|OBMENO_Controls.Corners.BottomRight|OBMENO_Controls.Corners.TopLeft|OBMENO_Controls.Corners.TopRight;
            this.BTN_Calendar_1.Size = new System.Drawing.Size(38, 38);
            this.BTN_Calendar_1.TabIndex = 173;
            this.BTN_Calendar_1.Translate = false;
            this.BTN_Calendar_1.UseVisualStyleBackColor = true;
            this.BTN_Calendar_1.Click += new System.EventHandler(this.BTN_Calendar_1_Click);
            // 
            // DTP_Kleiner
            // 
            this.DTP_Kleiner.CustomFormat = "dd:MM:yyyy HH:mm";
            this.DTP_Kleiner.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTP_Kleiner.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_Kleiner.Location = new System.Drawing.Point(47, 100);
            this.DTP_Kleiner.Name = "DTP_Kleiner";
            this.DTP_Kleiner.Size = new System.Drawing.Size(274, 38);
            this.DTP_Kleiner.TabIndex = 14;
            // 
            // DTP_Groesser
            // 
            this.DTP_Groesser.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTP_Groesser.CustomFormat = "dd:MM:yyyy HH:mm";
            this.DTP_Groesser.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTP_Groesser.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_Groesser.Location = new System.Drawing.Point(47, 0);
            this.DTP_Groesser.Name = "DTP_Groesser";
            this.DTP_Groesser.Size = new System.Drawing.Size(274, 38);
            this.DTP_Groesser.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 24);
            this.label1.TabIndex = 11;
            this.label1.Text = "<";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 24);
            this.label3.TabIndex = 9;
            this.label3.Text = ">";
            // 
            // PNL_Zahl
            // 
            this.PNL_Zahl.Controls.Add(this.LBL_Kleiner);
            this.PNL_Zahl.Controls.Add(this.LBL_Groesser);
            this.PNL_Zahl.Controls.Add(this.TXT_Zahl_groesser);
            this.PNL_Zahl.Controls.Add(this.TXT_Zahl_kleiner);
            this.PNL_Zahl.Location = new System.Drawing.Point(221, 17);
            this.PNL_Zahl.Name = "PNL_Zahl";
            this.PNL_Zahl.Size = new System.Drawing.Size(328, 145);
            this.PNL_Zahl.TabIndex = 178;
            this.PNL_Zahl.Visible = false;
            // 
            // LBL_Kleiner
            // 
            this.LBL_Kleiner.AutoSize = true;
            this.LBL_Kleiner.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kleiner.Location = new System.Drawing.Point(43, 103);
            this.LBL_Kleiner.Name = "LBL_Kleiner";
            this.LBL_Kleiner.Size = new System.Drawing.Size(21, 24);
            this.LBL_Kleiner.TabIndex = 11;
            this.LBL_Kleiner.Text = "<";
            // 
            // LBL_Groesser
            // 
            this.LBL_Groesser.AutoSize = true;
            this.LBL_Groesser.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Groesser.Location = new System.Drawing.Point(44, 3);
            this.LBL_Groesser.Name = "LBL_Groesser";
            this.LBL_Groesser.Size = new System.Drawing.Size(21, 24);
            this.LBL_Groesser.TabIndex = 9;
            this.LBL_Groesser.Text = ">";
            // 
            // TXT_Zahl_groesser
            // 
            this.TXT_Zahl_groesser.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_Zahl_groesser.Location = new System.Drawing.Point(102, 100);
            this.TXT_Zahl_groesser.Name = "TXT_Zahl_groesser";
            this.TXT_Zahl_groesser.Size = new System.Drawing.Size(219, 29);
            this.TXT_Zahl_groesser.TabIndex = 8;
            // 
            // TXT_Zahl_kleiner
            // 
            this.TXT_Zahl_kleiner.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_Zahl_kleiner.Location = new System.Drawing.Point(102, 0);
            this.TXT_Zahl_kleiner.Name = "TXT_Zahl_kleiner";
            this.TXT_Zahl_kleiner.Size = new System.Drawing.Size(219, 29);
            this.TXT_Zahl_kleiner.TabIndex = 6;
            // 
            // PNL_Ersetzen
            // 
            this.PNL_Ersetzen.Controls.Add(this.LBL_TXT_ersetzedurch);
            this.PNL_Ersetzen.Controls.Add(this.TXT_String_durch);
            this.PNL_Ersetzen.Controls.Add(this.TXT_String_ersetze);
            this.PNL_Ersetzen.Controls.Add(this.LBL_TXT_ersetze);
            this.PNL_Ersetzen.Controls.Add(this.LBL_Ersetzen);
            this.PNL_Ersetzen.Location = new System.Drawing.Point(9, 168);
            this.PNL_Ersetzen.Name = "PNL_Ersetzen";
            this.PNL_Ersetzen.Size = new System.Drawing.Size(540, 86);
            this.PNL_Ersetzen.TabIndex = 179;
            // 
            // PNL_String
            // 
            this.PNL_String.Controls.Add(this.LBL_TXT_Ende);
            this.PNL_String.Controls.Add(this.LBL_TXT_Enthaelt);
            this.PNL_String.Controls.Add(this.LBL_TXT_Anfang);
            this.PNL_String.Controls.Add(this.TXT_String_Ende);
            this.PNL_String.Controls.Add(this.TXT_String_Enthaelt);
            this.PNL_String.Controls.Add(this.TXT_String_Anfang);
            this.PNL_String.Location = new System.Drawing.Point(221, 17);
            this.PNL_String.Name = "PNL_String";
            this.PNL_String.Size = new System.Drawing.Size(328, 145);
            this.PNL_String.TabIndex = 180;
            this.PNL_String.Visible = false;
            // 
            // LBL_TXT_Ende
            // 
            this.LBL_TXT_Ende.AutoSize = true;
            this.LBL_TXT_Ende.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TXT_Ende.Location = new System.Drawing.Point(6, 103);
            this.LBL_TXT_Ende.Name = "LBL_TXT_Ende";
            this.LBL_TXT_Ende.Size = new System.Drawing.Size(56, 24);
            this.LBL_TXT_Ende.TabIndex = 5;
            this.LBL_TXT_Ende.Text = "Ende";
            // 
            // LBL_TXT_Enthaelt
            // 
            this.LBL_TXT_Enthaelt.AutoSize = true;
            this.LBL_TXT_Enthaelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TXT_Enthaelt.Location = new System.Drawing.Point(6, 53);
            this.LBL_TXT_Enthaelt.Name = "LBL_TXT_Enthaelt";
            this.LBL_TXT_Enthaelt.Size = new System.Drawing.Size(67, 24);
            this.LBL_TXT_Enthaelt.TabIndex = 4;
            this.LBL_TXT_Enthaelt.Text = "Enthält";
            // 
            // LBL_TXT_Anfang
            // 
            this.LBL_TXT_Anfang.AutoSize = true;
            this.LBL_TXT_Anfang.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TXT_Anfang.Location = new System.Drawing.Point(6, 3);
            this.LBL_TXT_Anfang.Name = "LBL_TXT_Anfang";
            this.LBL_TXT_Anfang.Size = new System.Drawing.Size(70, 24);
            this.LBL_TXT_Anfang.TabIndex = 3;
            this.LBL_TXT_Anfang.Text = "Anfang";
            // 
            // TXT_String_Ende
            // 
            this.TXT_String_Ende.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_String_Ende.Location = new System.Drawing.Point(102, 100);
            this.TXT_String_Ende.Name = "TXT_String_Ende";
            this.TXT_String_Ende.Size = new System.Drawing.Size(221, 29);
            this.TXT_String_Ende.TabIndex = 2;
            // 
            // TXT_String_Enthaelt
            // 
            this.TXT_String_Enthaelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_String_Enthaelt.Location = new System.Drawing.Point(102, 50);
            this.TXT_String_Enthaelt.Name = "TXT_String_Enthaelt";
            this.TXT_String_Enthaelt.Size = new System.Drawing.Size(221, 29);
            this.TXT_String_Enthaelt.TabIndex = 1;
            // 
            // TXT_String_Anfang
            // 
            this.TXT_String_Anfang.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_String_Anfang.Location = new System.Drawing.Point(102, 0);
            this.TXT_String_Anfang.Name = "TXT_String_Anfang";
            this.TXT_String_Anfang.Size = new System.Drawing.Size(221, 29);
            this.TXT_String_Anfang.TabIndex = 0;
            // 
            // BTN_FilterApply
            // 
            this.BTN_FilterApply.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_FilterApply.ActiveBackgroundImage = null;
            this.BTN_FilterApply.ActiveImageIndex = -1;
            this.BTN_FilterApply.ActiveText = "";
            this.BTN_FilterApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_FilterApply.BackgroundImage = global::WELDEVIA.Properties.Resources.filter_add;
            this.BTN_FilterApply.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_FilterApply.BorderColor = System.Drawing.Color.Black;
            this.BTN_FilterApply.CornerRadius = ((byte)(20));
            this.BTN_FilterApply.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_FilterApply.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_FilterApply.DisableImage = true;
            this.BTN_FilterApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_FilterApply.ImageIndex = 2;
            this.BTN_FilterApply.IsToggle = true;
            this.BTN_FilterApply.Location = new System.Drawing.Point(426, 434);
            this.BTN_FilterApply.MarkerColor = System.Drawing.Color.Red;
            this.BTN_FilterApply.Name = "BTN_FilterApply";
            this.BTN_FilterApply.RoundCorners = OBMENO_Controls.Corners.BottomLeft|OBMENO_Controls.Corners.BottomRight|OBMENO_Controls.Corners.TopLeft|OBMENO_Controls.Corners.TopRight;
            this.BTN_FilterApply.Size = new System.Drawing.Size(64, 64);
            this.BTN_FilterApply.TabIndex = 160;
            this.BTN_FilterApply.Translate = false;
            this.BTN_FilterApply.UseVisualStyleBackColor = true;
            this.BTN_FilterApply.Visible = false;
            // 
            // BTN_FilterDelete
            // 
            this.BTN_FilterDelete.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_FilterDelete.ActiveBackgroundImage = null;
            this.BTN_FilterDelete.ActiveImageIndex = -1;
            this.BTN_FilterDelete.ActiveText = "";
            this.BTN_FilterDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_FilterDelete.BackgroundImage = global::WELDEVIA.Properties.Resources.filter_delete;
            this.BTN_FilterDelete.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_FilterDelete.BorderColor = System.Drawing.Color.Black;
            this.BTN_FilterDelete.CornerRadius = ((byte)(20));
            this.BTN_FilterDelete.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_FilterDelete.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_FilterDelete.DisableImage = true;
            this.BTN_FilterDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_FilterDelete.ImageIndex = 2;
            this.BTN_FilterDelete.IsToggle = true;
            this.BTN_FilterDelete.Location = new System.Drawing.Point(356, 434);
            this.BTN_FilterDelete.MarkerColor = System.Drawing.Color.Red;
            this.BTN_FilterDelete.Name = "BTN_FilterDelete";
            this.BTN_FilterDelete.RoundCorners = OBMENO_Controls.Corners.BottomLeft|OBMENO_Controls.Corners.BottomRight|OBMENO_Controls.Corners.TopLeft|OBMENO_Controls.Corners.TopRight;
            this.BTN_FilterDelete.Size = new System.Drawing.Size(64, 64);
            this.BTN_FilterDelete.TabIndex = 159;
            this.BTN_FilterDelete.Translate = false;
            this.BTN_FilterDelete.UseVisualStyleBackColor = true;
            this.BTN_FilterDelete.Visible = false;
            this.BTN_FilterDelete.Click += new System.EventHandler(this.BTN_FilterDelete_Click);
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Cancel.ActiveBackgroundImage = null;
            this.BTN_Cancel.ActiveImageIndex = -1;
            this.BTN_Cancel.ActiveText = "";
            this.BTN_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Cancel.BackgroundImage = global::WELDEVIA.Properties.Resources.rueckpfeil;
            this.BTN_Cancel.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Cancel.BorderColor = System.Drawing.Color.Black;
            this.BTN_Cancel.CornerRadius = ((byte)(20));
            this.BTN_Cancel.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Cancel.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Cancel.DisableImage = true;
            this.BTN_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Cancel.ImageIndex = 2;
            this.BTN_Cancel.IsToggle = true;
            this.BTN_Cancel.Location = new System.Drawing.Point(12, 434);
            this.BTN_Cancel.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.RoundCorners = OBMENO_Controls.Corners.BottomLeft|OBMENO_Controls.Corners.BottomRight|OBMENO_Controls.Corners.TopLeft|OBMENO_Controls.Corners.TopRight;
            this.BTN_Cancel.Size = new System.Drawing.Size(64, 64);
            this.BTN_Cancel.TabIndex = 158;
            this.BTN_Cancel.Translate = false;
            this.BTN_Cancel.UseVisualStyleBackColor = true;
            this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // PNL_Filter
            // 
            this.PNL_Filter.Controls.Add(this.PNL_Datum);
            this.PNL_Filter.Controls.Add(this.PNL_Zahl);
            this.PNL_Filter.Controls.Add(this.PNL_Ersetzen);
            this.PNL_Filter.Controls.Add(this.LBL_Suche);
            this.PNL_Filter.Controls.Add(this.PNL_String);
            this.PNL_Filter.Location = new System.Drawing.Point(3, 109);
            this.PNL_Filter.Name = "PNL_Filter";
            this.PNL_Filter.Size = new System.Drawing.Size(556, 297);
            this.PNL_Filter.TabIndex = 181;
            this.PNL_Filter.Visible = false;
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.ActiveBackgroundImage = null;
            this.BTN_OK.ActiveImageIndex = -1;
            this.BTN_OK.ActiveText = "";
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_OK.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
            this.BTN_OK.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = ((byte)(20));
            this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_OK.DisableImage = true;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.ImageIndex = 2;
            this.BTN_OK.IsToggle = true;
            this.BTN_OK.Location = new System.Drawing.Point(496, 434);
            this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.BottomLeft|OBMENO_Controls.Corners.BottomRight|OBMENO_Controls.Corners.TopLeft|OBMENO_Controls.Corners.TopRight;
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.TabIndex = 182;
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // FRM_einFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 510);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.PNL_Filter);
            this.Controls.Add(this.BTN_FilterApply);
            this.Controls.Add(this.BTN_FilterDelete);
            this.Controls.Add(this.BTN_Cancel);
            this.Controls.Add(this.LBL_Inhalt);
            this.Controls.Add(this.CBO_1);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_einFilter";
            this.ShowIcon = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.PNL_Datum.ResumeLayout(false);
            this.PNL_Datum.PerformLayout();
            this.PNL_Zahl.ResumeLayout(false);
            this.PNL_Zahl.PerformLayout();
            this.PNL_Ersetzen.ResumeLayout(false);
            this.PNL_Ersetzen.PerformLayout();
            this.PNL_String.ResumeLayout(false);
            this.PNL_String.PerformLayout();
            this.PNL_Filter.ResumeLayout(false);
            this.PNL_Filter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected internal System.Windows.Forms.PictureBox PIC_OBMENO_Logo;
        protected internal System.Windows.Forms.Label LBL_Kopf;
        protected internal OBMENO_Controls.CustomButton BTN_Cancel;
        protected internal OBMENO_Controls.CustomButton BTN_FilterDelete;
        protected internal OBMENO_Controls.CustomButton BTN_FilterApply;
        protected internal System.Windows.Forms.ComboBox CBO_1;
        protected internal System.Windows.Forms.Label LBL_Inhalt;
        protected internal System.Windows.Forms.Label LBL_Suche;
        protected internal System.Windows.Forms.Label LBL_Ersetzen;
        protected internal System.Windows.Forms.Label LBL_TXT_ersetzedurch;
        protected internal System.Windows.Forms.TextBox TXT_String_durch;
        protected internal System.Windows.Forms.TextBox TXT_String_ersetze;
        protected internal System.Windows.Forms.Label LBL_TXT_ersetze;
        protected internal System.Windows.Forms.Panel PNL_Datum;
        protected internal OBMENO_Controls.CustomButton BTN_Calendar_3;
        protected internal OBMENO_Controls.CustomButton BTN_Calendar_1;
        protected internal System.Windows.Forms.DateTimePicker DTP_Kleiner;
        protected internal System.Windows.Forms.DateTimePicker DTP_Groesser;
        protected internal System.Windows.Forms.Panel PNL_Zahl;
        protected internal System.Windows.Forms.Label LBL_Kleiner;
        protected internal System.Windows.Forms.Label LBL_Groesser;
        protected internal System.Windows.Forms.TextBox TXT_Zahl_groesser;
        protected internal System.Windows.Forms.TextBox TXT_Zahl_kleiner;
        protected internal System.Windows.Forms.Panel PNL_Ersetzen;
        protected internal System.Windows.Forms.Panel PNL_String;
        protected internal System.Windows.Forms.Label LBL_TXT_Ende;
        protected internal System.Windows.Forms.Label LBL_TXT_Enthaelt;
        protected internal System.Windows.Forms.Label LBL_TXT_Anfang;
        protected internal System.Windows.Forms.TextBox TXT_String_Ende;
        protected internal System.Windows.Forms.TextBox TXT_String_Enthaelt;
        protected internal System.Windows.Forms.TextBox TXT_String_Anfang;
        protected internal System.Windows.Forms.DateTimePicker dateTimePicker1;
        protected internal System.Windows.Forms.Label label1;
        protected internal System.Windows.Forms.Label label3;
        protected internal System.Windows.Forms.DateTimePicker dateTimePicker2;
        protected internal OBMENO_Controls.CustomButton BTN_OK;
        private System.Windows.Forms.Panel PNL_Filter;
    }
}
