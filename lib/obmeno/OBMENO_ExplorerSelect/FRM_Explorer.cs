/*
 * A touch-sized browser listing subfolders in brackets, followed by matching files, navigated by
 * tapping folders and an up button; a name box is shown only when saving a file. m_Pfade runs
 * parallel to the list items so a selected index maps to its full path, and Anzeigen rebuilds both
 * together. A null current directory stands for the list of drives. OK sets Auswahl and closes
 * only when the choice is valid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBMENO_ExplorerSelect
{
    /// <summary>
    /// Datei- bzw. Ordnerauswahl mit großen Schaltflächen für Touch-Geräte.
    /// </summary>
    internal partial class FRM_Explorer : Form
    {
        private readonly List<string> m_Muster;
        private readonly bool m_Speichern;
        private readonly bool m_Ordner;
        private string m_Verzeichnis;
        /// <summary>
        /// Same order and count as LST_Eintraege.Items, so index i in either refers to the same
        /// entry.
        /// </summary>
        private readonly List<string> m_Pfade = new List<string>();

        public FRM_Explorer(string Titel, string Verzeichnis, List<string> Muster, bool Speichern, bool Ordner, string Vorschlag)
        {
            InitializeComponent();
            LBL_Kopf.Text = Titel;
            m_Muster = Muster;
            m_Speichern = Speichern;
            m_Ordner = Ordner;
            TXT_Dateiname.Visible = Speichern && !Ordner;
            TXT_Dateiname.Text = Vorschlag;
            // Makes a relative start absolute so the up button can walk towards the root.
            Anzeigen(Path.GetFullPath(Verzeichnis));
        }

        /// <summary>Gewählte Datei (voller Pfad) bzw. gewählter Ordner</summary>
        public string Auswahl { get; private set; }

        private void Anzeigen(string Verzeichnis)
        {
            m_Verzeichnis = Verzeichnis;
            LBL_Pfad.Text = Verzeichnis ?? "";
            LST_Eintraege.Items.Clear();
            m_Pfade.Clear();
            try
            {
                // At the drive list the entries are full drive roots; elsewhere they are folder
                // names sorted by path.
                IEnumerable<string> ordner = Verzeichnis == null ? Directory.GetLogicalDrives() : Directory.GetDirectories(Verzeichnis).OrderBy(d => d);
                foreach (string d in ordner)
                {
                    m_Pfade.Add(d);
                    LST_Eintraege.Items.Add("[" + (Verzeichnis == null ? d : Path.GetFileName(d)) + "]");
                }
                if (Verzeichnis != null && !m_Ordner)
                {
                    // A file that matches several patterns appears once; in folder mode or at the
                    // drive list no files are listed.
                    foreach (string f in m_Muster.SelectMany(m => Directory.GetFiles(Verzeichnis, m)).Distinct().OrderBy(f => f))
                    {
                        m_Pfade.Add(f);
                        LST_Eintraege.Items.Add(Path.GetFileName(f));
                    }
                }
            }
            catch (Exception)
            {
                // A folder without access simply shows no entries.
            }
        }

        private void LST_Eintraege_Click(object sender, EventArgs e)
        {
            int i = LST_Eintraege.SelectedIndex;
            if (i < 0)
                return;
            if (Directory.Exists(m_Pfade[i]))
                Anzeigen(m_Pfade[i]);
            else if (m_Speichern)
                TXT_Dateiname.Text = Path.GetFileName(m_Pfade[i]);
        }

        private void BTN_Hoch_Click(object sender, EventArgs e)
        {
            // GetDirectoryName of a root such as "C:\" returns null, which switches the view to
            // the drive list.
            if (m_Verzeichnis != null)
                Anzeigen(Path.GetDirectoryName(m_Verzeichnis));
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            int i = LST_Eintraege.SelectedIndex;
            // Folder mode accepts the current folder, not the selected entry; at the drive list
            // this is null and the dialog stays open.
            if (m_Ordner)
                Auswahl = m_Verzeichnis;
            else if (m_Speichern)
                Auswahl = m_Verzeichnis != null && TXT_Dateiname.Text.Trim().Length > 0 ? Path.Combine(m_Verzeichnis, TXT_Dateiname.Text.Trim()) : null;
            else
                Auswahl = i >= 0 && File.Exists(m_Pfade[i]) ? m_Pfade[i] : null;
            // Without a valid choice DialogResult is not set, so the form stays open.
            if (Auswahl != null)
                DialogResult = DialogResult.OK;
        }
    }
}
