/*
 * Saves the combined point, line and DGM data in Maincontroller.Daten.Gemischt as
 * PointsAndLines.xml in a folder the user picks. It can also copy attachment files into a "Medien"
 * subfolder and every list's "EigeneDGM" files into an "EigeneDGM" subfolder. On OK, attachments
 * are copied and renamed first, then the XML is saved, then the DGM files are copied. If several
 * lists are loaded, the constructor warns, and the form closes on load unless the user confirms.
 * Dragging the header label moves the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OBMENO_Controls;
using VectorDraw.Geometry;
using VectorDraw.Serialize;
using obmeno.PaL;

namespace WELDEVIA
{
    public partial class FRM_PALSpeichern : System.Windows.Forms.Form
    {
        #region Fensterbewegung
        /// <summary>
        /// True only between mouse-down and mouse-up on the header label; MouseMove moves the form
        /// only while it is set.
        /// </summary>
        private Boolean FensterBewegen = false;
        /// <summary>
        /// Cursor offset inside the header label at mouse-down, so the form follows the cursor
        /// instead of jumping to it.
        /// </summary>
        private Point MausPosition;

        protected internal PictureBox PIC_OBMENO_Logo;
        protected internal Label LBL_Kopf;

        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            // Screen cursor minus stored offset: if the label was grabbed at (40, 10) and the
            // cursor is at (500, 300), the form goes to (460, 290).
            if (FensterBewegen)
                Location = new Point(Control.MousePosition.X - MausPosition.X, Control.MousePosition.Y - MausPosition.Y);
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        #endregion Fensterbewegung

        public FRM_PALSpeichern()
        {
            InitializeComponent();

            // beim Kalkulieren kann es in der Berechnung zu mehreren PAL kommen, diese können dann nicht direkt gespeichert werden
            if (!Maincontroller.Daten.IstGemischt && Maincontroller.Daten.PAL_Liste.Count > 1)
            {
                // A form cannot close before it is shown, so on any answer but OK a Load handler
                // is attached that closes the form as soon as it loads.
                if (Util.MeldungAnzeigen(OBMENOMessageBoxen.MsgTitle.Achtung, OBMENOMessageBoxen.ButLayout.OKAbbrechen,
                                         Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_PALSpeichern_ERRMerge")) != System.Windows.Forms.DialogResult.OK)
                    Load += (s, e) => Close();
            }

            SpracheToolTips.Erstellen(this, null);
            if (Maincontroller.Daten.IstPC) PCAnzeige();
        }

        /// <summary>
        /// Compacts the dialog for PC mode with 9-point fonts and 45-pixel buttons, stacking the
        /// controls from the hint label downward.
        /// </summary>
        private void PCAnzeige()
        {
            Util.FormStandard(this, false);
            LBL_Medien.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            LBL_Hinweis.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            CHK_eigeneDGM.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            CHK_eigeneDGM.Height = 23;
            CHK_Medien.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            CHK_Medien.Height = 23;
            LBL_Hinweis.Location = new Point(LBL_Hinweis.Location.X, LBL_Hinweis.Location.Y - 50);
            // With the designer values the hint moves from y 110 to 60, the DGM box to 60 + 65 +
            // 23 = 148 and the media box to 148 + 46 = 194, so these lines depend on their order.
            CHK_eigeneDGM.Location = new Point(CHK_eigeneDGM.Location.X, LBL_Hinweis.Location.Y + LBL_Hinweis.Height + 23);
            CHK_Medien.Location = new Point(CHK_Medien.Location.X, CHK_eigeneDGM.Location.Y + 23 + 23);
            BTN_OK.Size = new Size(45, 45);
            BTN_Zurueck.Size = new Size(45, 45);
            // 57 = a 45-pixel button plus 6 pixels above and below.
            PNL_Unten.Height = 57;
            BTN_Zurueck.Location = new Point(6, 6);
            // Right-aligns OK with a 6-pixel margin: on a 380-pixel panel it sits at x 329.
            BTN_OK.Location = new Point(PNL_Unten.Width - 6 - 45, 6);
            // With the values above: 194 + 46 + 57 + 20 = 317.
            Height = CHK_Medien.Location.Y + 23 + 23 + PNL_Unten.Height + 20;
        }

        /// <summary>
        /// Also handles clicks on the logo.
        /// </summary>
        private void BTN_Zurueck_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);

            OBMENO_ExplorerSelect.Explorer frmExplorer = new OBMENO_ExplorerSelect.Explorer();

            frmExplorer.WindowsExplorer = Maincontroller.Daten.IstPC;
            frmExplorer.Browse = true;
            // FilePath is used below as a folder and joined with the fixed name
            // PointsAndLines.xml.
            frmExplorer.Filter = "PointsAndLines ( *.dxf ) | *.dxf";
            frmExplorer.InitialDirectory = Maincontroller.Daten.Parameter.VerzeichnisSpeichern;
            if (frmExplorer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(frmExplorer.FilePath, "PointsAndLines.xml")))
                {
                    // Only an explicit Cancel aborts; any other answer overwrites.
                    if (Util.MeldungAnzeigen(OBMENOMessageBoxen.MsgTitle.Achtung, OBMENOMessageBoxen.ButLayout.OKAbbrechen,
                                             Maincontroller.Daten.Uebersetzung.UebersetzeText("MLD_PALvorhanden")) == System.Windows.Forms.DialogResult.Cancel) return;
                }

                // The chosen folder becomes the starting folder for the next save.
                Maincontroller.Daten.Parameter.VerzeichnisSpeichern = frmExplorer.FilePath;

                String Quelle = "EigeneDGM";
                String QuelleMedien = "Medien";

                String Ziel = System.IO.Path.Combine(frmExplorer.FilePath, "EigeneDGM");
                String ZielMedien = System.IO.Path.Combine(frmExplorer.FilePath, "Medien");

                // Only checked options get a folder; CreateDirectory leaves existing folders as
                // they are.
                if (CHK_eigeneDGM.Checked) System.IO.Directory.CreateDirectory(Ziel);
                if (CHK_Medien.Checked) System.IO.Directory.CreateDirectory(ZielMedien);

                foreach (KeyValuePair<Int32, CL_obmenoPoint> Eintrag in Maincontroller.Daten.Gemischt.Points.PointEntries)
                {
                    // Clears the attachment on the in-memory entry itself, so the change outlasts
                    // the save.
                    if (!CHK_Medien.Checked) Eintrag.Value.Attributes.Attachment = "";
                    if (!string.IsNullOrEmpty(Eintrag.Value.Attributes.Attachment))
                    {
                        // AnhangVorhanden selects the entry's list, so the PAL_Liste lookup below
                        // uses the same list whose Medien folder was checked.
                        if (AnhangVorhanden(Eintrag.Value.Attributes))
                        {
                            PAL.FindHandle(Eintrag.Value.Attributes.VdrawHandle, false);

                            Quelle = System.IO.Path.Combine(Maincontroller.Daten.PAL_Liste[Maincontroller.Daten.AusgewaehltesElement.Liste].Verzeichnis, "EigeneDGM");
                            QuelleMedien = System.IO.Path.Combine(Maincontroller.Daten.PAL_Liste[Maincontroller.Daten.AusgewaehltesElement.Liste].Verzeichnis, "Medien");

                            // The entry now names the copied file, which may carry a _(n) suffix.
                            Eintrag.Value.Attributes.Attachment = DateiCopy(QuelleMedien, ZielMedien, Eintrag.Value.Attributes.Attachment);
                        }
                    }
                }
                foreach (KeyValuePair<Int32, CL_obmenoLine> Eintrag in Maincontroller.Daten.Gemischt.Lines.LineEntries)
                {
                    if (!CHK_Medien.Checked) Eintrag.Value.Attributes.Attachment = "";
                    if (!string.IsNullOrEmpty(Eintrag.Value.Attributes.Attachment))
                    {
                        if (AnhangVorhanden(Eintrag.Value.Attributes))
                        {
                            PAL.FindHandle(Eintrag.Value.Attributes.VdrawHandle, false);

                            Quelle = System.IO.Path.Combine(Maincontroller.Daten.PAL_Liste[Maincontroller.Daten.AusgewaehltesElement.Liste].Verzeichnis, "EigeneDGM");
                            QuelleMedien = System.IO.Path.Combine(Maincontroller.Daten.PAL_Liste[Maincontroller.Daten.AusgewaehltesElement.Liste].Verzeichnis, "Medien");

                            Eintrag.Value.Attributes.Attachment = DateiCopy(QuelleMedien, ZielMedien, Eintrag.Value.Attributes.Attachment);
                        }
                    }
                }
                // For DGM entries only the media source is set here; the EigeneDGM folders are
                // copied after saving.
                foreach (KeyValuePair<Int32, CL_obmenoDgm> Eintrag in Maincontroller.Daten.Gemischt.DGMs.DgmEntries)
                {
                    if (!CHK_Medien.Checked) Eintrag.Value.Attributes.Attachment = "";
                    if (!string.IsNullOrEmpty(Eintrag.Value.Attributes.Attachment))
                    {
                        if (AnhangVorhanden(Eintrag.Value.Attributes))
                        {
                            PAL.FindHandle(Eintrag.Value.Attributes.VdrawHandle, false);

                            QuelleMedien = System.IO.Path.Combine(Maincontroller.Daten.PAL_Liste[Maincontroller.Daten.AusgewaehltesElement.Liste].Verzeichnis, "Medien");

                            Eintrag.Value.Attributes.Attachment = DateiCopy(QuelleMedien, ZielMedien, Eintrag.Value.Attributes.Attachment);
                        }
                    }
                }
                // Saving follows all three loops so the XML holds the renamed attachments.
                Maincontroller.Daten.Gemischt.FullFileName = System.IO.Path.Combine(frmExplorer.FilePath, "PointsAndLines.xml");
                Maincontroller.Daten.Gemischt.Save();

                // Every loaded list contributes its EigeneDGM files, not only the selected one;
                // clashing names get _(n) suffixes.
                foreach (KeyValuePair<String, PAL> Eintrag in Maincontroller.Daten.PAL_Liste)
                {
                    Quelle = System.IO.Path.Combine(Eintrag.Value.Verzeichnis, "EigeneDGM");
                    if (CHK_eigeneDGM.Checked && System.IO.Directory.Exists(Quelle))
                    {
                        foreach (String File in System.IO.Directory.GetFiles(Quelle))
                        {
                            DateiCopy(Quelle, Ziel, System.IO.Path.GetFileName(File));
                        }
                    }
                }

                // Because FilePath is a folder, this shows its parent folder and then the folder's
                // own name.
                Util.MeldungAnzeigen(OBMENOMessageBoxen.MsgTitle.Info, OBMENOMessageBoxen.ButLayout.OK,
                                              Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_DateiGespeichert", "Datei gespeichert") + "\r\n\r\n" +
                                              System.IO.Path.GetDirectoryName(frmExplorer.FilePath) + " :\r\n\r\n" +
                                              System.IO.Path.GetFileName(frmExplorer.FilePath));
            }
        }

        /// <summary>
        /// Sets the entry's list as the selected element; true if the attachment lies in that list's Medien folder.
        /// </summary>
        private static bool AnhangVorhanden(obmeno.PaL.Attributes.CL_obmenoAttributes Attribute)
        {
            PAL.FindHandle(Attribute.VdrawHandle, false);
            // Path.Combine returns Attachment unchanged when it is a rooted path, so an absolute
            // attachment is checked where it lies.
            return System.IO.File.Exists(System.IO.Path.Combine(Maincontroller.Daten.PAL_Liste[Maincontroller.Daten.AusgewaehltesElement.Liste].Verzeichnis, "Medien", Attribute.Attachment));
        }

        /// <summary>
        /// Copies Name from Von into Nach without overwriting and returns the file name actually
        /// used.
        /// </summary>
        private String DateiCopy(String Von , String Nach, String Name)
        {
            // The target uses only the file part of Name, while the source path keeps any
            // subfolder Name contains.
            String Datei = System.IO.Path.Combine(Nach, System.IO.Path.GetFileName(Name));
            int i = 0;
            // Counts up until a name is free: foto.jpg, then foto_(1).jpg, foto_(2).jpg.
            while (System.IO.File.Exists( Datei))
            {
                i += 1;
                Datei = System.IO.Path.Combine(Nach, System.IO.Path.GetFileNameWithoutExtension(Name) + "_(" + i.ToString() + ")" + System.IO.Path.GetExtension(Name));
            }
            System.IO.File.Copy(System.IO.Path.Combine(Von, Name), Datei);

            // Returns only the name because callers store attachments relative to the Medien
            // folder.
            return System.IO.Path.GetFileName(Datei);
        }
    }
}
