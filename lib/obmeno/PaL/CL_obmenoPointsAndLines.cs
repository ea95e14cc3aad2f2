using System;
using System.IO;
using System.Xml.Serialization;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;

namespace obmeno.PaL
{
    /// <summary>
    /// Eine Punkt- und Linienliste (PAL): Punkte, Linien und DGM. Gespeichert als PointsAndLines.xml im Ordner der Liste.
    /// </summary>
    [Serializable]
    public class CL_obmenoPointsAndLines
    {
        private CL_obmenoPointCollection m_Points = new CL_obmenoPointCollection();
        private CL_obmenoLineCollection m_Lines = new CL_obmenoLineCollection();
        private CL_obmenoDgmCollection m_DGMs = new CL_obmenoDgmCollection();
        private string m_FullFileName = "";

        public CL_obmenoPointCollection Points { get => m_Points; set => m_Points = value; }
        public CL_obmenoLineCollection Lines { get => m_Lines; set => m_Lines = value; }
        public CL_obmenoDgmCollection DGMs { get => m_DGMs; set => m_DGMs = value; }

        /// <summary>Pfad der Listendatei (Ordner\PointsAndLines.xml); wird nicht in die Datei geschrieben.</summary>
        [XmlIgnore]
        public string FullFileName { get => m_FullFileName; set => m_FullFileName = value ?? ""; }

        /// <summary>Schreibt die Liste nach FullFileName.</summary>
        public void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CL_obmenoPointsAndLines));
            using (StreamWriter writer = new StreamWriter(m_FullFileName, false))
            {
                serializer.Serialize(writer, this);
            }
        }

        /// <summary>Liest eine Liste aus der Datei (Format von Save); FullFileName wird der volle Pfad. Fehler gehen an den Aufrufer.</summary>
        public static CL_obmenoPointsAndLines Load(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CL_obmenoPointsAndLines));
            CL_obmenoPointsAndLines liste;
            using (StreamReader reader = new StreamReader(fileName))
            {
                liste = (CL_obmenoPointsAndLines)serializer.Deserialize(reader);
            }
            liste.FullFileName = Path.GetFullPath(fileName);
            return liste;
        }

        public bool Select_PointOrLine(vdDocument doc, string prompt, out CL_obmenoPoint point, out CL_obmenoLine line, out bool isPoint, out vdHandle handle)
        {
            return Select_PointOrLine(doc, prompt, out point, out line, out isPoint, out handle, out StatusCode status);
        }

        /// <summary>
        /// Lässt eine Figur im Dokument wählen. true, wenn sie ein Punkt (isPoint) oder eine Linie dieser Liste ist;
        /// handle ist die gewählte Figur, auch wenn sie nicht zur Liste gehört (null ohne Figur).
        /// </summary>
        public bool Select_PointOrLine(vdDocument doc, string prompt, out CL_obmenoPoint point, out CL_obmenoLine line, out bool isPoint, out vdHandle handle, out StatusCode status)
        {
            point = null;
            line = null;
            isPoint = false;
            handle = null;
            status = doc.ActionUtility.getUserEntity(out vdFigure figur, out gPoint klick, prompt);
            if (status != StatusCode.Success || figur == null) return false;
            handle = figur.Handle;
            foreach (CL_obmenoPoint p in m_Points.PointEntries.Values)
            {
                if (p.Attributes.VdrawHandle == handle) { point = p; isPoint = true; return true; }
            }
            foreach (CL_obmenoLine l in m_Lines.LineEntries.Values)
            {
                if (l.Attributes.VdrawHandle == handle) { line = l; return true; }
            }
            return false;
        }

        /// <summary>Löscht die gezeichnete Figur eines Eintrags; ohne Handle (nicht gezeichnet) nichts.</summary>
        internal static void FigurLoeschen(vdDocument doc, vdHandle handle)
        {
            if (handle == null) return;
            vdFigure figur = doc.FindFromHandle(handle, typeof(vdObject)) as vdFigure;
            if (figur != null) figur.Deleted = true;
        }
    }
}
