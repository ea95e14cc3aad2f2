/*
 * Lists the points of one polyline as numbered rows and exports them to a semicolon-separated text
 * file. The line comes in through the constructor or the Linie setter, and both rebuild the list
 * right away. Mouse events on the header label drag the window. The close button and the picture
 * box both close it. Saving asks for a file, overwrites it with one row per point, confirms, then
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using obmeno.PaL;
using aldenor.GEO;

using LordaTor;
using OBMENOMessageBoxen;

namespace RenvaLio
{
    /// <summary>
    /// Linien speichern als Punktliste
    /// </summary>
    public partial class FRM_LinieSpeichern : Form
    {
        /// <summary>
        /// True between a mouse-down and mouse-up on the header label; MouseMove moves the window
        /// only while it is set.
        /// </summary>
        internal bool FensterBewegen = false;
        /// <summary>
        /// Cursor offset inside the header label at mouse-down, so the same spot stays under the
        /// cursor while dragging.
        /// </summary>
        internal Point MausPosition;

        private CL_obmenoLine m_Linie = null;

        /// <summary>
        /// Linie aus PaL 
        /// </summary>
        public CL_obmenoLine Linie
        {
            // Write-only: assigning a line replaces the displayed rows at once.
            set
            {
                m_Linie = value;
                LinieInPunkte();
            }
        }

        //------------------------------------------------------------------
        // Konstruktoren
        //------------------------------------------------------------------
        public FRM_LinieSpeichern(obmeno.PaL.CL_obmenoLine Linie)
        {
            InitializeComponent();
            m_Linie = Linie;
            LinieInPunkte();
        }


        //------------------------------------------------------------------
        /// <summary>
        /// Konvertiert Linie in Punkteliste für Anzeige
        /// </summary>
        private void LinieInPunkte()
        {
            // Row counter from 0, shown with four digits, e.g. 7 becomes 0007.
            int nIndex = 0;
            // m_Linie must not be null here. The rows of an earlier line are cleared, then each point adds one row.
            LST_Punkte.Items.Clear();
            foreach(Point3D Pkt in m_Linie.Polyline)
            {
                // "#######.00000" gives five decimals and drops a leading zero, so 12.5 shows as
                // 12.50000 and 0.25 as .25000; the layer name follows the coordinates.
                LST_Punkte.Items.Add(String.Format("{0:0000}   {1:#######.00000}   {2:#######.00000}   {3:#######.00000}   ",
                                                   nIndex, Pkt.X, Pkt.Y, Pkt.Z) + m_Linie.Attributes.Layername);
                nIndex++;
            }
        }



        //------------------------------------------------------------------
        // FormFunktionen
        //------------------------------------------------------------------

        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen == true)
            {
                // Screen cursor minus stored offset: cursor at (500,300) with offset (40,10) puts
                // the form at (460,290).
                Location = new Point(Control.MousePosition.X - MausPosition.X, Control.MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        private void BTN_Schliessen_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void BTN_Speichern_Click(object sender, EventArgs e)
        {
            OBMENO_Explorer_WPF.Transfer dlg = new OBMENO_Explorer_WPF.Transfer();
            // Makes this form the owner of the WPF dialog.
            System.Windows.Interop.WindowInteropHelper helper = new System.Windows.Interop.WindowInteropHelper(dlg);
            helper.Owner = this.Handle;
            
            dlg.FileName = "LinienPunkte.txt"; 
            dlg.LoadSave = OBMENO_Explorer_WPF.DialogType.Save; 
            dlg.InitialDirectory = "C:\\";
            dlg.AddExtension = true;
            dlg.Title = "Linie als Punkte exportieren";

            if (dlg.ShowDialog() == true)
            {
                // Clears any existing file; File.Delete raises no error when the file is missing.
                File.Delete(dlg.FileComplete);
                using StreamWriter sw = new StreamWriter(dlg.FileComplete);
                int nIndex = 0;
                foreach (Point3D wPoint in m_Linie.Polyline)
                {
                    // Each row reads Description_0003;X;Y;Z;Layer plus CRLF, and the numbers use
                    // the current culture's decimal separator.
                    sw.Write(m_Linie.Attributes.Description + "_" +
                             String.Format("{0:0000}", nIndex) + ";" +
                             wPoint.X.ToString() + ";" +
                             wPoint.Y.ToString() + ";" +
                             wPoint.Z.ToString() + ";" +
                             m_Linie.Attributes.Layername + "\r\n");
                             nIndex++;
                }
                sw.Close();
                ObmenoMessageBox frmMsgBox = new ObmenoMessageBox(MsgTitle.OKInfo, ButLayout.OK, "Linie gespeichert.",
                                                          new Point(0, 0), new Size(720, 560));
                frmMsgBox.ShowDialog();

                // Reached only after a save; cancelling the dialog leaves the form open.
                Close();
            }

        }
    }
}
