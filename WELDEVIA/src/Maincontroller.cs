/*
 * Holds the application's shared state in one lazily created instance reached through Daten. It
 * bundles collections keyed by name or by drawing handle, the current VectorDraw document and
 * framed control, a point-list grid, translation, parameter and protocol objects, and several
 * flags and zoom factors. Most members are plain get/set wrappers over fields that start with
 * default objects, so they are non-null until a caller replaces them. Assigning vdFramedControl
 * also replaces vdDocument with that control's active document, so the two stay in step unless
 * vdDocument is set directly afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using obmeno.PaL;
using OBMENO_Sprache;
using VectorDraw.Professional.vdObjects;
using vdControls;

namespace WELDEVIA
{
    internal class Maincontroller
    {

        /// <summary>
        /// Backing field for the single instance; null until Daten is first read.
        /// </summary>
        static Maincontroller m_Daten;
        Dictionary<string, PAL> m_PAL_Liste = new Dictionary<string, PAL>();
        public Dictionary<string, PAL> PAL_Liste { get => m_PAL_Liste; set => m_PAL_Liste = value; }
        public AuswahlElement AusgewaehltesElement
        {
            get
            {
                return m_AusgewaehltesElement;
            }

            set
            {
                m_AusgewaehltesElement = value;
            }
        }

        FRM_Sprache m_UeberSetzung = new FRM_Sprache();
        public FRM_Sprache Uebersetzung { get => m_UeberSetzung; set => m_UeberSetzung = value; }
        Parameter m_Parameter = new Parameter();
        public Parameter Parameter { get => m_Parameter; set => m_Parameter = value; }
        /// <summary>
        /// Initialized with the other fields before any constructor body runs, so
        /// AusgewaehltesElement returns a fresh element rather than null even though the property
        /// is declared above this field.
        /// </summary>
        AuswahlElement m_AusgewaehltesElement = new AuswahlElement();
        public obmeno.PaL.CL_obmenoPointsAndLines Gemischt { get => m_Gemischt; set => m_Gemischt = value; }
        obmeno.PaL.CL_obmenoPointsAndLines m_Gemischt = new CL_obmenoPointsAndLines();
        public bool IstGemischt { get => m_IstGemischt; set => m_IstGemischt = value; }
        bool m_IstGemischt = false;
        /// <summary>
        /// No initializer, so it stays null until vdDocument or vdFramedControl is assigned.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdDocument m_vdDocument;
        public VectorDraw.Professional.vdObjects.vdDocument vdDocument
        {
            get => m_vdDocument;
            set => m_vdDocument = value;
        }
        DataGridView m_GRD_Punktliste = new DataGridView();
        public DataGridView GRD_Punktliste { get => m_GRD_Punktliste; set => m_GRD_Punktliste = value; }
        /// <summary>
        /// Eleven attribute names; the read-only AttributeVergleichen property returns this same
        /// list, so callers can still change its contents.
        /// </summary>
        internal List<string> m_AttributeVergleichen = new List<string>() { "Code", "Description", "Layername", "Attachment", "Symbol", "CreatedAt", "LastChangedAt", "PointNr", "Scale", "Precision", "DeviceInfo" };
        obmeno.PaL.CL_obmenoPointSymbolCollection m_PunktSymbolCol = new obmeno.PaL.CL_obmenoPointSymbolCollection();
        public obmeno.PaL.CL_obmenoPointSymbolCollection PunktSymbolCol { get => m_PunktSymbolCol; set => m_PunktSymbolCol = value; }

        private vdControls.vdFramedControl m_vdFramedControl;
        public vdControls.vdFramedControl vdFramedControl
        {
            get => m_vdFramedControl;
            set { m_vdFramedControl = value;
                // Dereferences the new value, so assigning null throws NullReferenceException
                // after m_vdFramedControl has already been set.
                m_vdDocument = m_vdFramedControl.BaseControl.ActiveDocument;
            }
        }

        public bool IstPC { get; set; }

        /// <summary>
        /// Maps a drawing handle to an int; HandleDelete below maps the other way, int to handle.
        /// </summary>
        Dictionary<VectorDraw.Professional.vdObjects.vdHandle, int> m_HandleRow = new Dictionary<VectorDraw.Professional.vdObjects.vdHandle, int>();
        public Dictionary<vdHandle,int> HandleRow { get => m_HandleRow; set => m_HandleRow = value; }
        Dictionary<int, vdHandle> m_HandleDelete = new Dictionary<int, vdHandle>();
        public Dictionary<int, vdHandle> HandleDelete { get => m_HandleDelete; set => m_HandleDelete = value; }
        bool m_Zentrieren = false;
        public double Zoom_Faktor_Breite {get;set;}
        public double Zoom_Faktor_Hoehe { get; set; }
        public bool Zentrieren { get => m_Zentrieren; set => m_Zentrieren = value; }
        bool m_Rotate = false;
        public bool Rotate { get => m_Rotate; set => m_Rotate = value; }
        Protocol m_Protokoll = new Protocol();
        public Protocol Protokoll
        {
            get { return m_Protokoll; }
            set { m_Protokoll = value; }
        }

        public List<string> AttributeVergleichen
        {
            get => m_AttributeVergleichen;
        }

        /// <summary>
        /// Datenklasse
        /// Singleton
        /// </summary>
        public static Maincontroller Daten
        {
            get
            {
                // Created on first read; every later read returns the same object.
                if (m_Daten == null)
                {
                    m_Daten = new Maincontroller();
                }
                return m_Daten;
            }
        }
        bool m_amPAD = false;
        public bool amPAD { get => m_amPAD; set => m_amPAD = value; }
        /// <summary>
        /// Yields 1 when amPAD is true and 0 when it is false.
        /// </summary>
        public int iamPAD => Convert.ToInt32(m_amPAD);
        bool m_Push = false;
        public bool Push { get => m_Push; set => m_Push = value; }
    }
}
