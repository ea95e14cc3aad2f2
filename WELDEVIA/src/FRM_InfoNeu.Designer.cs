namespace WELDEVIA
{
    partial class FRM_InfoNeu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PNL_Info = new System.Windows.Forms.Panel();
            this.PNL_Mitte = new System.Windows.Forms.Panel();
            this.LBL_Liste_Wert = new System.Windows.Forms.Label();
            this.LBL_Liste = new System.Windows.Forms.Label();
            this.PNL_Daten = new System.Windows.Forms.Panel();
            this.PNL_Beschriftung = new System.Windows.Forms.Panel();
            this.LBL_Leer = new System.Windows.Forms.Label();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.BTN_Close = new System.Windows.Forms.Button();
            this.BTN_Expand = new OBMENO_Controls.CustomButton();
            this.BTN_Anhang = new OBMENO_Controls.CustomButton();
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PNL_Text = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TXT_Hoehe = new OBMENO_Controls.OBMENOTextBox();
            this.LBL_Text = new System.Windows.Forms.Label();
            this.LBL_Hoehe = new System.Windows.Forms.Label();
            this.BTN_Minus = new OBMENO_Controls.CustomButton();
            this.BTN_Plus = new OBMENO_Controls.CustomButton();
            this.TXT_Text = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BTN_Loeschen = new OBMENO_Controls.CustomButton();
            this.BTN_TextOK = new OBMENO_Controls.CustomButton();
            this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
            this.PNL_Main = new System.Windows.Forms.Panel();
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.PNL_Info.SuspendLayout();
            this.PNL_Mitte.SuspendLayout();
            this.PNL_Unten.SuspendLayout();
            this.PNL_Text.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PNL_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // PNL_Info
            // 
            this.PNL_Info.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.PNL_Info.Controls.Add(this.PNL_Mitte);
            this.PNL_Info.Controls.Add(this.PNL_Unten);
            this.PNL_Info.Location = new System.Drawing.Point(0, 0);
            this.PNL_Info.Name = "PNL_Info";
            this.PNL_Info.Size = new System.Drawing.Size(378, 608);
            this.PNL_Info.TabIndex = 0;
            this.PNL_Info.Visible = false;
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PNL_Mitte.Controls.Add(this.LBL_Liste_Wert);
            this.PNL_Mitte.Controls.Add(this.LBL_Liste);
            this.PNL_Mitte.Controls.Add(this.PNL_Daten);
            this.PNL_Mitte.Controls.Add(this.PNL_Beschriftung);
            this.PNL_Mitte.Controls.Add(this.LBL_Leer);
            this.PNL_Mitte.Location = new System.Drawing.Point(0, 0);
            this.PNL_Mitte.Name = "PNL_Mitte";
            this.PNL_Mitte.Size = new System.Drawing.Size(378, 516);
            this.PNL_Mitte.TabIndex = 162;
            // 
            // LBL_Liste_Wert
            // 
            this.LBL_Liste_Wert.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Liste_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Liste_Wert.Location = new System.Drawing.Point(188, 3);
            this.LBL_Liste_Wert.Name = "LBL_Liste_Wert";
            this.LBL_Liste_Wert.Size = new System.Drawing.Size(190, 23);
            this.LBL_Liste_Wert.TabIndex = 39;
            this.LBL_Liste_Wert.Text = "...";
            this.LBL_Liste_Wert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_Liste
            // 
            this.LBL_Liste.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Liste.Location = new System.Drawing.Point(0, 0);
            this.LBL_Liste.Name = "LBL_Liste";
            this.LBL_Liste.Size = new System.Drawing.Size(188, 23);
            this.LBL_Liste.TabIndex = 38;
            this.LBL_Liste.Text = "aus Liste";
            this.LBL_Liste.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PNL_Daten
            // 
            this.PNL_Daten.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PNL_Daten.BackColor = System.Drawing.SystemColors.Control;
            this.PNL_Daten.Location = new System.Drawing.Point(188, 27);
            this.PNL_Daten.Name = "PNL_Daten";
            this.PNL_Daten.Size = new System.Drawing.Size(190, 484);
            this.PNL_Daten.TabIndex = 37;
            // 
            // PNL_Beschriftung
            // 
            this.PNL_Beschriftung.BackColor = System.Drawing.SystemColors.Control;
            this.PNL_Beschriftung.Location = new System.Drawing.Point(0, 27);
            this.PNL_Beschriftung.Name = "PNL_Beschriftung";
            this.PNL_Beschriftung.Size = new System.Drawing.Size(188, 488);
            this.PNL_Beschriftung.TabIndex = 36;
            // 
            // LBL_Leer
            // 
            this.LBL_Leer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Leer.Location = new System.Drawing.Point(20, 3);
            this.LBL_Leer.Name = "LBL_Leer";
            this.LBL_Leer.Size = new System.Drawing.Size(303, 40);
            this.LBL_Leer.TabIndex = 159;
            this.LBL_Leer.Text = "Kein Objekt ausgewählt";
            this.LBL_Leer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.BackColor = System.Drawing.SystemColors.Control;
            this.PNL_Unten.Controls.Add(this.BTN_Close);
            this.PNL_Unten.Controls.Add(this.BTN_Expand);
            this.PNL_Unten.Controls.Add(this.BTN_Anhang);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Location = new System.Drawing.Point(0, 519);
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new System.Drawing.Size(378, 89);
            this.PNL_Unten.TabIndex = 161;
            // 
            // BTN_Close
            // 
            this.BTN_Close.Location = new System.Drawing.Point(14, 36);
            this.BTN_Close.Name = "BTN_Close";
            this.BTN_Close.Size = new System.Drawing.Size(23, 23);
            this.BTN_Close.TabIndex = 159;
            this.BTN_Close.Text = "button1";
            this.BTN_Close.UseVisualStyleBackColor = true;
            this.BTN_Close.Visible = false;
            // 
            // BTN_Expand
            // 
            this.BTN_Expand.ActiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Expand.ActiveBackgroundImage = null;
            this.BTN_Expand.ActiveImageIndex = -1;
            this.BTN_Expand.ActiveText = "";
            this.BTN_Expand.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_Expand.BackgroundImage = global::WELDEVIA.Properties.Resources.Expand1;
            this.BTN_Expand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Expand.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Expand.BorderColor = System.Drawing.Color.Black;
            this.BTN_Expand.CornerRadius = 20;
            this.BTN_Expand.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Expand.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Expand.DisableImage = true;
            this.BTN_Expand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Expand.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Expand.IsToggle = true;
            this.BTN_Expand.Location = new System.Drawing.Point(302, 13);
            this.BTN_Expand.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Expand.Name = "BTN_Expand";
            this.BTN_Expand.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Expand.Size = new System.Drawing.Size(64, 64);
            this.BTN_Expand.TabIndex = 158;
            this.BTN_Expand.Translate = false;
            this.BTN_Expand.UseVisualStyleBackColor = true;
            this.BTN_Expand.Visible = false;
            this.BTN_Expand.Click += new System.EventHandler(this.BTN_Expand_Click);
            // 
            // BTN_Anhang
            // 
            this.BTN_Anhang.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Anhang.ActiveBackgroundImage = null;
            this.BTN_Anhang.ActiveImageIndex = -1;
            this.BTN_Anhang.ActiveText = "";
            this.BTN_Anhang.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_Anhang.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Anhang.BorderColor = System.Drawing.Color.Black;
            this.BTN_Anhang.CornerRadius = 20;
            this.BTN_Anhang.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_Anhang.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Anhang.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Anhang.DisableImage = true;
            this.BTN_Anhang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Anhang.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Anhang.Location = new System.Drawing.Point(122, 13);
            this.BTN_Anhang.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Anhang.Name = "BTN_Anhang";
            this.BTN_Anhang.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Anhang.Size = new System.Drawing.Size(160, 64);
            this.BTN_Anhang.TabIndex = 157;
            this.BTN_Anhang.Text = "Anhang";
            this.BTN_Anhang.Translate = false;
            this.BTN_Anhang.UseVisualStyleBackColor = true;
            this.BTN_Anhang.Visible = false;
            this.BTN_Anhang.Click += new System.EventHandler(this.BTN_Anhang_Click);
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(569, 50);
            this.LBL_Kopf.TabIndex = 36;
            this.LBL_Kopf.Text = "Info Objekt";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // PNL_Text
            // 
            this.PNL_Text.Controls.Add(this.panel2);
            this.PNL_Text.Controls.Add(this.panel1);
            this.PNL_Text.Location = new System.Drawing.Point(0, 0);
            this.PNL_Text.Name = "PNL_Text";
            this.PNL_Text.Size = new System.Drawing.Size(573, 205);
            this.PNL_Text.TabIndex = 38;
            this.PNL_Text.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TXT_Hoehe);
            this.panel2.Controls.Add(this.LBL_Text);
            this.panel2.Controls.Add(this.LBL_Hoehe);
            this.panel2.Controls.Add(this.BTN_Minus);
            this.panel2.Controls.Add(this.BTN_Plus);
            this.panel2.Controls.Add(this.TXT_Text);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(573, 130);
            this.panel2.TabIndex = 167;
            // 
            // TXT_Hoehe
            // 
            this.TXT_Hoehe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_Hoehe.Location = new System.Drawing.Point(211, 25);
            this.TXT_Hoehe.Name = "TXT_Hoehe";
            this.TXT_Hoehe.PositiveValue = true;
            this.TXT_Hoehe.Size = new System.Drawing.Size(68, 29);
            this.TXT_Hoehe.TabIndex = 165;
            this.TXT_Hoehe.WelcherTyp = OBMENO_Controls.OBMENOTextBox.Typ.Dezimal;
            this.TXT_Hoehe.TextChanged += new System.EventHandler(this.TXT_Hoehe_TextChanged);
            // 
            // LBL_Text
            // 
            this.LBL_Text.AutoSize = true;
            this.LBL_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Text.Location = new System.Drawing.Point(5, 83);
            this.LBL_Text.Name = "LBL_Text";
            this.LBL_Text.Size = new System.Drawing.Size(47, 24);
            this.LBL_Text.TabIndex = 164;
            this.LBL_Text.Text = "Text";
            // 
            // LBL_Hoehe
            // 
            this.LBL_Hoehe.AutoSize = true;
            this.LBL_Hoehe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Hoehe.Location = new System.Drawing.Point(5, 28);
            this.LBL_Hoehe.Name = "LBL_Hoehe";
            this.LBL_Hoehe.Size = new System.Drawing.Size(57, 24);
            this.LBL_Hoehe.TabIndex = 163;
            this.LBL_Hoehe.Text = "Höhe";
            // 
            // BTN_Minus
            // 
            this.BTN_Minus.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Minus.ActiveBackgroundImage = null;
            this.BTN_Minus.ActiveImageIndex = -1;
            this.BTN_Minus.ActiveText = "";
            this.BTN_Minus.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Minus.BorderColor = System.Drawing.Color.Black;
            this.BTN_Minus.CornerRadius = 20;
            this.BTN_Minus.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Minus.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Minus.DisableImage = true;
            this.BTN_Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Minus.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Minus.ImageIndex = 1;
            this.BTN_Minus.Location = new System.Drawing.Point(121, 8);
            this.BTN_Minus.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Minus.Name = "BTN_Minus";
            this.BTN_Minus.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Minus.Size = new System.Drawing.Size(64, 64);
            this.BTN_Minus.TabIndex = 162;
            this.BTN_Minus.Text = "-";
            this.BTN_Minus.Translate = false;
            this.BTN_Minus.UseVisualStyleBackColor = true;
            this.BTN_Minus.Click += new System.EventHandler(this.BTN_Minus_Click);
            // 
            // BTN_Plus
            // 
            this.BTN_Plus.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Plus.ActiveBackgroundImage = null;
            this.BTN_Plus.ActiveImageIndex = -1;
            this.BTN_Plus.ActiveText = "";
            this.BTN_Plus.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Plus.BorderColor = System.Drawing.Color.Black;
            this.BTN_Plus.CornerRadius = 20;
            this.BTN_Plus.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Plus.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Plus.DisableImage = true;
            this.BTN_Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Plus.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Plus.ImageIndex = 1;
            this.BTN_Plus.Location = new System.Drawing.Point(309, 8);
            this.BTN_Plus.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Plus.Name = "BTN_Plus";
            this.BTN_Plus.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Plus.Size = new System.Drawing.Size(64, 64);
            this.BTN_Plus.TabIndex = 161;
            this.BTN_Plus.Text = "+";
            this.BTN_Plus.Translate = false;
            this.BTN_Plus.UseVisualStyleBackColor = true;
            this.BTN_Plus.Click += new System.EventHandler(this.BTN_Plus_Click);
            // 
            // TXT_Text
            // 
            this.TXT_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_Text.Location = new System.Drawing.Point(82, 80);
            this.TXT_Text.Name = "TXT_Text";
            this.TXT_Text.Size = new System.Drawing.Size(454, 29);
            this.TXT_Text.TabIndex = 159;
            this.TXT_Text.TextChanged += new System.EventHandler(this.TXT_Text_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BTN_Loeschen);
            this.panel1.Controls.Add(this.BTN_TextOK);
            this.panel1.Controls.Add(this.BTN_Zurueck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(573, 75);
            this.panel1.TabIndex = 158;
            // 
            // BTN_Loeschen
            // 
            this.BTN_Loeschen.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Loeschen.ActiveBackgroundImage = null;
            this.BTN_Loeschen.ActiveImageIndex = -1;
            this.BTN_Loeschen.ActiveText = "";
            this.BTN_Loeschen.BackgroundImage = global::WELDEVIA.Properties.Resources.Trash;
            this.BTN_Loeschen.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Loeschen.BorderColor = System.Drawing.Color.Black;
            this.BTN_Loeschen.CornerRadius = 20;
            this.BTN_Loeschen.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Loeschen.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Loeschen.DisableImage = true;
            this.BTN_Loeschen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Loeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Loeschen.Location = new System.Drawing.Point(250, 0);
            this.BTN_Loeschen.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Loeschen.Name = "BTN_Loeschen";
            this.BTN_Loeschen.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Loeschen.Size = new System.Drawing.Size(64, 64);
            this.BTN_Loeschen.TabIndex = 157;
            this.BTN_Loeschen.Translate = false;
            this.BTN_Loeschen.UseVisualStyleBackColor = true;
            this.BTN_Loeschen.Click += new System.EventHandler(this.BTN_Loeschen_Click);
            // 
            // BTN_TextOK
            // 
            this.BTN_TextOK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_TextOK.ActiveBackgroundImage = null;
            this.BTN_TextOK.ActiveImageIndex = -1;
            this.BTN_TextOK.ActiveText = "";
            this.BTN_TextOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_TextOK.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_TextOK.BorderColor = System.Drawing.Color.Black;
            this.BTN_TextOK.CornerRadius = 20;
            this.BTN_TextOK.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_TextOK.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_TextOK.DisableImage = true;
            this.BTN_TextOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_TextOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_TextOK.Location = new System.Drawing.Point(497, 0);
            this.BTN_TextOK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_TextOK.Name = "BTN_TextOK";
            this.BTN_TextOK.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_TextOK.Size = new System.Drawing.Size(64, 64);
            this.BTN_TextOK.TabIndex = 156;
            this.BTN_TextOK.Text = "OK";
            this.BTN_TextOK.Translate = false;
            this.BTN_TextOK.UseVisualStyleBackColor = true;
            this.BTN_TextOK.Click += new System.EventHandler(this.BTN_TextOK_Click);
            // 
            // BTN_Zurueck
            // 
            this.BTN_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.ActiveBackgroundImage = null;
            this.BTN_Zurueck.ActiveImageIndex = -1;
            this.BTN_Zurueck.ActiveText = "";
            this.BTN_Zurueck.BackgroundImage = global::WELDEVIA.Properties.Resources.rueckpfeil;
            this.BTN_Zurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_Zurueck.CornerRadius = 20;
            this.BTN_Zurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Zurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Zurueck.DisableImage = true;
            this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Zurueck.ImageIndex = 1;
            this.BTN_Zurueck.Location = new System.Drawing.Point(12, 0);
            this.BTN_Zurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Zurueck.Name = "BTN_Zurueck";
            this.BTN_Zurueck.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Zurueck.Size = new System.Drawing.Size(64, 64);
            this.BTN_Zurueck.TabIndex = 155;
            this.BTN_Zurueck.Translate = false;
            this.BTN_Zurueck.UseVisualStyleBackColor = true;
            this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // PNL_Main
            // 
            this.PNL_Main.Controls.Add(this.PNL_Info);
            this.PNL_Main.Controls.Add(this.PNL_Text);
            this.PNL_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Main.Location = new System.Drawing.Point(0, 50);
            this.PNL_Main.Name = "PNL_Main";
            this.PNL_Main.Size = new System.Drawing.Size(569, 608);
            this.PNL_Main.TabIndex = 39;
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = global::WELDEVIA.Properties.Resources.Cancel1;
            this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(507, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 37;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.PIC_OBMENO_Logo_Click);
            // 
            // FRM_InfoNeu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 658);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_Main);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_InfoNeu";
            this.ShowIcon = false;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_InfoNeu_FormClosing);
            this.PNL_Info.ResumeLayout(false);
            this.PNL_Mitte.ResumeLayout(false);
            this.PNL_Unten.ResumeLayout(false);
            this.PNL_Text.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.PNL_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PNL_Info;
        protected internal System.Windows.Forms.PictureBox PIC_OBMENO_Logo;
        protected internal System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Panel PNL_Unten;
        protected internal System.Windows.Forms.Button BTN_Close;
        private OBMENO_Controls.CustomButton BTN_Expand;
        private OBMENO_Controls.CustomButton BTN_Anhang;
        private System.Windows.Forms.Panel PNL_Mitte;
        private System.Windows.Forms.Label LBL_Liste_Wert;
        private System.Windows.Forms.Label LBL_Liste;
        private System.Windows.Forms.Panel PNL_Daten;
        private System.Windows.Forms.Panel PNL_Beschriftung;
        private System.Windows.Forms.Label LBL_Leer;
        private System.Windows.Forms.Panel PNL_Text;
        protected internal System.Windows.Forms.Panel panel1;
        protected internal OBMENO_Controls.CustomButton BTN_Loeschen;
        protected internal OBMENO_Controls.CustomButton BTN_TextOK;
        protected internal OBMENO_Controls.CustomButton BTN_Zurueck;
        protected internal System.Windows.Forms.Panel panel2;
        protected internal OBMENO_Controls.OBMENOTextBox TXT_Hoehe;
        protected internal System.Windows.Forms.Label LBL_Text;
        protected internal System.Windows.Forms.Label LBL_Hoehe;
        protected internal OBMENO_Controls.CustomButton BTN_Minus;
        protected internal OBMENO_Controls.CustomButton BTN_Plus;
        protected internal System.Windows.Forms.TextBox TXT_Text;
        private System.Windows.Forms.Panel PNL_Main;
    }
}
