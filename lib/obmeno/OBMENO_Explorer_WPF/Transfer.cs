/*
 * A WPF window that edits one path in a text box, prefilled from InitialDirectory and FileName
 * when it loads. OK checks the input, stores its full path in FileComplete and closes with true.
 * LoadSave decides whether the file must already exist.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace OBMENO_Explorer_WPF
{
    /// <summary>Laden oder Speichern</summary>
    public enum DialogType
    {
        Load,
        Save
    }

    /// <summary>
    /// WPF-Dialog für einen Dateinamen: zeigt InitialDirectory + FileName zum Bearbeiten; nach OK (ShowDialog == true)
    /// ist FileComplete der volle Pfad.
    /// </summary>
    public class Transfer : Window
    {
        private readonly TextBox m_Eingabe = new TextBox { FontSize = 18, Margin = new Thickness(10) };

        public Transfer()
        {
            Width = 720;
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ResizeMode = ResizeMode.NoResize;
            Button ok = new Button { Content = "OK", IsDefault = true, Width = 140, Height = 48, Margin = new Thickness(10) };
            Button abbrechen = new Button { Content = "Abbrechen", IsCancel = true, Width = 140, Height = 48, Margin = new Thickness(10) };
            ok.Click += OK_Click;
            StackPanel unten = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            unten.Children.Add(ok);
            unten.Children.Add(abbrechen);
            StackPanel inhalt = new StackPanel();
            inhalt.Children.Add(m_Eingabe);
            inhalt.Children.Add(unten);
            Content = inhalt;
            // The prefill runs on Loaded, so properties set after construction but before
            // ShowDialog still take effect.
            Loaded += (s, e) => m_Eingabe.Text = Path.Combine(InitialDirectory ?? "", FileName ?? "");
        }

        public string FileName { get; set; } = "";
        public DialogType LoadSave { get; set; }
        public string InitialDirectory { get; set; } = "";
        /// <summary>Endung von FileName anfügen, wenn die Eingabe keine hat</summary>
        public bool AddExtension { get; set; }
        /// <summary>Voller Pfad der gewählten Datei</summary>
        public string FileComplete { get; private set; } = "";

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            string pfad = m_Eingabe.Text.Trim();
            // Empty input, or a missing file when loading, leaves the window open without any
            // message.
            if (pfad.Length == 0 || (LoadSave == DialogType.Load && !File.Exists(pfad)))
                return;
            if (AddExtension && !Path.HasExtension(pfad))
                pfad += Path.GetExtension(FileName);
            FileComplete = Path.GetFullPath(pfad);
            // Setting DialogResult closes the window and makes ShowDialog return true.
            DialogResult = true;
        }
    }
}
