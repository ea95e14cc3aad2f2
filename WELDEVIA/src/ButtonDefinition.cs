using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Professional.vdPrimaries;

namespace WELDEVIA
{
    /// <summary>
    /// Schaltflächen der geladenen Listen und Sperren der Schaltflächen, die eine geladene Liste brauchen
    /// </summary>
    internal static class ButtonDefinition
    {
        /// <summary>
        /// Schaltflächen, die nur mit mindestens einer geladenen Liste nutzbar sind (von UC_Buttons eingetragen)
        /// </summary>
        internal static List<Control> ListenButtons = new List<Control>();

        /// <summary>
        /// Fügt für die Liste eine Schaltfläche in FLOW_Listen ein; sie schaltet die Layer der Liste ein und aus.
        /// </summary>
        /// <param name="Buttons">die Schaltflächenleiste</param>
        /// <param name="Liste">Name der Liste (Schlüssel in PAL_Liste)</param>
        /// <param name="An">die Liste ist sichtbar</param>
        public static void ListenPanel(UC_Buttons Buttons, string Liste, bool An)
        {
            CustomButton Schalter = new CustomButton();
            Schalter.Name = "BTN_Liste_" + Liste;
            Schalter.Text = Liste;
            Schalter.IsToggle = true;
            Schalter.Active = An;
            Schalter.Translate = false;
            Schalter.FlatStyle = FlatStyle.Flat;
            Schalter.CornerRadius = Maincontroller.Daten.IstPC ? 5 : 15;
            Schalter.RoundCorners = Corners.Both;
            Schalter.BorderColor = Color.Black;
            Schalter.ActiveBackColor = Color.FromArgb(255, 204, 0);
            Schalter.Margin = new Padding(3);
            Schalter.Size = new Size(Buttons.FLOW_Listen.Parent.ClientSize.Width - 6, Maincontroller.Daten.IstPC ? 30 : 64);
            Schalter.Click += (sender, e) =>
            {
                Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Liste);
                ListeSchalten(Liste, Schalter.Active);
            };
            Buttons.FLOW_Listen.Controls.Add(Schalter);
        }

        /// <summary>
        /// Schaltet die Layer einer Liste ein oder aus
        /// </summary>
        internal static void ListeSchalten(string Liste, bool An)
        {
            if (!Maincontroller.Daten.PAL_Liste.ContainsKey(Liste) || Maincontroller.Daten.vdDocument == null)
            {
                return;
            }
            foreach (string Name in Maincontroller.Daten.PAL_Liste[Liste].LayerNamen)
            {
                vdLayer Layer = Maincontroller.Daten.vdDocument.Layers.FindName(Name);
                if (Layer != null)
                {
                    Layer.On = An;
                }
            }
            Maincontroller.Daten.vdDocument.Redraw(true);
        }

        /// <summary>
        /// Gibt die eingetragenen Schaltflächen nur frei, wenn eine Liste geladen ist
        /// </summary>
        public static void ButtonsSperren()
        {
            foreach (Control Schalter in ListenButtons)
            {
                Schalter.Enabled = Maincontroller.Daten.PAL_Liste.Count > 0;
            }
        }
    }
}
