/*
 * Holds three settings (last version, language and a flag), each in a field behind a plain get/set
 * property. They start as empty strings and false. The language field is internal, so code in the
 * same assembly can also set it directly.
 */
namespace RenvaLio {
    /// <summary>
    /// Die Parameter im Griff
    /// </summary>
    public class Parameter {

        #region private_member
        private string m_letzteVersion = "";
        internal string m_Sprache = "";
        private bool m_VDMenue = false;
        #endregion private_member

        #region property 
        public string letzteVersion {
            get { return m_letzteVersion; }
            set { m_letzteVersion = value; }
        }

        public string Sprache {
            get { return m_Sprache; }
            set { m_Sprache = value; }
        }

        public bool VDMenue {
            get { return m_VDMenue; }
            set { m_VDMenue = value; }
        }


        #endregion property 

        public Parameter() {
        }
    }
}
