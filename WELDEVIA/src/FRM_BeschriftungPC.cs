/*
 * Rearranges the controls inherited from FRM_Beschriftung into a fixed 422 by 236 layout: three
 * text labels beside their pictures, and three 45 by 45 buttons.
 */
using OBMENOMessageBoxen;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace WELDEVIA
{
    /// <summary />
    public class FRM_BeschriftungPC : FRM_Beschriftung
    {
        private IContainer components = null;

        /// <summary />
        public FRM_BeschriftungPC()
        {
            // Runs after the base constructor, so the inherited controls it moves and resizes
            // already exist.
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
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Bild)).BeginInit();
            this.PNL_Unten.SuspendLayout();
            this.PNL_Mitte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_2)).BeginInit();
            this.SuspendLayout();
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(360, 0);
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.Size = new System.Drawing.Size(422, 0);
            // 
            // PIC_Bild
            // 
            this.PIC_Bild.Size = new System.Drawing.Size(190, 142);
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Location = new System.Drawing.Point(0, 165);
            this.PNL_Unten.Size = new System.Drawing.Size(422, 71);
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Location = new System.Drawing.Point(0, 0);
            this.PNL_Mitte.Size = new System.Drawing.Size(422, 165);
            // 
            // LBL_TXT3
            // 
            this.LBL_TXT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TXT3.Location = new System.Drawing.Point(200, 105);
            this.LBL_TXT3.Size = new System.Drawing.Size(164, 45);
            // 
            // PIC_3
            // 
            this.PIC_3.Location = new System.Drawing.Point(370, 105);
            // 
            // LBL_TXT1
            // 
            this.LBL_TXT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TXT1.Location = new System.Drawing.Point(200, 9);
            this.LBL_TXT1.Size = new System.Drawing.Size(164, 45);
            // 
            // PIC_1
            // 
            this.PIC_1.Location = new System.Drawing.Point(370, 3);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Location = new System.Drawing.Point(365, 12);
            this.BTN_OK.Size = new System.Drawing.Size(45, 45);
            // 
            // BTN_Zurueck
            // 
            this.BTN_Zurueck.Location = new System.Drawing.Point(12, 14);
            this.BTN_Zurueck.Size = new System.Drawing.Size(45, 45);
            // 
            // LBL_TXT2
            // 
            this.LBL_TXT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TXT2.Location = new System.Drawing.Point(200, 51);
            this.LBL_TXT2.Size = new System.Drawing.Size(164, 45);
            // 
            // PIC_2
            // 
            this.PIC_2.Location = new System.Drawing.Point(370, 51);
            // 
            // BTN_UNDO
            // 
            this.BTN_UNDO.Location = new System.Drawing.Point(82, 14);
            this.BTN_UNDO.Size = new System.Drawing.Size(45, 45);
            // 
            // FRM_BeschriftungPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(422, 236);
            this.ControlBox = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_BeschriftungPC";
            this.Text = "Beschriftung";
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Bild)).EndInit();
            this.PNL_Unten.ResumeLayout(false);
            this.PNL_Mitte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
