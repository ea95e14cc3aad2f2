/*
 * Holds one shared settings object for the program, reached through Daten: the chosen application,
 * the PC flag and the translation form. Each LogSenden overload in Funktionen writes these three
 * values here before opening the main form.
 */
namespace DradaRel
{
    using System.Windows.Forms;

    /// <summary>
    /// beinhaltet alle Kontroll und steuer funktionen für das gesamte Programm
    /// </summary>
    class Maincontroller
    {
        #region Instance-Member Deklaration

        static Maincontroller m_Daten;
        OBMENO_Sprache.FRM_Sprache m_UeberSetzung = new OBMENO_Sprache.FRM_Sprache();
        /// <summary>
        /// Stays None until a LogSenden call sets the calling application.
        /// </summary>
        Funktionen.OBMENOAnwendungen m_welcheAnwendung = Funktionen.OBMENOAnwendungen.None;

        #endregion // Instance-Member Deklaration

        #region Konstruktor-Destruktor

        public static Maincontroller Daten 
        {
            get
            {
                // The first read creates the instance; later reads return that same object, so
                // values set through Daten persist between calls.
                if (m_Daten == null)
                {
                    m_Daten = new Maincontroller();
                }
                return m_Daten;


            }
           
        
        }
        
        
public OBMENO_Sprache.FRM_Sprache Uebersetzung
{

    get
    {
        return m_UeberSetzung; 
    }

    set
    {
        m_UeberSetzung = value; 
    }

}

public Funktionen.OBMENOAnwendungen welcheAnwendung
{

    get
    {
        return m_welcheAnwendung; 
    }

    set
    {
        m_welcheAnwendung = value; 
    }

}

       
       

public bool IstPC { get; set; }


        #endregion // Konstruktor-Destruktor

    }
}
