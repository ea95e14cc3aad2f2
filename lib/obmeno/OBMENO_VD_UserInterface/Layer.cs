/*
 * Lists every layer of the document in a grid, with check boxes for On, Frozen and Lock, and
 * writes each change straight back to the layer and redraws the plan. The constructor adds one row
 * per layer, and the name in cell 0 is later used to find that layer again. The dirty-state
 * handler commits each check-box edit at once, so CellValueChanged fires on the click itself. OK
 * is both accept and cancel button and there is no undo, because every change has already been
 * applied.
 */
using System;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace OBMENO_VD_UserInterface
{
    /// <summary>
    /// Layer des Plans ein-/ausschalten, frieren und sperren; jede Änderung gilt sofort.
    /// </summary>
    public partial class Layer : Form
    {
        private readonly vdDocument m_Plan;

        /// <param name="ImVordergrund">Fenster über allen anderen</param>
        /// <param name="Plan">Dokument, dessen Layer gezeigt werden</param>
        /// <param name="Sprachcode">"EN" englisch, sonst deutsch</param>
        public Layer(bool ImVordergrund, vdDocument Plan, string Sprachcode)
        {
            InitializeComponent();
            TopMost = ImVordergrund;
            m_Plan = Plan;
            if (string.Equals(Sprachcode, "EN", StringComparison.OrdinalIgnoreCase))
            {
                LBL_Kopf.Text = "Layers";
                COL_On.HeaderText = "On";
                COL_Frozen.HeaderText = "Frozen";
                COL_Lock.HeaderText = "Locked";
            }
            // Values must follow the grid's column order: name, on, frozen, lock.
            foreach (vdLayer layer in Plan.Layers)
                DGV_Layer.Rows.Add(layer.Name, layer.On, layer.Frozen, layer.Lock);
        }

        private void DGV_Layer_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check-box cell reports its new value only after the edit is committed; without
            // this, a change would apply only once the cell loses focus.
            if (DGV_Layer.IsCurrentCellDirty)
                DGV_Layer.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void DGV_Layer_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header, and column 0 is the read-only name, so neither maps to a layer
            // flag.
            if (e.RowIndex < 0 || e.ColumnIndex < 1)
                return;
            DataGridViewRow zeile = DGV_Layer.Rows[e.RowIndex];
            // The layer is found by name, not by row index; if no layer has that name, the change
            // is skipped.
            vdLayer layer = m_Plan.Layers.FindName((string)zeile.Cells[0].Value);
            if (layer == null)
                return;
            bool wert = (bool)zeile.Cells[e.ColumnIndex].Value;
            // Every column from 1 up that is neither On nor Frozen falls to the else branch, which
            // is Lock.
            if (e.ColumnIndex == COL_On.Index)
                layer.On = wert;
            else if (e.ColumnIndex == COL_Frozen.Index)
                layer.Frozen = wert;
            else
                layer.Lock = wert;
            m_Plan.Redraw(true);
        }
    }
}
