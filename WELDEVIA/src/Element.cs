/*
 * Stores a placed label as coordinate arrays, settings entry, text, height and layer name, so it
 * can be serialized with the work state. The VectorDraw handle is not serialized and is refreshed
 * only when Draw adds new entities. The constructor takes text and height from the existing mtext
 * if its handle resolves to one. Otherwise the text stays empty and the height comes from the
 * current parameters. Draw builds either a leader with an attached mtext or a single mtext through
 * the aldenor helper.
 */
using System;
using aldenor.VDRAW;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace WELDEVIA
{
    /// <summary>
    /// Eine gesetzte Beschriftung (Text oder Pfeil mit Text), die mit dem Bearbeitungsstand gespeichert wird.
    /// Das Handle gilt nur im aktuellen Dokument; Draw zeichnet sie nach dem Laden neu.
    /// </summary>
    [Serializable]
    public class Element
    {
        /// <summary>
        /// Points are held as three-element x, y, z arrays, or null when no point was given.
        /// </summary>
        private double[] m_Pfeilspitze;
        private double[] m_Textposition;
        private SpeicherdatenEintrag m_Einstellungen;
        private string m_Text = "";
        private double m_TextHeight;
        private string m_Layer;
        /// <summary>
        /// Not serialized, so after loading it is null until Draw runs.
        /// </summary>
        [NonSerialized] private vdHandle m_Handle;

        /// <param name="Objekt">das beschriftete Element</param>
        /// <param name="Pfeilspitze">Spitze des Pfeils</param>
        /// <param name="Textposition">Einfügepunkt des Textes; null, wenn keiner gesetzt wurde</param>
        /// <param name="Einstellungen">die Beschriftungseinstellungen zu diesem Zeitpunkt</param>
        /// <param name="TextHandle">Handle des Textes</param>
        public Element(AuswahlElement Objekt, gPoint Pfeilspitze, gPoint Textposition, SpeicherdatenEintrag Einstellungen, vdHandle TextHandle)
        {
            m_Pfeilspitze = Koordinaten(Pfeilspitze);
            m_Textposition = Koordinaten(Textposition);
            m_Einstellungen = Einstellungen;
            m_Handle = TextHandle;
            // The layer name is captured now, so a later Draw uses the text layer that was current
            // when the element was created.
            m_Layer = PAL.LayerTextName();
            m_TextHeight = Maincontroller.Daten.Parameter.BeschriftungHoehe;
            // Only an mtext found by the handle overrides the defaults; a handle that resolves to
            // nothing or to another type keeps the empty text and the parameter height.
            if (TextHandle != null && Maincontroller.Daten.vdDocument.FindFromHandle(TextHandle, typeof(vdObject)) is vdMText Text)
            {
                m_Text = Text.TextString;
                m_TextHeight = Text.Height;
            }
        }

        public vdHandle Handle { get => m_Handle; }
        public string Text { get => m_Text; set => m_Text = value; }
        public double TextHeight { get => m_TextHeight; set => m_TextHeight = value; }

        public void ChangeInsertionPoint(gPoint Punkt)
        {
            m_Textposition = Koordinaten(Punkt);
        }

        /// <summary>
        /// Zeichnet die Beschriftung in das aktuelle Dokument und übernimmt das neue Handle
        /// </summary>
        public void Draw()
        {
            // Without an insertion point nothing is drawn and the old handle stays.
            if (m_Textposition == null)
            {
                return;
            }
            vdDocument doc = Maincontroller.Daten.vdDocument;
            gPoint Textpunkt = new gPoint(m_Textposition[0], m_Textposition[1], m_Textposition[2]);
            // A leader is drawn only when the settings ask for an arrow and a tip was stored;
            // otherwise only the text is placed.
            if (m_Einstellungen != null && m_Einstellungen.MitPfeil && m_Pfeilspitze != null)
            {
                gPoint Spitze = new gPoint(m_Pfeilspitze[0], m_Pfeilspitze[1], m_Pfeilspitze[2]);
                vdLeader Pfeil = new vdLeader();
                Pfeil.SetUnRegisterDocument(doc);
                Pfeil.setDocumentDefaults();
                Pfeil.VertexList.Add(Spitze);
                Pfeil.VertexList.Add(Textpunkt);
                Pfeil.ArrowSize = 0.5;
                Pfeil.PenColor = new vdColor(vdColor.ColorType.ByForeGround);
                Pfeil.LeaderType = vdLeader.DimLeaderType.LeaderNoText;
                Pfeil.Layer = PAL.LayerHolen(m_Layer);

                vdMText mText = new vdMText();
                mText.SetUnRegisterDocument(doc);
                mText.setDocumentDefaults();
                mText.InsertionPoint = Textpunkt;
                mText.TextString = m_Text;
                mText.VerJustify = VdConstVerJust.VdVerJustBottom;
                // The text is justified away from the tip: tip x 2 and text x 5 give left
                // justification, so the text runs rightward from its point; equal x gives right
                // justification.
                mText.HorJustify = (Spitze.x < Textpunkt.x) ? VdConstHorJust.VdHorJustLeft : VdConstHorJust.VdHorJustRight;
                mText.PenColor = new vdColor(vdColor.ColorType.ByForeGround);
                mText.Height = m_TextHeight;
                mText.Layer = PAL.LayerHolen(m_Layer);
                mText.Update();

                // The leader is added before the mtext is attached and the leader updated, then
                // the mtext itself is added; the stored handle is that of the text, not of the
                // leader.
                doc.ActiveLayOut.Entities.AddItem(Pfeil);
                Pfeil.LeaderMText = mText;
                Pfeil.Update();
                doc.ActiveLayOut.Entities.AddItem(mText);
                m_Handle = mText.Handle;
            }
            else
            {
                // Without an arrow the text is anchored top-left at the insertion point, and the
                // returned handle replaces the stored one.
                m_Handle = CL_aldenorVDRAW.CreateMText(doc, CL_aldenorVDRAW.New_Point3D(Textpunkt), m_Text,
                    aldenorVDraw_MTEXT_POS.aldenorVDR_MTEXT_TOPLEFT, m_TextHeight, 0, "", m_Layer, 6);
            }
        }

        /// <summary>
        /// Converts a point to a three-element array and passes null through unchanged.
        /// </summary>
        private static double[] Koordinaten(gPoint Punkt)
        {
            return Punkt == null ? null : new double[] { Punkt.x, Punkt.y, Punkt.z };
        }
    }
}
