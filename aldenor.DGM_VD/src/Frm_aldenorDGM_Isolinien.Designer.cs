namespace aldenor.DGM_VD
{
    partial class Frm_aldenorDGM_Isolinien
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LBL_Modell = new System.Windows.Forms.Label();
            this.LBL_Min = new System.Windows.Forms.Label();
            this.NUD_Min = new System.Windows.Forms.NumericUpDown();
            this.LBL_Max = new System.Windows.Forms.Label();
            this.NUD_Max = new System.Windows.Forms.NumericUpDown();
            this.LBL_Step = new System.Windows.Forms.Label();
            this.NUD_Step = new System.Windows.Forms.NumericUpDown();
            this.LST_Stile = new System.Windows.Forms.ListBox();
            this.BTN_Neu = new System.Windows.Forms.Button();
            this.BTN_Loeschen = new System.Windows.Forms.Button();
            this.PRG_Stil = new System.Windows.Forms.PropertyGrid();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.BTN_Abbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Step)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_Modell
            // 
            this.LBL_Modell.Location = new System.Drawing.Point(12, 12);
            this.LBL_Modell.Name = "LBL_Modell";
            this.LBL_Modell.Size = new System.Drawing.Size(300, 20);
            this.LBL_Modell.TabIndex = 0;
            // 
            // LBL_Min
            // 
            this.LBL_Min.Location = new System.Drawing.Point(12, 40);
            this.LBL_Min.Name = "LBL_Min";
            this.LBL_Min.Size = new System.Drawing.Size(100, 20);
            this.LBL_Min.TabIndex = 1;
            this.LBL_Min.Text = "von Höhe";
            // 
            // NUD_Min
            // 
            this.NUD_Min.DecimalPlaces = 2;
            this.NUD_Min.Location = new System.Drawing.Point(120, 38);
            this.NUD_Min.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NUD_Min.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.NUD_Min.Name = "NUD_Min";
            this.NUD_Min.Size = new System.Drawing.Size(100, 20);
            this.NUD_Min.TabIndex = 2;
            // 
            // LBL_Max
            // 
            this.LBL_Max.Location = new System.Drawing.Point(12, 66);
            this.LBL_Max.Name = "LBL_Max";
            this.LBL_Max.Size = new System.Drawing.Size(100, 20);
            this.LBL_Max.TabIndex = 3;
            this.LBL_Max.Text = "bis Höhe";
            // 
            // NUD_Max
            // 
            this.NUD_Max.DecimalPlaces = 2;
            this.NUD_Max.Location = new System.Drawing.Point(120, 64);
            this.NUD_Max.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NUD_Max.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.NUD_Max.Name = "NUD_Max";
            this.NUD_Max.Size = new System.Drawing.Size(100, 20);
            this.NUD_Max.TabIndex = 4;
            // 
            // LBL_Step
            // 
            this.LBL_Step.Location = new System.Drawing.Point(12, 92);
            this.LBL_Step.Name = "LBL_Step";
            this.LBL_Step.Size = new System.Drawing.Size(100, 20);
            this.LBL_Step.TabIndex = 5;
            this.LBL_Step.Text = "Schrittweite";
            // 
            // NUD_Step
            // 
            this.NUD_Step.DecimalPlaces = 2;
            this.NUD_Step.Location = new System.Drawing.Point(120, 90);
            this.NUD_Step.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NUD_Step.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.NUD_Step.Name = "NUD_Step";
            this.NUD_Step.Size = new System.Drawing.Size(100, 20);
            this.NUD_Step.TabIndex = 6;
            this.NUD_Step.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // LST_Stile
            // 
            this.LST_Stile.Location = new System.Drawing.Point(12, 122);
            this.LST_Stile.Name = "LST_Stile";
            this.LST_Stile.Size = new System.Drawing.Size(208, 160);
            this.LST_Stile.TabIndex = 7;
            this.LST_Stile.SelectedIndexChanged += new System.EventHandler(this.LST_Stile_SelectedIndexChanged);
            // 
            // BTN_Neu
            // 
            this.BTN_Neu.Location = new System.Drawing.Point(12, 290);
            this.BTN_Neu.Name = "BTN_Neu";
            this.BTN_Neu.Size = new System.Drawing.Size(100, 25);
            this.BTN_Neu.TabIndex = 8;
            this.BTN_Neu.Text = "Neuer Stil";
            this.BTN_Neu.Click += new System.EventHandler(this.BTN_Neu_Click);
            // 
            // BTN_Loeschen
            // 
            this.BTN_Loeschen.Location = new System.Drawing.Point(120, 290);
            this.BTN_Loeschen.Name = "BTN_Loeschen";
            this.BTN_Loeschen.Size = new System.Drawing.Size(100, 25);
            this.BTN_Loeschen.TabIndex = 9;
            this.BTN_Loeschen.Text = "Stil löschen";
            this.BTN_Loeschen.Click += new System.EventHandler(this.BTN_Loeschen_Click);
            // 
            // PRG_Stil
            // 
            this.PRG_Stil.Location = new System.Drawing.Point(232, 38);
            this.PRG_Stil.Name = "PRG_Stil";
            this.PRG_Stil.Size = new System.Drawing.Size(300, 277);
            this.PRG_Stil.TabIndex = 10;
            this.PRG_Stil.ToolbarVisible = false;
            this.PRG_Stil.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.PRG_Stil_PropertyValueChanged);
            // 
            // BTN_OK
            // 
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(376, 326);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 25);
            this.BTN_OK.TabIndex = 11;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_Abbrechen
            // 
            this.BTN_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Abbrechen.Location = new System.Drawing.Point(457, 326);
            this.BTN_Abbrechen.Name = "BTN_Abbrechen";
            this.BTN_Abbrechen.Size = new System.Drawing.Size(75, 25);
            this.BTN_Abbrechen.TabIndex = 12;
            this.BTN_Abbrechen.Text = "Abbrechen";
            // 
            // Frm_aldenorDGM_Isolinien
            // 
            this.AcceptButton = this.BTN_OK;
            this.CancelButton = this.BTN_Abbrechen;
            this.ClientSize = new System.Drawing.Size(544, 363);
            this.Controls.Add(this.LBL_Modell);
            this.Controls.Add(this.LBL_Min);
            this.Controls.Add(this.NUD_Min);
            this.Controls.Add(this.LBL_Max);
            this.Controls.Add(this.NUD_Max);
            this.Controls.Add(this.LBL_Step);
            this.Controls.Add(this.NUD_Step);
            this.Controls.Add(this.LST_Stile);
            this.Controls.Add(this.BTN_Neu);
            this.Controls.Add(this.BTN_Loeschen);
            this.Controls.Add(this.PRG_Stil);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_aldenorDGM_Isolinien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Isolinien";
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Step)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LBL_Modell;
        private System.Windows.Forms.Label LBL_Min;
        private System.Windows.Forms.NumericUpDown NUD_Min;
        private System.Windows.Forms.Label LBL_Max;
        private System.Windows.Forms.NumericUpDown NUD_Max;
        private System.Windows.Forms.Label LBL_Step;
        private System.Windows.Forms.NumericUpDown NUD_Step;
        private System.Windows.Forms.ListBox LST_Stile;
        private System.Windows.Forms.Button BTN_Neu;
        private System.Windows.Forms.Button BTN_Loeschen;
        private System.Windows.Forms.PropertyGrid PRG_Stil;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.Button BTN_Abbrechen;
    }
}
