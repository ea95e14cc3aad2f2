namespace WELDEVIA
{
  /// <summary>
  /// Kompakte Variante des Steuerelements zur Einstellung eines Zeitraumes.
  /// </summary>
  public partial class UC_MischenPC : UC_Mischen
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
    public UC_MischenPC()
    {
      // This runs after the base constructor, so it restyles pickers that are already filled.
      InitializeComponent();
    }
  }
}
