/*
 * Warns when a PAL file comes from a directory that is already in the loaded PAL list.
 * DoppeltePruefen stores the file name in a static field, then scans the list. On the first match
 * it builds this form, whose constructor translates the texts using that stored path, optionally
 * switches to a smaller PC layout, and shows the form modally. Dragging the header label moves the
 * window. Dispose releases the form's drawing objects.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace WELDEVIA
{
    /// <summary />
    public class FRM_doppeltePAL : Form
    {
        /// <summary />
        public FRM_doppeltePAL()
        {
            // The field initializer has already made the 1×1 bitmap, so it can be wrapped here.
            // Dispose releases both of them.
            grfx = Graphics.FromImage(m_Messbild);
            InitializeComponent();
            // This must follow InitializeComponent, because it writes into labels that only exist
            // after the designer setup.
            SpracheUmstellen();
            // Runs after the designer setup and translation, so its sizes and fonts replace the
            // designer layout.
            if (Maincontroller.Daten.IstPC) PCAnzeige();
        }

        /// <summary />
        private void PCAnzeige()
        {
            Util.FormStandard(this, false);

            // This sets the outer size, so ClientSize ends up smaller by the border. The button
            // then sits at ClientSize.Width − 51 horizontally.
            Size = new Size(320, 240);
            BTN_OK.Size = new Size(45, 45);
            // Reads ClientSize, so it must follow the resize above; it leaves a 6 px gap to the
            // right and bottom edges.
            BTN_OK.Location = new Point(ClientSize.Width - 45 - 6, ClientSize.Height - 45 - 6);
            BTN_OK.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Regular, GraphicsUnit.Point, 0);

            LBL_Hinweis.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
            LBL_Hinweis.Location = new Point(6, 6);
            // This leaves a 6 px margin on each side, matching the label's X position of 6.
            LBL_Hinweis.Width = ClientSize.Width - 12;
        }

        private System.Drawing.Point MausPosition;

        /// <summary />
        private bool FensterBewegen = false;

        /// <summary />
        private Graphics grfx;

        /// <summary />
        private Bitmap m_Messbild = new Bitmap(1, 1);

        /// <summary />
        private static string m_Dateiname;

        /// <summary />
        public static bool DoppeltePruefen(string Dateiname)
        {
            // Set before the form is built, because the constructor's translation step reads it to
            // fill in the directory.
            m_Dateiname = Dateiname;
            // Only the values are compared; the dictionary keys play no part in the check.
            foreach (System.Collections.Generic.KeyValuePair<string, PAL> item in Maincontroller.Daten.PAL_Liste)
            {
                // Plain string equality, so a directory that differs only in letter case or a
                // trailing separator counts as new.
                if (item.Value.Verzeichnis.Equals(System.IO.Path.GetDirectoryName(Dateiname)))
                {
                    // The using block disposes the form once the dialog returns, which releases
                    // its graphics and bitmap through Dispose.
                    using (FRM_doppeltePAL frm = new FRM_doppeltePAL())
                    {
                        frm.ShowDialog();
                    }
                    // Stops at the first match once the modal notice is closed; no match,
                    // including an empty list, returns false.
                    return true;
                }
            }
            return false;
        }


        /// <summary />
        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            // Offset of the click inside the header; MouseMove subtracts it so the grabbed point
            // stays under the cursor.
            MausPosition = new System.Drawing.Point(e.X, e.Y);
        }

        /// <summary />
        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            // Cursor.Position is in screen coordinates. Example: grabbed at (100, 20) and cursor
            // now at (500, 300) puts the form at (400, 280).
            if (FensterBewegen) Location = new Point(Cursor.Position.X - MausPosition.X, Cursor.Position.Y - MausPosition.Y);
        }

        /// <summary />
        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        /// <summary />
        private void SpracheUmstellen()
        {
            Maincontroller.Daten.Uebersetzung.UebersetzeObjekt("FRM_doppeltePAL_", LBL_Kopf);
            // The file's directory fills the {0} placeholder of the hint text.
            Maincontroller.Daten.Uebersetzung.UebersetzeObjekt("FRM_doppeltePAL_", LBL_Hinweis, "", "", System.IO.Path.GetDirectoryName(m_Dateiname));
            Maincontroller.Daten.Uebersetzung.UebersetzeObjekt(BTN_OK);
        }

        /// <summary />
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // The logo's Click is wired to this handler too, so sender is either the OK button or
            // the logo.
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // BTN_OK also carries DialogResult.OK, but the caller ignores the result, so both ways
            // of closing behave the same.
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private OBMENO_Controls.CustomButton BTN_OK;
        /// <summary />
        protected internal System.Windows.Forms.PictureBox PIC_OBMENO_Logo;
        /// <summary />
        protected internal System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Label LBL_Hinweis;

        /// <summary />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The Graphics is disposed before the bitmap it draws on.
                grfx.Dispose();
                m_Messbild.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary />
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_doppeltePAL));
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.LBL_Hinweis = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.ActiveBackgroundImage = null;
            this.BTN_OK.ActiveImageIndex = -1;
            this.BTN_OK.ActiveText = "";
            this.BTN_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_OK.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_OK.DisableImage = true;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.Location = new System.Drawing.Point(475, 167);
            this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.TabIndex = 162;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(550, 50);
            this.LBL_Kopf.TabIndex = 159;
            this.LBL_Kopf.Text = "Hinweis PAL bereits geladen";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
            this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(488, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 160;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // LBL_Hinweis
            // 
            this.LBL_Hinweis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Hinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Hinweis.Location = new System.Drawing.Point(12, 53);
            this.LBL_Hinweis.Name = "LBL_Hinweis";
            this.LBL_Hinweis.Size = new System.Drawing.Size(457, 182);
            this.LBL_Hinweis.TabIndex = 163;
            this.LBL_Hinweis.Text = "Die PAL aus dem Verzeichnis\r\n{0}\r\nist bereits geladen und wird übersprungen.";
            this.LBL_Hinweis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FRM_doppeltePAL
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 243);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.Controls.Add(this.LBL_Hinweis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_doppeltePAL";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
