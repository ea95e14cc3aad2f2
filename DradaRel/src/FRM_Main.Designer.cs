using System.Drawing;
using System.Windows.Forms;

using OBMENO_Controls;

namespace DradaRel
{
    partial class FRM_Main
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes the child controls. components only carries non-control
            // parts such as toolTip1.
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Main));
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.TXT_LetztesLog = new System.Windows.Forms.TextBox();
            this.LBL_letztesLog = new System.Windows.Forms.Label();
            this.BTN_andereDatei = new OBMENO_Controls.CustomButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.PNL_Mitte = new System.Windows.Forms.Panel();
            this.BTN_Cancel = new OBMENO_Controls.CustomButton();
            this.BTN_Senden = new OBMENO_Controls.CustomButton();
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.PNL_Unten.SuspendLayout();
            this.PNL_Mitte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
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
            this.LBL_Kopf.Size = new System.Drawing.Size(573, 50);
            this.LBL_Kopf.TabIndex = 156;
            this.LBL_Kopf.Text = "LOG senden";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // TXT_LetztesLog
            // 
            this.TXT_LetztesLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_LetztesLog.Location = new System.Drawing.Point(173, 48);
            this.TXT_LetztesLog.Name = "TXT_LetztesLog";
            this.TXT_LetztesLog.Size = new System.Drawing.Size(216, 29);
            this.TXT_LetztesLog.TabIndex = 159;
            // 
            // LBL_letztesLog
            // 
            this.LBL_letztesLog.AutoSize = true;
            this.LBL_letztesLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_letztesLog.Location = new System.Drawing.Point(12, 51);
            this.LBL_letztesLog.Name = "LBL_letztesLog";
            this.LBL_letztesLog.Size = new System.Drawing.Size(155, 24);
            this.LBL_letztesLog.TabIndex = 160;
            this.LBL_letztesLog.Text = "letzte LOG-Datei :";
            // 
            // BTN_andereDatei
            // 
            this.BTN_andereDatei.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_andereDatei.ActiveBackgroundImage = null;
            this.BTN_andereDatei.ActiveImageIndex = -1;
            this.BTN_andereDatei.ActiveText = "";
            this.BTN_andereDatei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_andereDatei.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_andereDatei.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_andereDatei.BorderColor = System.Drawing.Color.Black;
            this.BTN_andereDatei.CornerRadius = 20;
            this.BTN_andereDatei.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_andereDatei.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_andereDatei.DisableImage = true;
            this.BTN_andereDatei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_andereDatei.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_andereDatei.Location = new System.Drawing.Point(420, 31);
            this.BTN_andereDatei.MarkerColor = System.Drawing.Color.Red;
            this.BTN_andereDatei.Name = "BTN_andereDatei";
            this.BTN_andereDatei.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.BottomRight)));
            this.BTN_andereDatei.Size = new System.Drawing.Size(141, 64);
            this.BTN_andereDatei.TabIndex = 161;
            this.BTN_andereDatei.Text = "andere Datei\r\nsuchen";
            this.BTN_andereDatei.Translate = false;
            this.BTN_andereDatei.UseVisualStyleBackColor = false;
            this.BTN_andereDatei.Click += new System.EventHandler(this.BTN_andereDatei_Click);
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_Cancel);
            this.PNL_Unten.Controls.Add(this.BTN_Senden);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Location = new System.Drawing.Point(0, 163);
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new System.Drawing.Size(573, 76);
            this.PNL_Unten.TabIndex = 165;
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Controls.Add(this.BTN_andereDatei);
            this.PNL_Mitte.Controls.Add(this.LBL_letztesLog);
            this.PNL_Mitte.Controls.Add(this.TXT_LetztesLog);
            this.PNL_Mitte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Mitte.Location = new System.Drawing.Point(0, 50);
            this.PNL_Mitte.Name = "PNL_Mitte";
            this.PNL_Mitte.Size = new System.Drawing.Size(573, 113);
            this.PNL_Mitte.TabIndex = 166;
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Cancel.ActiveBackgroundImage = null;
            this.BTN_Cancel.ActiveImageIndex = -1;
            this.BTN_Cancel.ActiveText = "";
            this.BTN_Cancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Cancel.BackgroundImage = global::DradaRel.Properties.Resources.rueckpfeil;
            this.BTN_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Cancel.BorderColor = System.Drawing.Color.Black;
            this.BTN_Cancel.CornerRadius = 20;
            this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Cancel.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Cancel.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Cancel.DisableImage = true;
            this.BTN_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Cancel.Location = new System.Drawing.Point(12, 0);
            this.BTN_Cancel.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.BottomRight)));
            this.BTN_Cancel.Size = new System.Drawing.Size(64, 64);
            this.BTN_Cancel.TabIndex = 164;
            this.BTN_Cancel.Translate = false;
            this.BTN_Cancel.UseVisualStyleBackColor = false;
            this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // BTN_Senden
            // 
            this.BTN_Senden.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Senden.ActiveBackgroundImage = null;
            this.BTN_Senden.ActiveImageIndex = -1;
            this.BTN_Senden.ActiveText = "";
            this.BTN_Senden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Senden.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Senden.BackgroundImage = global::DradaRel.Properties.Resources.mail_send;
            this.BTN_Senden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Senden.BorderColor = System.Drawing.Color.Black;
            this.BTN_Senden.CornerRadius = 20;
            this.BTN_Senden.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_Senden.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Senden.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Senden.DisableImage = true;
            this.BTN_Senden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Senden.Location = new System.Drawing.Point(497, 0);
            this.BTN_Senden.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Senden.Name = "BTN_Senden";
            this.BTN_Senden.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.BottomRight)));
            this.BTN_Senden.Size = new System.Drawing.Size(64, 64);
            this.BTN_Senden.TabIndex = 158;
            this.BTN_Senden.Translate = false;
            this.BTN_Senden.UseVisualStyleBackColor = false;
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
            this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(511, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 157;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // FRM_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 239);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_Mitte);
            this.Controls.Add(this.PNL_Unten);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_Main";
            this.PNL_Unten.ResumeLayout(false);
            this.PNL_Mitte.ResumeLayout(false);
            this.PNL_Mitte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
