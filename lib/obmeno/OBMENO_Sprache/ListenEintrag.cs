namespace OBMENO_Sprache
{
    /// <summary>
    /// Eintrag der Übersetzungsliste für UebersetzteAlles: Text übersetzen und/oder ToolTip setzen.
    /// </summary>
    public class ListenEintrag
    {
        public ListenEintrag(bool text = true, bool _ToolTip = true)
        {
            Text = text;
            ToolTip = _ToolTip;
        }

        /// <summary>Text des Steuerelements übersetzen</summary>
        public bool Text { get; }
        /// <summary>ToolTip des Steuerelements setzen</summary>
        public bool ToolTip { get; }
    }
}
