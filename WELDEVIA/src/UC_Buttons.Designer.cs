namespace WELDEVIA
{
    partial class UC_Buttons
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Buttons));
            this.PNL_Befehle = new System.Windows.Forms.Panel();
            this.BTN_Neu = new OBMENO_Controls.CustomButton();
            this.BTN_Laden = new OBMENO_Controls.CustomButton();
            this.BTN_AlleLaden = new OBMENO_Controls.CustomButton();
            this.BTN_Punktliste = new OBMENO_Controls.CustomButton();
            this.BTN_Info = new OBMENO_Controls.CustomButton();
            this.BTN_Beschriftung = new OBMENO_Controls.CustomButton();
            this.BTN_Mischen = new OBMENO_Controls.CustomButton();
            this.BTN_Bereinigen = new OBMENO_Controls.CustomButton();
            this.BTN_Speichern = new OBMENO_Controls.CustomButton();
            this.BTN_CSV = new OBMENO_Controls.CustomButton();
            this.BTN_PDF = new OBMENO_Controls.CustomButton();
            this.PNL_Listen = new System.Windows.Forms.Panel();
            this.FLOW_Listen = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_ListenVor = new OBMENO_Controls.CustomButton();
            this.UCRevisionsstände = new WELDEVIA.UC_Bearbeitungsstände();
            this.PNL_Befehle.SuspendLayout();
            this.PNL_Listen.SuspendLayout();
            this.SuspendLayout();
            // 
            // PNL_Befehle
            // 
            this.PNL_Befehle.Controls.Add(this.BTN_Neu);
            this.PNL_Befehle.Controls.Add(this.BTN_Laden);
            this.PNL_Befehle.Controls.Add(this.BTN_AlleLaden);
            this.PNL_Befehle.Controls.Add(this.BTN_Punktliste);
            this.PNL_Befehle.Controls.Add(this.BTN_Info);
            this.PNL_Befehle.Controls.Add(this.BTN_Beschriftung);
            this.PNL_Befehle.Controls.Add(this.BTN_Mischen);
            this.PNL_Befehle.Controls.Add(this.BTN_Bereinigen);
            this.PNL_Befehle.Controls.Add(this.BTN_Speichern);
            this.PNL_Befehle.Controls.Add(this.BTN_CSV);
            this.PNL_Befehle.Controls.Add(this.BTN_PDF);
            this.PNL_Befehle.Controls.Add(this.BTN_ListenVor);
            this.PNL_Befehle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_Befehle.Location = new System.Drawing.Point(0, 0);
            this.PNL_Befehle.Name = "PNL_Befehle";
            this.PNL_Befehle.Size = new System.Drawing.Size(216, 286);
            this.PNL_Befehle.TabIndex = 0;
            // 
            // BTN_Neu
            // 
            this.BTN_Neu.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Neu.ActiveBackgroundImage = null;
            this.BTN_Neu.ActiveImageIndex = -1;
            this.BTN_Neu.ActiveText = "";
            this.BTN_Neu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Neu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Neu.BackgroundImage")));
            this.BTN_Neu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Neu.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Neu.BorderColor = System.Drawing.Color.Black;
            this.BTN_Neu.CornerRadius = 20;
            this.BTN_Neu.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Neu.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Neu.DisableImage = true;
            this.BTN_Neu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Neu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Neu.Location = new System.Drawing.Point(6, 6);
            this.BTN_Neu.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Neu.Name = "BTN_Neu";
            this.BTN_Neu.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Neu.Size = new System.Drawing.Size(64, 64);
            this.BTN_Neu.TabIndex = 0;
            this.BTN_Neu.Text = "Neu";
            this.BTN_Neu.Translate = false;
            this.BTN_Neu.UseVisualStyleBackColor = false;
            this.BTN_Neu.Click += new System.EventHandler(this.BTN_Neu_Click);
            // 
            // BTN_Laden
            // 
            this.BTN_Laden.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Laden.ActiveBackgroundImage = null;
            this.BTN_Laden.ActiveImageIndex = -1;
            this.BTN_Laden.ActiveText = "";
            this.BTN_Laden.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Laden.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Laden.BackgroundImage")));
            this.BTN_Laden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Laden.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Laden.BorderColor = System.Drawing.Color.Black;
            this.BTN_Laden.CornerRadius = 20;
            this.BTN_Laden.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Laden.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Laden.DisableImage = true;
            this.BTN_Laden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Laden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Laden.Location = new System.Drawing.Point(76, 6);
            this.BTN_Laden.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Laden.Name = "BTN_Laden";
            this.BTN_Laden.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Laden.Size = new System.Drawing.Size(64, 64);
            this.BTN_Laden.TabIndex = 1;
            this.BTN_Laden.Text = "PAL laden";
            this.BTN_Laden.Translate = false;
            this.BTN_Laden.UseVisualStyleBackColor = false;
            this.BTN_Laden.Click += new System.EventHandler(this.BTN_Laden_Click);
            // 
            // BTN_AlleLaden
            // 
            this.BTN_AlleLaden.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_AlleLaden.ActiveBackgroundImage = null;
            this.BTN_AlleLaden.ActiveImageIndex = -1;
            this.BTN_AlleLaden.ActiveText = "";
            this.BTN_AlleLaden.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_AlleLaden.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_AlleLaden.BackgroundImage")));
            this.BTN_AlleLaden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_AlleLaden.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_AlleLaden.BorderColor = System.Drawing.Color.Black;
            this.BTN_AlleLaden.CornerRadius = 20;
            this.BTN_AlleLaden.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_AlleLaden.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_AlleLaden.DisableImage = true;
            this.BTN_AlleLaden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_AlleLaden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_AlleLaden.Location = new System.Drawing.Point(146, 6);
            this.BTN_AlleLaden.MarkerColor = System.Drawing.Color.Red;
            this.BTN_AlleLaden.Name = "BTN_AlleLaden";
            this.BTN_AlleLaden.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_AlleLaden.Size = new System.Drawing.Size(64, 64);
            this.BTN_AlleLaden.TabIndex = 2;
            this.BTN_AlleLaden.Text = "Alle laden";
            this.BTN_AlleLaden.Translate = false;
            this.BTN_AlleLaden.UseVisualStyleBackColor = false;
            this.BTN_AlleLaden.Click += new System.EventHandler(this.BTN_AlleLaden_Click);
            // 
            // BTN_Punktliste
            // 
            this.BTN_Punktliste.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Punktliste.ActiveBackgroundImage = null;
            this.BTN_Punktliste.ActiveImageIndex = -1;
            this.BTN_Punktliste.ActiveText = "";
            this.BTN_Punktliste.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Punktliste.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Punktliste.BackgroundImage")));
            this.BTN_Punktliste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Punktliste.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Punktliste.BorderColor = System.Drawing.Color.Black;
            this.BTN_Punktliste.CornerRadius = 20;
            this.BTN_Punktliste.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Punktliste.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Punktliste.DisableImage = true;
            this.BTN_Punktliste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Punktliste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Punktliste.IsToggle = true;
            this.BTN_Punktliste.Location = new System.Drawing.Point(6, 76);
            this.BTN_Punktliste.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Punktliste.Name = "BTN_Punktliste";
            this.BTN_Punktliste.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Punktliste.Size = new System.Drawing.Size(64, 64);
            this.BTN_Punktliste.TabIndex = 3;
            this.BTN_Punktliste.Text = "Punktliste";
            this.BTN_Punktliste.Translate = false;
            this.BTN_Punktliste.UseVisualStyleBackColor = false;
            this.BTN_Punktliste.Click += new System.EventHandler(this.BTN_Punktliste_Click);
            // 
            // BTN_Info
            // 
            this.BTN_Info.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Info.ActiveBackgroundImage = null;
            this.BTN_Info.ActiveImageIndex = -1;
            this.BTN_Info.ActiveText = "";
            this.BTN_Info.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Info.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Info.BackgroundImage")));
            this.BTN_Info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Info.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Info.BorderColor = System.Drawing.Color.Black;
            this.BTN_Info.CornerRadius = 20;
            this.BTN_Info.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Info.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Info.DisableImage = true;
            this.BTN_Info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Info.IsToggle = true;
            this.BTN_Info.Location = new System.Drawing.Point(76, 76);
            this.BTN_Info.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Info.Name = "BTN_Info";
            this.BTN_Info.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Info.Size = new System.Drawing.Size(64, 64);
            this.BTN_Info.TabIndex = 4;
            this.BTN_Info.Text = "Info";
            this.BTN_Info.Translate = false;
            this.BTN_Info.UseVisualStyleBackColor = false;
            this.BTN_Info.Click += new System.EventHandler(this.BTN_Info_Click);
            // 
            // BTN_Beschriftung
            // 
            this.BTN_Beschriftung.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Beschriftung.ActiveBackgroundImage = null;
            this.BTN_Beschriftung.ActiveImageIndex = -1;
            this.BTN_Beschriftung.ActiveText = "";
            this.BTN_Beschriftung.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Beschriftung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Beschriftung.BackgroundImage")));
            this.BTN_Beschriftung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Beschriftung.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Beschriftung.BorderColor = System.Drawing.Color.Black;
            this.BTN_Beschriftung.CornerRadius = 20;
            this.BTN_Beschriftung.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Beschriftung.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Beschriftung.DisableImage = true;
            this.BTN_Beschriftung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Beschriftung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Beschriftung.IsToggle = true;
            this.BTN_Beschriftung.Location = new System.Drawing.Point(146, 76);
            this.BTN_Beschriftung.LongPressedEnabled = true;
            this.BTN_Beschriftung.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Beschriftung.MarkerCorner = OBMENO_Controls.Corners.TopLeft;
            this.BTN_Beschriftung.Name = "BTN_Beschriftung";
            this.BTN_Beschriftung.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Beschriftung.Size = new System.Drawing.Size(64, 64);
            this.BTN_Beschriftung.TabIndex = 5;
            this.BTN_Beschriftung.Text = "Beschriftung";
            this.BTN_Beschriftung.Translate = false;
            this.BTN_Beschriftung.UseVisualStyleBackColor = false;
            this.BTN_Beschriftung.Click += new System.EventHandler(this.BTN_Beschriftung_Click);
            // 
            // BTN_Mischen
            // 
            this.BTN_Mischen.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Mischen.ActiveBackgroundImage = null;
            this.BTN_Mischen.ActiveImageIndex = -1;
            this.BTN_Mischen.ActiveText = "";
            this.BTN_Mischen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Mischen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Mischen.BackgroundImage")));
            this.BTN_Mischen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Mischen.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Mischen.BorderColor = System.Drawing.Color.Black;
            this.BTN_Mischen.CornerRadius = 20;
            this.BTN_Mischen.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Mischen.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Mischen.DisableImage = true;
            this.BTN_Mischen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Mischen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Mischen.Location = new System.Drawing.Point(6, 146);
            this.BTN_Mischen.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Mischen.Name = "BTN_Mischen";
            this.BTN_Mischen.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Mischen.Size = new System.Drawing.Size(64, 64);
            this.BTN_Mischen.TabIndex = 6;
            this.BTN_Mischen.Text = "Mischen";
            this.BTN_Mischen.Translate = false;
            this.BTN_Mischen.UseVisualStyleBackColor = false;
            this.BTN_Mischen.Click += new System.EventHandler(this.BTN_Mischen_Click);
            // 
            // BTN_Bereinigen
            // 
            this.BTN_Bereinigen.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Bereinigen.ActiveBackgroundImage = null;
            this.BTN_Bereinigen.ActiveImageIndex = -1;
            this.BTN_Bereinigen.ActiveText = "";
            this.BTN_Bereinigen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Bereinigen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Bereinigen.BackgroundImage")));
            this.BTN_Bereinigen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Bereinigen.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Bereinigen.BorderColor = System.Drawing.Color.Black;
            this.BTN_Bereinigen.CornerRadius = 20;
            this.BTN_Bereinigen.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Bereinigen.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Bereinigen.DisableImage = true;
            this.BTN_Bereinigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Bereinigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Bereinigen.Location = new System.Drawing.Point(76, 146);
            this.BTN_Bereinigen.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Bereinigen.Name = "BTN_Bereinigen";
            this.BTN_Bereinigen.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Bereinigen.Size = new System.Drawing.Size(64, 64);
            this.BTN_Bereinigen.TabIndex = 7;
            this.BTN_Bereinigen.Text = "Bereinigen";
            this.BTN_Bereinigen.Translate = false;
            this.BTN_Bereinigen.UseVisualStyleBackColor = false;
            this.BTN_Bereinigen.Click += new System.EventHandler(this.BTN_Bereinigen_Click);
            // 
            // BTN_Speichern
            // 
            this.BTN_Speichern.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichern.ActiveBackgroundImage = null;
            this.BTN_Speichern.ActiveImageIndex = -1;
            this.BTN_Speichern.ActiveText = "";
            this.BTN_Speichern.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Speichern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_Speichern.BackgroundImage")));
            this.BTN_Speichern.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Speichern.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichern.BorderColor = System.Drawing.Color.Black;
            this.BTN_Speichern.CornerRadius = 20;
            this.BTN_Speichern.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Speichern.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Speichern.DisableImage = true;
            this.BTN_Speichern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Speichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Speichern.Location = new System.Drawing.Point(146, 146);
            this.BTN_Speichern.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Speichern.Name = "BTN_Speichern";
            this.BTN_Speichern.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Speichern.Size = new System.Drawing.Size(64, 64);
            this.BTN_Speichern.TabIndex = 8;
            this.BTN_Speichern.Text = "PAL speichern";
            this.BTN_Speichern.Translate = false;
            this.BTN_Speichern.UseVisualStyleBackColor = false;
            this.BTN_Speichern.Click += new System.EventHandler(this.BTN_Speichern_Click);
            // 
            // BTN_CSV
            // 
            this.BTN_CSV.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_CSV.ActiveBackgroundImage = null;
            this.BTN_CSV.ActiveImageIndex = -1;
            this.BTN_CSV.ActiveText = "";
            this.BTN_CSV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_CSV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_CSV.BackgroundImage")));
            this.BTN_CSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_CSV.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_CSV.BorderColor = System.Drawing.Color.Black;
            this.BTN_CSV.CornerRadius = 20;
            this.BTN_CSV.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_CSV.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_CSV.DisableImage = true;
            this.BTN_CSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CSV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CSV.Location = new System.Drawing.Point(6, 216);
            this.BTN_CSV.LongPressedEnabled = true;
            this.BTN_CSV.MarkerColor = System.Drawing.Color.Red;
            this.BTN_CSV.MarkerCorner = OBMENO_Controls.Corners.TopLeft;
            this.BTN_CSV.Name = "BTN_CSV";
            this.BTN_CSV.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_CSV.Size = new System.Drawing.Size(64, 64);
            this.BTN_CSV.TabIndex = 9;
            this.BTN_CSV.Text = "CSV";
            this.BTN_CSV.Translate = false;
            this.BTN_CSV.UseVisualStyleBackColor = false;
            this.BTN_CSV.Click += new System.EventHandler(this.BTN_CSV_Click);
            // 
            // BTN_PDF
            // 
            this.BTN_PDF.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_PDF.ActiveBackgroundImage = null;
            this.BTN_PDF.ActiveImageIndex = -1;
            this.BTN_PDF.ActiveText = "";
            this.BTN_PDF.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_PDF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BTN_PDF.BackgroundImage")));
            this.BTN_PDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_PDF.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_PDF.BorderColor = System.Drawing.Color.Black;
            this.BTN_PDF.CornerRadius = 20;
            this.BTN_PDF.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_PDF.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_PDF.DisableImage = true;
            this.BTN_PDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_PDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_PDF.Location = new System.Drawing.Point(76, 216);
            this.BTN_PDF.MarkerColor = System.Drawing.Color.Red;
            this.BTN_PDF.Name = "BTN_PDF";
            this.BTN_PDF.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_PDF.Size = new System.Drawing.Size(64, 64);
            this.BTN_PDF.TabIndex = 10;
            this.BTN_PDF.Text = "PDF";
            this.BTN_PDF.Translate = false;
            this.BTN_PDF.UseVisualStyleBackColor = false;
            this.BTN_PDF.Click += new System.EventHandler(this.BTN_PDF_Click);
            // 
            // PNL_Listen
            // 
            this.PNL_Listen.Controls.Add(this.FLOW_Listen);
            this.PNL_Listen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Listen.Location = new System.Drawing.Point(0, 286);
            this.PNL_Listen.Name = "PNL_Listen";
            this.PNL_Listen.Size = new System.Drawing.Size(216, 254);
            this.PNL_Listen.TabIndex = 1;
            // 
            // FLOW_Listen
            // 
            this.FLOW_Listen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.FLOW_Listen.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLOW_Listen.Location = new System.Drawing.Point(0, 0);
            this.FLOW_Listen.Name = "FLOW_Listen";
            this.FLOW_Listen.Size = new System.Drawing.Size(4320, 254);
            this.FLOW_Listen.TabIndex = 1;
            // 
            // BTN_ListenVor
            // 
            this.BTN_ListenVor.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_ListenVor.ActiveBackgroundImage = null;
            this.BTN_ListenVor.ActiveImageIndex = -1;
            this.BTN_ListenVor.ActiveText = "";
            this.BTN_ListenVor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_ListenVor.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_ListenVor.BorderColor = System.Drawing.Color.Black;
            this.BTN_ListenVor.CornerRadius = 20;
            this.BTN_ListenVor.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_ListenVor.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_ListenVor.DisableImage = true;
            this.BTN_ListenVor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ListenVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_ListenVor.Location = new System.Drawing.Point(146, 216);
            this.BTN_ListenVor.MarkerColor = System.Drawing.Color.Red;
            this.BTN_ListenVor.Name = "BTN_ListenVor";
            this.BTN_ListenVor.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_ListenVor.Size = new System.Drawing.Size(64, 64);
            this.BTN_ListenVor.TabIndex = 11;
            this.BTN_ListenVor.Text = "1/1";
            this.BTN_ListenVor.Translate = false;
            this.BTN_ListenVor.UseVisualStyleBackColor = false;
            this.BTN_ListenVor.Visible = false;
            this.BTN_ListenVor.Click += new System.EventHandler(this.BTN_ListenVor_Click);
            // 
            // UCRevisionsstände
            // 
            this.UCRevisionsstände.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UCRevisionsstände.Name = "UCRevisionsstände";
            this.UCRevisionsstände.TabIndex = 2;
            // 
            // UC_Buttons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PNL_Listen);
            this.Controls.Add(this.UCRevisionsstände);
            this.Controls.Add(this.PNL_Befehle);
            this.Name = "UC_Buttons";
            this.Size = new System.Drawing.Size(216, 800);
            this.Load += new System.EventHandler(this.UC_Buttons_Load);
            this.PNL_Befehle.ResumeLayout(false);
            this.PNL_Listen.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PNL_Befehle;
        private OBMENO_Controls.CustomButton BTN_Neu;
        private OBMENO_Controls.CustomButton BTN_Laden;
        private OBMENO_Controls.CustomButton BTN_AlleLaden;
        private OBMENO_Controls.CustomButton BTN_Punktliste;
        private OBMENO_Controls.CustomButton BTN_Info;
        private OBMENO_Controls.CustomButton BTN_Beschriftung;
        private OBMENO_Controls.CustomButton BTN_Mischen;
        private OBMENO_Controls.CustomButton BTN_Bereinigen;
        private OBMENO_Controls.CustomButton BTN_Speichern;
        private OBMENO_Controls.CustomButton BTN_CSV;
        private OBMENO_Controls.CustomButton BTN_PDF;
        private System.Windows.Forms.Panel PNL_Listen;
        internal System.Windows.Forms.FlowLayoutPanel FLOW_Listen;
        internal OBMENO_Controls.CustomButton BTN_ListenVor;
        private WELDEVIA.UC_Bearbeitungsstände UCRevisionsstände;
    }
}
