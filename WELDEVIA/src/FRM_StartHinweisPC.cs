/*
 * Moves and resizes the controls inherited from FRM_StartHinweis into a compact 392 by 144 dialog:
 * message text at the top, the checkbox below it, and one 45 by 45 OK button, with the logo shrunk
 * to zero size.
 */
using System.Windows.Forms;
using System.Drawing;


namespace WELDEVIA
{
    /// <summary />
    public class FRM_StartHinweisPC : FRM_StartHinweis
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary />
        public FRM_StartHinweisPC()
        {
            InitializeComponent();
        }

        /// <summary />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary />
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
            this.SuspendLayout();
            //
            // PIC_OBMENO_Logo
            //
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(330, 0);
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(0, 0);
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.None;
            this.LBL_Kopf.Size = new System.Drawing.Size(687, 0);
            // 
            // LBL_Text
            // 
            this.LBL_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Text.Location = new System.Drawing.Point(12, 9);
            this.LBL_Text.Size = new System.Drawing.Size(373, 37);
            this.LBL_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CHK_HinweisStart
            //
            this.CHK_HinweisStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHK_HinweisStart.Location = new System.Drawing.Point(12, 61);
            this.CHK_HinweisStart.Size = new System.Drawing.Size(373, 20);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.BTN_OK.Location = new System.Drawing.Point(335, 87);
            this.BTN_OK.Size = new System.Drawing.Size(45, 45);
            // 
            // FRM_StartHinweisPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(392, 144);
            this.ControlBox = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_StartHinweisPC";
            this.Text = "Hinweis";
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
