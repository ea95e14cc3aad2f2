namespace OBMENO_VD_UserInterface
{
    partial class Layer
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.DGV_Layer = new System.Windows.Forms.DataGridView();
            this.COL_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COL_On = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.COL_Frozen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.COL_Lock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Layer)).BeginInit();
            this.PNL_Unten.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.LBL_Kopf.Height = 48;
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Text = "Layer";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DGV_Layer
            // 
            this.DGV_Layer.AllowUserToAddRows = false;
            this.DGV_Layer.AllowUserToDeleteRows = false;
            this.DGV_Layer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Layer.BackgroundColor = System.Drawing.Color.White;
            this.DGV_Layer.ColumnHeadersHeight = 40;
            this.DGV_Layer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COL_Name,
            this.COL_On,
            this.COL_Frozen,
            this.COL_Lock});
            this.DGV_Layer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Layer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.DGV_Layer.Name = "DGV_Layer";
            this.DGV_Layer.RowHeadersVisible = false;
            this.DGV_Layer.RowTemplate.Height = 40;
            this.DGV_Layer.TabIndex = 0;
            this.DGV_Layer.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Layer_CellValueChanged);
            this.DGV_Layer.CurrentCellDirtyStateChanged += new System.EventHandler(this.DGV_Layer_CurrentCellDirtyStateChanged);
            // 
            // COL_Name
            // 
            this.COL_Name.FillWeight = 250F;
            this.COL_Name.HeaderText = "Name";
            this.COL_Name.Name = "COL_Name";
            this.COL_Name.ReadOnly = true;
            // 
            // COL_On
            // 
            this.COL_On.HeaderText = "Ein";
            this.COL_On.Name = "COL_On";
            // 
            // COL_Frozen
            // 
            this.COL_Frozen.HeaderText = "Gefroren";
            this.COL_Frozen.Name = "COL_Frozen";
            // 
            // COL_Lock
            // 
            this.COL_Lock.HeaderText = "Gesperrt";
            this.COL_Lock.Name = "COL_Lock";
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_OK);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new System.Drawing.Size(600, 84);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_OK.Location = new System.Drawing.Point(428, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(160, 60);
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "OK";
            // 
            // Layer
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BTN_OK;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.DGV_Layer);
            this.Controls.Add(this.LBL_Kopf);
            this.Controls.Add(this.PNL_Unten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Layer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Layer";
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Layer)).EndInit();
            this.PNL_Unten.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.DataGridView DGV_Layer;
        private System.Windows.Forms.DataGridViewTextBoxColumn COL_Name;
        private System.Windows.Forms.DataGridViewCheckBoxColumn COL_On;
        private System.Windows.Forms.DataGridViewCheckBoxColumn COL_Frozen;
        private System.Windows.Forms.DataGridViewCheckBoxColumn COL_Lock;
        private System.Windows.Forms.Panel PNL_Unten;
        private OBMENO_Controls.CustomButton BTN_OK;
    }
}
