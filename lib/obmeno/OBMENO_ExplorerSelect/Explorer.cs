/*
 * Lets a caller pick a file to open or save, or a folder, through either the standard Windows
 * dialogs or the touch form FRM_Explorer, depending on WindowsExplorer. ShowDialog runs one of the
 * two, which return a path or null, then normalises the result into FileName and FilePath.
 * FilterText cleans the Filter string, and Muster flattens it into a pattern list for the touch
 * form and for picking a default extension. FileName serves both as the suggested name going in
 * and as the result coming out, so it must be set before ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace OBMENO_ExplorerSelect
{
    /// <summary>
    /// Datei öffnen/speichern oder Ordner wählen: mit WindowsExplorer die Windows-Dialoge, sonst eine
    /// Auswahl mit großen Schaltflächen. Nach OK ist FileName der volle Pfad und FilePath dessen Ordner
    /// (bei Browse der gewählte Ordner).
    /// </summary>
    public class Explorer
    {
        /// <summary>
        /// Never null, because the FileName setter maps null to an empty string.
        /// </summary>
        private string m_FileName = "";
        /// <summary>
        /// Set only by a successful ShowDialog.
        /// </summary>
        private string m_FilePath = "";

        public Explorer()
        {
        }

        #region Eigenschaften
        public string InitialDirectory { get; set; } = "";
        /// <summary>Filter in der Form "Text (*.x)|*.x"</summary>
        public string Filter { get; set; } = "";
        /// <summary>Speichern statt Öffnen</summary>
        public bool Save { get; set; }
        /// <summary>Ordner statt Datei wählen</summary>
        public bool Browse { get; set; }
        /// <summary>Windows-Dialoge verwenden (PC)</summary>
        public bool WindowsExplorer { get; set; }
        public string Title { get; set; } = "";
        /// <summary>Fehlende Endung beim Speichern anfügen</summary>
        public bool AddExtension { get; set; }
        public string DefaultExt { get; set; } = "";
        /// <summary>Fenster, dem der Dialog gehört</summary>
        public IntPtr ThisHandle { get; set; }
        /// <summary>Vorgeschlagener Name; nach OK der volle Pfad der gewählten Datei</summary>
        public string FileName { get => m_FileName; set => m_FileName = value ?? ""; }
        /// <summary>Ordner der gewählten Datei bzw. der gewählte Ordner</summary>
        public string FilePath => m_FilePath;
        #endregion

        /// <summary>Zeigt den Dialog; OK nur, wenn eine Datei bzw. ein Ordner gewählt wurde.</summary>
        public DialogResult ShowDialog()
        {
            string auswahl = WindowsExplorer ? WindowsDialog() : Auswahldialog();
            // Both dialog paths return null on cancel, and an empty string is treated the same
            // way.
            if (string.IsNullOrEmpty(auswahl))
                return DialogResult.Cancel;
            // In folder mode the chosen path goes into FilePath as it is, and FileName is left
            // untouched.
            if (Browse)
            {
                m_FilePath = auswahl;
                return DialogResult.OK;
            }
            if (Save && AddExtension && !Path.HasExtension(auswahl))
            {
                // DefaultExt wins; otherwise the first concrete filter extension is used, so
                // Filter "Text (*.txt)|*.txt" with the name "notiz" gives "notiz.txt".
                string endung = !string.IsNullOrEmpty(DefaultExt) ? DefaultExt : ErsteEndung();
                if (!string.IsNullOrEmpty(endung))
                    auswahl += "." + endung.TrimStart('.');
            }
            // Relative names resolve against the process's current directory.
            m_FileName = Path.GetFullPath(auswahl);
            m_FilePath = Path.GetDirectoryName(m_FileName);
            return DialogResult.OK;
        }

        private string WindowsDialog()
        {
            // Without a handle, or when the handle belongs to no WinForms control, the dialog
            // opens without an owner.
            IWin32Window besitzer = ThisHandle != IntPtr.Zero ? Control.FromHandle(ThisHandle) : null;
            if (Browse)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog { Description = Title, SelectedPath = InitialDirectory ?? "" })
                    return (besitzer != null ? dlg.ShowDialog(besitzer) : dlg.ShowDialog()) == DialogResult.OK ? dlg.SelectedPath : null;
            }
            using (FileDialog dlg = Save ? (FileDialog)new SaveFileDialog() : new OpenFileDialog())
            {
                dlg.Title = Title;
                dlg.InitialDirectory = InitialDirectory ?? "";
                // Only the name part of FileName is passed in; the folder comes from
                // InitialDirectory.
                dlg.FileName = Path.GetFileName(m_FileName);
                dlg.AddExtension = AddExtension;
                dlg.DefaultExt = DefaultExt ?? "";
                // A malformed filter becomes "" and is not assigned, because FileDialog.Filter
                // throws on an invalid string.
                string filter = FilterText();
                if (filter.Length > 0)
                    dlg.Filter = filter;
                return (besitzer != null ? dlg.ShowDialog(besitzer) : dlg.ShowDialog()) == DialogResult.OK ? dlg.FileName : null;
            }
        }

        private string Auswahldialog()
        {
            // A missing, empty or null InitialDirectory falls back to the current directory.
            string start = Directory.Exists(InitialDirectory) ? InitialDirectory : Directory.GetCurrentDirectory();
            using (FRM_Explorer dlg = new FRM_Explorer(Title, start, Muster(), Save, Browse, Path.GetFileName(m_FileName)))
            {
                // The touch form gets no owner; it only copies TopMost so that it is not hidden
                // behind a topmost caller.
                if (ThisHandle != IntPtr.Zero && Control.FromHandle(ThisHandle) is Form besitzer)
                    dlg.TopMost = besitzer.TopMost;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Auswahl : null;
            }
        }

        /// <summary>Filter bereinigt: Leerzeichen entfernt; ungültig ergibt "".</summary>
        internal string FilterText()
        {
            if (string.IsNullOrEmpty(Filter))
                return "";
            string[] teile = Filter.Split('|');
            // An odd number of parts means a description has no pattern, so the whole filter is
            // dropped; " Text (*.txt) | *.txt ; *.log " becomes "Text (*.txt)|*.txt;*.log".
            if (teile.Length % 2 != 0)
                return "";
            for (int i = 0; i < teile.Length; i++)
            {
                teile[i] = teile[i].Trim();
                if (i % 2 == 1)
                {
                    List<string> muster = new List<string>();
                    foreach (string m in teile[i].Split(';'))
                        muster.Add(m.Trim());
                    teile[i] = string.Join(";", muster);
                }
            }
            return string.Join("|", teile);
        }

        private List<string> Muster()
        {
            List<string> muster = new List<string>();
            string[] teile = FilterText().Split('|');
            // Odd indices hold patterns; for an empty or invalid filter, teile is a single empty
            // string, nothing is added, and "*" is used.
            for (int i = 1; i < teile.Length; i += 2)
                muster.AddRange(teile[i].Split(';'));
            if (muster.Count == 0)
                muster.Add("*");
            return muster;
        }

        private string ErsteEndung()
        {
            foreach (string m in Muster())
            {
                string endung = Path.GetExtension(m);
                // Patterns such as "*" or "*.*" give no usable extension and are skipped.
                if (!string.IsNullOrEmpty(endung) && !endung.Contains("*"))
                    return endung;
            }
            return "";
        }
    }
}
