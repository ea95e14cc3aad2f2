/*
 * Shows two vertical panels of drag-and-drop labels. The right panel holds the chosen attribute
 * names in order, and the left panel holds every other key of alleDaten. The layout constructor
 * loads the saved order and the attribute set, then fills both panels. Dropping a label moves it
 * to the panel and position under the cursor. After each drop, gespeicherteDaten is rebuilt from
 * the right panel, so it always reflects the current selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace WELDEVIA
{
    public partial class UC_DragDropListen : UserControl
    {
        /// <summary>
        /// Selected attribute names in display order. It is replaced after every drop with the
        /// Names of the right panel's labels, so read the current order from here.
        /// </summary>
        public List<string> gespeicherteDaten = new List<string>();
        
        /// <summary>
        /// Keys that are not in gespeicherteDaten fill the left panel. These seven defaults stay in
        /// use for Hilfe and PDF; Export and PunktListe replace them.
        /// </summary>
        internal Dictionary<string, Formate> alleDaten = new Dictionary<string, Formate>() { { "Attribut 1", Formate.Zahl}, { "Attribut 2", Formate.Zahl}, { "Attribut 3", Formate.Zahl},{ "Attribut 4", Formate.Zahl}, { "Attribut 5", Formate.Zahl},  { "Attribut 6", Formate.Zahl},  { "Attribut 7", Formate.Zahl} };

        /// <summary>
        /// Does not call InitializeComponent, so both panels stay null and the control shows
        /// nothing.
        /// </summary>
        public UC_DragDropListen()
        {

        }

        public enum WelchesLayout { Export, PDF, PunktListe, Hilfe }

        /// <summary>
        /// Both panels share the same two handlers, so labels can move between panels in either
        /// direction and be reordered within one panel.
        /// </summary>
        public UC_DragDropListen(WelchesLayout Layout)
        {

            InitializeComponent();
            //hier bestimmen wir den aufbau der Listen
            FLOW_Links.DragEnter += new DragEventHandler(Flow_DragEnter);
            FLOW_Links.DragDrop += new DragEventHandler(Flow_DragDrop);
            FLOW_Rechts.DragEnter += new DragEventHandler(Flow_DragEnter);
            FLOW_Rechts.DragDrop += new DragEventHandler(Flow_DragDrop);

            FLOW_Links.Controls.Clear();
            FLOW_Rechts.Controls.Clear();

            switch (Layout)
            {
                case WelchesLayout.Export:
                    // The constructor copies the list and dictionary, so moving labels never
                    // changes the stored parameter lists or AttributeListe.AttributFormate.
                    gespeicherteDaten = new List<string>(Maincontroller.Daten.Parameter.Export_Layout);
                    alleDaten = new Dictionary<string, Formate>(AttributeListe.AttributFormate);
                    break;
                case WelchesLayout.PunktListe:
                    gespeicherteDaten = new List<string>(Maincontroller.Daten.Parameter.PunktListe_Layout);
                    alleDaten = new Dictionary<string, Formate>(AttributeListe.AttributFormate);
                    break;
                case WelchesLayout.Hilfe:
                    // Fixed sample selection; both panels are shortened to 150 pixels.
                    gespeicherteDaten = new List<string>() { "Attribut 3", "Attribut 5" };
                    FLOW_Links.Height = 150;
                    FLOW_Rechts.Height = 150;
                    break;
                // PDF lands here: gespeicherteDaten stays empty, so all seven default attributes
                // go to the left panel.
                default:
                    break;
            }
            


            
            //Bereich Links
            foreach (KeyValuePair<string, Formate> kvp in alleDaten)
            {
                // Only unselected attributes go left. With Hilfe, attributes 3 and 5 go right and
                // the other five go left.
                if (gespeicherteDaten.IndexOf(kvp.Key) == -1)
                    FLOW_Links.Controls.Add(new DragDropLabel(kvp.Key));
            }

            //Bereich rechts
            foreach (string s in gespeicherteDaten)
            {
                // The right panel keeps the saved order, including names that are not keys of
                // alleDaten.
                FLOW_Rechts.Controls.Add( new DragDropLabel(s));
            }
        }

        private void Flow_DragDrop(object sender, DragEventArgs e)
        {
            // The dragged label is carried as data of its own type, and Flow_DragEnter allows a
            // drop only when that type is present.
            DragDropLabel label = (DragDropLabel)e.Data.GetData(typeof(DragDropLabel));
            FlowLayoutPanel flow = (FlowLayoutPanel)sender;
            // The label's current parent is the panel it was dragged from.
            FlowLayoutPanel flowalt = (FlowLayoutPanel)label.Parent;
            if (flowalt != flow)
            {
                label.BackColor = SystemColors.Control;
                // Adding the label to this panel removes it from its old panel and appends it at
                // the end, and SetChildIndex then moves it from there.
                flow.Controls.Add(label);
                //Einfügeposition bestimmen
                Point p = flow.PointToClient(new Point(e.X, e.Y));
                // Over empty space no child is hit and the label goes to the end (Mono's
                // SetChildIndex does not accept -1).
                Control c = flow.GetChildAtPoint(p);
                // The label takes the index of the child under the cursor and pushes that child
                // back one place. Dropping over the third label gives index 2, and dropping over
                // empty space keeps the label last.
                int index = c == null ? flow.Controls.Count - 1 : flow.Controls.GetChildIndex(c, false);
                flow.Controls.SetChildIndex(label, index);
                flow.Invalidate();
                flowalt.Invalidate();
            }
            else
            {
                // A drop within one panel only reorders; the label moves to the position of the
                // child under the cursor, or to the end.
                Point p = flow.PointToClient(new Point(e.X, e.Y));
                Control c = flow.GetChildAtPoint(p);
                int index = c == null ? flow.Controls.Count - 1 : flow.Controls.GetChildIndex(c, false);
                flow.Controls.SetChildIndex(label, index);
                flow.Invalidate();
            }


            //Speichern
            gespeicherteDaten = new List<string>();

            // The list is rebuilt in the right panel's child order. Every child there must be a
            // DragDropLabel, or the cast in this loop throws.
            foreach (DragDropLabel lbl in FLOW_Rechts.Controls)
            {
                gespeicherteDaten.Add(lbl.Name);
            }
        }

        /// <summary>
        /// Anything other than a DragDropLabel gets the None effect, so dropping it is refused.
        /// </summary>
        private void Flow_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DragDropLabel)))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }
    }
}
