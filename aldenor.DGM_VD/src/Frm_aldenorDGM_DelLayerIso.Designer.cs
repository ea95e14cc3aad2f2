namespace aldenor.DGM_VD
{
    partial class Frm_aldenorDGM_DelLayerIso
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
            this.GRP_Layer = new System.Windows.Forms.GroupBox();
            this.RB_DelAll = new System.Windows.Forms.RadioButton();
            this.RB_DelIso = new System.Windows.Forms.RadioButton();
            this.RB_DelNothing = new System.Windows.Forms.RadioButton();
            this.GRP_Items = new System.Windows.Forms.GroupBox();
            this.RB_Delete = new System.Windows.Forms.RadioButton();
            this.RB_DeleteLayer = new System.Windows.Forms.RadioButton();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.BTN_Abbrechen = new System.Windows.Forms.Button();
            this.GRP_Layer.SuspendLayout();
            this.GRP_Items.SuspendLayout();
            this.SuspendLayout();
            // 
            // GRP_Layer
            // 
            this.GRP_Layer.Controls.Add(this.RB_DelAll);
            this.GRP_Layer.Controls.Add(this.RB_DelIso);
            this.GRP_Layer.Controls.Add(this.RB_DelNothing);
            this.GRP_Layer.Location = new System.Drawing.Point(12, 12);
            this.GRP_Layer.Name = "GRP_Layer";
            this.GRP_Layer.Size = new System.Drawing.Size(300, 96);
            this.GRP_Layer.TabIndex = 0;
            this.GRP_Layer.TabStop = false;
            this.GRP_Layer.Text = "Vorhandene Isolinien-Layer";
            // 
            // RB_DelAll
            // 
            this.RB_DelAll.Checked = true;
            this.RB_DelAll.Location = new System.Drawing.Point(12, 20);
            this.RB_DelAll.Name = "RB_DelAll";
            this.RB_DelAll.Size = new System.Drawing.Size(280, 22);
            this.RB_DelAll.TabIndex = 0;
            this.RB_DelAll.TabStop = true;
            this.RB_DelAll.Text = "alle bereinigen";
            // 
            // RB_DelIso
            // 
            this.RB_DelIso.Location = new System.Drawing.Point(12, 44);
            this.RB_DelIso.Name = "RB_DelIso";
            this.RB_DelIso.Size = new System.Drawing.Size(280, 22);
            this.RB_DelIso.TabIndex = 1;
            this.RB_DelIso.Text = "nur die der neuen Höhen bereinigen";
            // 
            // RB_DelNothing
            // 
            this.RB_DelNothing.Location = new System.Drawing.Point(12, 68);
            this.RB_DelNothing.Name = "RB_DelNothing";
            this.RB_DelNothing.Size = new System.Drawing.Size(280, 22);
            this.RB_DelNothing.TabIndex = 2;
            this.RB_DelNothing.Text = "nichts löschen";
            // 
            // GRP_Items
            // 
            this.GRP_Items.Controls.Add(this.RB_Delete);
            this.GRP_Items.Controls.Add(this.RB_DeleteLayer);
            this.GRP_Items.Location = new System.Drawing.Point(12, 114);
            this.GRP_Items.Name = "GRP_Items";
            this.GRP_Items.Size = new System.Drawing.Size(300, 72);
            this.GRP_Items.TabIndex = 1;
            this.GRP_Items.TabStop = false;
            this.GRP_Items.Text = "Löschen";
            // 
            // RB_Delete
            // 
            this.RB_Delete.Checked = true;
            this.RB_Delete.Location = new System.Drawing.Point(12, 20);
            this.RB_Delete.Name = "RB_Delete";
            this.RB_Delete.Size = new System.Drawing.Size(280, 22);
            this.RB_Delete.TabIndex = 0;
            this.RB_Delete.TabStop = true;
            this.RB_Delete.Text = "nur Isolinien und Höhentexte";
            // 
            // RB_DeleteLayer
            // 
            this.RB_DeleteLayer.Location = new System.Drawing.Point(12, 44);
            this.RB_DeleteLayer.Name = "RB_DeleteLayer";
            this.RB_DeleteLayer.Size = new System.Drawing.Size(280, 22);
            this.RB_DeleteLayer.TabIndex = 1;
            this.RB_DeleteLayer.Text = "alles auf dem Layer";
            // 
            // BTN_OK
            // 
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(156, 196);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 25);
            this.BTN_OK.TabIndex = 2;
            this.BTN_OK.Text = "OK";
            // 
            // BTN_Abbrechen
            // 
            this.BTN_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Abbrechen.Location = new System.Drawing.Point(237, 196);
            this.BTN_Abbrechen.Name = "BTN_Abbrechen";
            this.BTN_Abbrechen.Size = new System.Drawing.Size(75, 25);
            this.BTN_Abbrechen.TabIndex = 3;
            this.BTN_Abbrechen.Text = "Abbrechen";
            // 
            // Frm_aldenorDGM_DelLayerIso
            // 
            this.AcceptButton = this.BTN_OK;
            this.CancelButton = this.BTN_Abbrechen;
            this.ClientSize = new System.Drawing.Size(324, 233);
            this.Controls.Add(this.GRP_Layer);
            this.Controls.Add(this.GRP_Items);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_aldenorDGM_DelLayerIso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alte Isolinien";
            this.GRP_Layer.ResumeLayout(false);
            this.GRP_Items.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GRP_Layer;
        private System.Windows.Forms.RadioButton RB_DelAll;
        private System.Windows.Forms.RadioButton RB_DelIso;
        private System.Windows.Forms.RadioButton RB_DelNothing;
        private System.Windows.Forms.GroupBox GRP_Items;
        private System.Windows.Forms.RadioButton RB_Delete;
        private System.Windows.Forms.RadioButton RB_DeleteLayer;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.Button BTN_Abbrechen;
    }
}
