/*
 * Non-modal, topmost tool window that switches the view of a VectorDraw document through its
 * CommandAction. The toggle button calls View3D("VROT") when it is active and Cancel1 when it is
 * not. The top-view button releases the toggle, calls Cancel1 and then View3D("VTop"). On closing,
 * Cancel1 runs only while the toggle is still active.
 */
using System;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace OBMENO_VD_UserInterface
{
    /// <summary>
    /// Nicht-modales Fenster zum Drehen des Plans: freies Drehen mit der Maus ein/aus, zurück zur Draufsicht.
    /// </summary>
    public partial class FRM_Orbit : Form
    {
        private readonly vdDocument m_Plan;

        /// <param name="IstPC">PC: kleineres Fenster</param>
        /// <param name="Plan">Dokument, dessen Ansicht gedreht wird</param>
        /// <param name="Sprachcode">"EN" englisch, sonst deutsch</param>
        public FRM_Orbit(bool IstPC, vdDocument Plan, string Sprachcode)
        {
            InitializeComponent();
            m_Plan = Plan;
            // Only "EN", in any letter case, switches the captions; any other code, null included,
            // keeps the German designer texts.
            if (string.Equals(Sprachcode, "EN", StringComparison.OrdinalIgnoreCase))
            {
                LBL_Kopf.Text = "Orbit";
                BTN_Drehen.Text = "Rotate";
                BTN_Draufsicht.Text = "Top view";
                BTN_Schliessen.Text = "Close";
            }
            // Shrinks the form and its controls to three quarters, e.g. 160×60 buttons become
            // 120×45.
            if (IstPC)
                Scale(new System.Drawing.SizeF(0.75f, 0.75f));
        }

        private void BTN_Drehen_Click(object sender, EventArgs e)
        {
            if (BTN_Drehen.Active)
                m_Plan.CommandAction.View3D("VROT");
            else
                m_Plan.CommandAction.Cancel1();
        }

        private void BTN_Draufsicht_Click(object sender, EventArgs e)
        {
            // The toggle is released first, so it does not stay shown as active after the top view
            // is set.
            BTN_Drehen.Active = false;
            m_Plan.CommandAction.Cancel1();
            m_Plan.CommandAction.View3D("VTop");
        }

        private void BTN_Schliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FRM_Orbit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel1 is called only when the toggle still shows rotation as started from here.
            if (BTN_Drehen.Active)
                m_Plan.CommandAction.Cancel1();
        }
    }
}
