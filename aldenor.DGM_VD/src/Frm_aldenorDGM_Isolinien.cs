/*
 * Edits the contour settings on working copies. The constructor fills the fields from
 * clApp.Contours, or from the model's height range when no valid range is set. It also clones
 * every style into a private list. The list box and the property grid show and edit the selected
 * copy. Only the OK click writes range, step and fresh clones back into clApp.Contours.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VectorDraw.Professional.vdObjects;

using aldenor.DGM;

namespace aldenor.DGM_VD
{
    /// <summary>
    /// Einstellungen der Isolinien: Höhenbereich, Schrittweite und Stile. Bei OK werden sie in
    /// clApp.Contours geschrieben; bei Abbrechen bleibt clApp.Contours unverändert.
    /// </summary>
    public partial class Frm_aldenorDGM_Isolinien : Form
    {
        private vdDocument m_clVdDocument;
        private CL_aldenorDGM_App m_clApp;
        private E_aldenorDGM_DlgColor m_eDlgColor;
        /// <summary>
        /// Holds clones, so adding, editing or removing styles here leaves clApp.Contours untouched
        /// until OK.
        /// </summary>
        private List<CL_aldenorDGM_ContourStyle> m_clStile = new List<CL_aldenorDGM_ContourStyle>();

        public Frm_aldenorDGM_Isolinien(vdDocument clVdDocument, CL_aldenorDGM_App clApp, E_aldenorDGM_DlgColor eDlgColor, double dZmin, double dZmax)
        {
            InitializeComponent();

            m_clVdDocument = clVdDocument;
            m_clApp = clApp;
            m_eDlgColor = eDlgColor;

            CL_aldenorDGM_Contours clContours = clApp.Contours;
            // ohne gültigen Bereich: Höhenbereich des Modells auf ganze Meter
            bool bBereich = clContours.MaxContour > clContours.MinContour;
            // Example with no valid range: a model from 412.37 to 498.02 gives 412 and 499.
            NUD_Min.Value = (decimal)(bBereich ? clContours.MinContour : Math.Floor(dZmin));
            NUD_Max.Value = (decimal)(bBereich ? clContours.MaxContour : Math.Ceiling(dZmax));
            // A step of zero or less falls back to 1.0.
            NUD_Step.Value = (decimal)(clContours.Step > 0.0 ? clContours.Step : 1.0);
            LBL_Modell.Text = String.Format("Modell: {0:F2} bis {1:F2}", dZmin, dZmax);

            foreach(CL_aldenorDGM_ContourStyle clStyle in clContours)
                m_clStile.Add(clStyle.Clone());
            StileAnzeigen(0);
        }

        /// <summary>
        /// Rebuilds the list text and selects nAuswahl, clamped to the last entry. With no styles,
        /// the index becomes -1 and Löschen is disabled.
        /// </summary>
        private void StileAnzeigen(int nAuswahl)
        {
            LST_Stile.Items.Clear();
            for(int i = 0; i < m_clStile.Count; i++)
                LST_Stile.Items.Add(String.Format("{0}: Intervall {1} {2}", i + 1, m_clStile[i].Interval, m_clStile[i].LayerExtension));
            // Example: with 3 styles, deleting index 2 calls this with 2, and Min(2, 1) selects
            // the new last entry.
            LST_Stile.SelectedIndex = Math.Min(nAuswahl, m_clStile.Count - 1);
            BTN_Loeschen.Enabled = m_clStile.Count > 0;
        }

        private void LST_Stile_SelectedIndexChanged(object sender, EventArgs e)
        {
            PRG_Stil.SelectedObject = LST_Stile.SelectedIndex >= 0 ? m_clStile[LST_Stile.SelectedIndex] : null;
        }

        private void PRG_Stil_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // The list text shows Interval and LayerExtension, so a grid edit rebuilds it and
            // keeps the same selection.
            StileAnzeigen(LST_Stile.SelectedIndex);
        }

        private void BTN_Neu_Click(object sender, EventArgs e)
        {
            // A new style copies the selected one, or starts as a default style when nothing is
            // selected, and then becomes the selection.
            m_clStile.Add(LST_Stile.SelectedIndex >= 0 ? m_clStile[LST_Stile.SelectedIndex].Clone() : new CL_aldenorDGM_ContourStyle());
            StileAnzeigen(m_clStile.Count - 1);
        }

        private void BTN_Loeschen_Click(object sender, EventArgs e)
        {
            if(LST_Stile.SelectedIndex < 0) return;
            int nIndex = LST_Stile.SelectedIndex;
            m_clStile.RemoveAt(nIndex);
            StileAnzeigen(nIndex);
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            CL_aldenorDGM_Contours clContours = m_clApp.Contours;
            clContours.MinContour = (double)NUD_Min.Value;
            clContours.MaxContour = (double)NUD_Max.Value;
            clContours.Step = (double)NUD_Step.Value;
            // Clears and refills the contours with new clones, so the dialog's list stays separate
            // from the stored styles.
            clContours.Clear();
            foreach(CL_aldenorDGM_ContourStyle clStyle in m_clStile)
                clContours.Add(clStyle.Clone());
        }
    }
}
