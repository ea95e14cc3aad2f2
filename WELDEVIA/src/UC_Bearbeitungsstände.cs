/*
 * Saves the current working state (the drawing stream, the global point-and-line list and the
 * label attributes) into one .obmeno-rev file and loads it back later. Saving packs the three
 * parts into a Revision and writes it with BinaryFormatter. Loading reads the file through
 * RevisionBinder, which accepts only a fixed list of types, then rebuilds the drawing, the list
 * panels and the attributes. Both paths work through the shared Buttons control, which must be
 * assigned before either button is clicked, and lastRev carries the last loaded file name over to
 * the next save. ResizeForm and the Resize handler shrink and re-stack the controls for the PC
 * layout.
 */
using aldenor.GEO;
using obmeno.PaL;
using obmeno.PaL.Attributes;
using obmeno.Util;
using OBMENOMessageBoxen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WELDEVIA
{
    public partial class UC_Bearbeitungsstände : UserControl
    {
        /// <summary>
        /// Name of the last chosen file without its extension. It stays null until a load dialog is
        /// confirmed and is then offered as the default save name. It is set before the file is
        /// read, so a load that fails still changes it.
        /// </summary>
        private string lastRev = null;
        /// <summary>
        /// The drawing data that a save passes to the Revision by reference. The constructor starts
        /// it empty, and a load replaces it with the stream read from the file.
        /// </summary>
        private MemoryStream vectorDrawStream;
        public MemoryStream VectorDrawStream { get => vectorDrawStream; set { if (vectorDrawStream.Length != 0) vectorDrawStream = new MemoryStream(); vectorDrawStream = value; } }

        /// <summary>
        /// btnLaden_Click, btnSpeichern_Click and PALsDraw all dereference this, so it has to be
        /// set before the user can click.
        /// </summary>
        private UC_Buttons buttons;
        public UC_Buttons Buttons { get => buttons; set => buttons = value; }

        public UC_Bearbeitungsstände()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it moves the designer's controls. On PC,
            // setting this.Size here already raises the Resize event wired up there.
            ResizeForm();

            vectorDrawStream = new MemoryStream();
        }

        private void ResizeForm()
        {
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // On PC the control shrinks to 126 x 200, and each control whose exact type is
            // CustomButton gets a height of 23. The buttons are then stacked 10 px apart: with the
            // label at Y 12 and 30 high, the load button lands at 52, the arrow row at 85 and the
            // save button at 118.
            if (Maincontroller.Daten.IstPC)
            {
                this.Size = new Size(126, 200);

                lblName.Font = new Font("Microsoft Sans Serif", 14.00F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

                foreach (Control c in this.Controls)
                {

                    if (c.GetType() == typeof(OBMENO_Controls.CustomButton))
                    {
                        OBMENO_Controls.CustomButton b = (OBMENO_Controls.CustomButton)c;

                        b.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        b.CornerRadius = 5;
                        b.Size = new Size(b.Width, 23);
                    }
                }

                btnLaden.Location = new Point(btnLaden.Location.X, lblName.Height + lblName.Location.Y + 10);

                btnPrevious.Location = new Point(btnPrevious.Location.X, btnLaden.Height + btnLaden.Location.Y + 10);
                btnNext.Location = new Point(btnNext.Location.X, btnLaden.Height + btnLaden.Location.Y + 10);

                btnSpeichern.Location = new Point(btnSpeichern.Location.X, btnPrevious.Height + btnPrevious.Location.Y + 10);

            }

            // This runs after the PC block and overrides it. While both arrow buttons are hidden,
            // as the designer leaves them, the save button moves to 5 px below the load button.
            // That gives Y 120 in the default layout (55 + 60 + 5) or Y 80 on PC (52 + 23 + 5).
            if (!btnPrevious.Visible && !btnNext.Visible)
            {
                btnSpeichern.Location = new Point(btnLaden.Location.X, btnLaden.Height + btnLaden.Location.Y + 5);
            }

        }

        private void UC_Bearbeitungsstände_Load(object sender, EventArgs e)
        {
            btnPrevious.Enabled = false;
            btnNext.Enabled = false;

        }

        public void ChangeLanguage()
        {
            lblName.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_LBL_Stand").ToUpper();

            btnLaden.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_BTN_RSLaden");
            btnSpeichern.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_BTN_RSSpeichern");
        }

        private void UC_Bearbeitungsstände_Resize(object sender, EventArgs e)
        {
            // The arrow buttons split the width into two halves. For a width of 200 and a left
            // margin of 3, each becomes 92 wide and the next button starts at 3 + 92 + 10 = 105.
            btnPrevious.Size = new Size((this.Width / 2) - btnPrevious.Margin.Left - 5, btnPrevious.Height);
            btnNext.Location = new Point(btnPrevious.Location.X + btnPrevious.Width + 10, btnNext.Location.Y);
            btnNext.Size = btnPrevious.Size;
        }

        private void btnLaden_Click(object sender, EventArgs e)
        {
            // buttons.Reset() runs once the user confirms, before the file dialog opens, so
            // cancelling the dialog afterwards still leaves the state reset.
            if (Util.MeldungAnzeigen(MsgTitle.Benutzerdefiniert, ButLayout.OKAbbruch, Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_BTN_Neu_Info")) == DialogResult.OK)
            {
                Maincontroller.Daten.Protokoll.Hinzufuegen(sender);
                buttons.Reset();
                Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);

                OBMENO_ExplorerSelect.Explorer fdlg = new OBMENO_ExplorerSelect.Explorer();
                fdlg.WindowsExplorer = Maincontroller.Daten.IstPC;
                fdlg.Title = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_TXT_PALGewerke");
                fdlg.Filter = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_TXT_PALDateien") + " (*.obmeno-rev)|*.obmeno-rev";
                fdlg.InitialDirectory = Maincontroller.Daten.Parameter.VerzeichnisSpeichern;
                fdlg.Save = false;

                if (fdlg.ShowDialog() == DialogResult.OK && fdlg.FileName.Length != 0)
                {
                    lastRev = Path.GetFileNameWithoutExtension(fdlg.FileName);

                    FileStream myFileStream = null;
                    BinaryFormatter myBinaryFormat = new BinaryFormatter();
                    // A type outside the binder's list aborts the read with a
                    // SerializationException, which the catch below shows as a message.
                    myBinaryFormat.Binder = new RevisionBinder();

                    try
                    {
                        myFileStream = new FileStream(Path.Combine(fdlg.FilePath, fdlg.FileName), FileMode.Open, FileAccess.Read);
                        Util.SplashStart(this);

                        // If the root object is some other allowed type, the cast throws and is
                        // handled like any read error.
                        Revision deserializedRevi = (Revision)myBinaryFormat.Deserialize(myFileStream);

                        // The loaded stream becomes the one the next save writes back.
                        vectorDrawStream = deserializedRevi.VectorDrawStream;

                        Maincontroller.Daten.vdDocument.LoadFromMemory(vectorDrawStream);

                        PALsDraw(deserializedRevi.PAL_List);

                        // The old list is emptied before the reference is replaced, so any other
                        // holder of that list object also sees it empty. Each loaded element is
                        // then drawn.
                        buttons.FensterBeschriftung.AttributesToSave.Clear();
                        buttons.FensterBeschriftung.AttributesToSave = deserializedRevi.Attributes;

                        foreach (Element el in buttons.FensterBeschriftung.AttributesToSave)
                        {
                            el.Draw();
                        }

                        Maincontroller.Daten.vdDocument.ShowUCSAxis = false;
                        Maincontroller.Daten.vdDocument.Palette.Background = Color.White;
                        Maincontroller.Daten.Parameter.VerzeichnisEineLaden = fdlg.FilePath;
                        Maincontroller.Daten.vdDocument.CommandAction.Zoom("E", 0, 0);

                        // The splash is stopped on both paths. On error the method returns before
                        // the "OK" message and before buttons.Bereinigen(false).
                        SplashScreenClientLib.SplashScreenClient.Stop();
                    }
                    catch (Exception ex)
                    {
                        SplashScreenClientLib.SplashScreenClient.Stop();
                        Util.MeldungAnzeigen(MsgTitle.BenutzerdefiniertOK, ButLayout.OK, ex.Message);
                        return;
                    }
                    finally
                    {

                        // Closes the file on both paths, including after the return in the catch.
                        myFileStream?.Close();
                    }
                    Util.MeldungAnzeigen(MsgTitle.BenutzerdefiniertOK, ButLayout.OK, "OK");

                    buttons.Bereinigen(false);
                }
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {

            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);

            OBMENO_ExplorerSelect.Explorer fdlg = new OBMENO_ExplorerSelect.Explorer();
            fdlg.WindowsExplorer = Maincontroller.Daten.IstPC;
            fdlg.Title = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_TXT_PALGewerke");
            fdlg.Filter = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_TXT_PALDateien") + " (*.obmeno-rev)|*.obmeno-rev";
            fdlg.InitialDirectory = Maincontroller.Daten.Parameter.VerzeichnisSpeichern;
            fdlg.Save = true;
            // Defaults to the last loaded file's name, or "RS01" if nothing was loaded.
            fdlg.FileName = lastRev ?? "RS01";


            if (fdlg.ShowDialog() == DialogResult.OK && fdlg.FileName.Length != 0)
            {
                // The folder is stored before writing, so it is also the starting folder after a
                // failed write.
                Maincontroller.Daten.Parameter.VerzeichnisSpeichern = fdlg.FilePath;

                // The Revision holds references to the current stream, the global PAL list and the
                // attribute list. Everything reachable from them must be serializable, and to load
                // again it must appear in RevisionBinder's list.
                Revision myRevision = new Revision();
                myRevision.VectorDrawStream = vectorDrawStream;
                myRevision.PAL_List = Maincontroller.Daten.PAL_Liste;
                myRevision.Attributes = buttons.FensterBeschriftung.AttributesToSave;

                FileStream myFileStream = null;
                BinaryFormatter myBinaryFormat = new BinaryFormatter();

                try
                {
                    // FileMode.Create overwrites an existing file of the same name.
                    myFileStream = new FileStream(Path.Combine(fdlg.FilePath, fdlg.FileName), FileMode.Create);
                    myBinaryFormat.Serialize(myFileStream, myRevision);
                }
                catch (Exception ex)
                {
                    // ein halb geschriebener Stand ließe sich nicht mehr laden
                    if (myFileStream != null)
                    {
                        myFileStream.Close();
                        File.Delete(myFileStream.Name);
                    }
                    Util.MeldungAnzeigen(MsgTitle.BenutzerdefiniertOK, ButLayout.OK, ex.Message);
                    return;
                }
                finally
                {
                    // If the catch has already closed the stream, this second Close has no further
                    // effect.
                    myFileStream?.Close();
                }

                // The success message shows the translated text (with a German fallback), then the
                // folder and the file name on separate lines.
                Util.MeldungAnzeigen(MsgTitle.BenutzerdefiniertOK, ButLayout.OK,
                    Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_DateiGespeichert", "Datei gespeichert") +
                    "\r\n\r\n" + fdlg.FilePath +
                    ":\r\n\r\n" + Path.GetFileName(fdlg.FileName));
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {

        }


        private void btnNext_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Each PAL from a loaded revision gets a list button, is drawn into layers and is entered
        /// into the global list and the point-list window. ButtonsSperren runs once, after all
        /// entries.
        /// </summary>
        private void PALsDraw(Dictionary<string, PAL> PAL_Liste)
        {
            foreach (KeyValuePair<string, PAL> kvp in PAL_Liste)
            {
                string pal_name = kvp.Key;
                PAL p = kvp.Value;

                ButtonDefinition.ListenPanel(buttons, pal_name, true);

                // The newest list button is the last control in the flow panel. Its X offset in
                // whole button widths gives the page count, which is kept in the panel's TabIndex.
                // For example, X 450 with width 200 gives 1 + 2 = 3, and the forward button shows
                // "1/3".
                OBMENO_Controls.CustomButton btn = (OBMENO_Controls.CustomButton)buttons.FLOW_Listen.Controls[buttons.FLOW_Listen.Controls.Count - 1];
                buttons.FLOW_Listen.TabIndex = 1 + btn.Location.X / btn.Width;

                if (buttons.FLOW_Listen.TabIndex > 1)
                {
                    buttons.BTN_ListenVor.Text = "1/" + buttons.FLOW_Listen.TabIndex;
                    buttons.BTN_ListenVor.Visible = true;
                }

                p.LayerNamen = buttons.PAL_Zeichnen(p.PointsAndLines, pal_name);
                // Dictionary.Add throws ArgumentException when the name is already in the global
                // list. That ends the loop and reaches the catch in btnLaden_Click.
                Maincontroller.Daten.PAL_Liste.Add(pal_name, p);

                p.NachGemischt();
                buttons.FensterPunktListe.ListeHinzufuegen(pal_name, p, false);
            }

            ButtonDefinition.ButtonsSperren();
        }


    }

    /// <summary>
    /// BinaryFormatter writes every field whatever its access modifier. The field names are the
    /// stored member names, so renaming one stops files written earlier from mapping onto it.
    /// </summary>
    [Serializable]
    public class Revision
    {
        internal MemoryStream VectorDrawStream;
        internal Dictionary<string, PAL> PAL_List;
        internal List<Element> Attributes;
    }

    /// <summary>
    /// Lässt beim Laden eines Bearbeitungsstands nur die Typen zu, aus denen eine gespeicherte Revision besteht;
    /// jeder andere Typ in der Datei bricht das Laden mit einer SerializationException ab
    /// </summary>
    internal sealed class RevisionBinder : SerializationBinder
    {
        /// <summary>
        /// Matching is by name, so a type missing here makes every file that contains it
        /// unloadable. The comparer entries use EqualityComparer&lt;T&gt;.Default.GetType() because
        /// Dictionary serializes its comparer, and that runtime type has no public name that typeof
        /// could use.
        /// </summary>
        private static readonly Type[] Erlaubt =
        {
            typeof(Revision), typeof(PAL), typeof(Element), typeof(SpeicherdatenEintrag), typeof(MemoryStream),
            typeof(Dictionary<string, PAL>), typeof(KeyValuePair<string, PAL>), typeof(List<Element>), typeof(List<string>), typeof(List<int>),
            EqualityComparer<string>.Default.GetType(), EqualityComparer<int>.Default.GetType(),
            typeof(CL_obmenoPointsAndLines), typeof(CL_obmenoPointCollection), typeof(CL_obmenoLineCollection), typeof(CL_obmenoDgmCollection),
            typeof(SerializableDictionary<int, CL_obmenoPoint>), typeof(SerializableDictionary<int, CL_obmenoLine>), typeof(SerializableDictionary<int, CL_obmenoDgm>),
            typeof(KeyValuePair<int, CL_obmenoPoint>), typeof(KeyValuePair<int, CL_obmenoLine>), typeof(KeyValuePair<int, CL_obmenoDgm>),
            typeof(CL_obmenoPoint), typeof(CL_obmenoLine), typeof(CL_obmenoDgm), typeof(CL_obmenoPolyline), typeof(List<Point3D>), typeof(Point3D),
            typeof(CL_obmenoPointAttributes), typeof(CL_obmenoLineAttributes), typeof(CL_obmenoDgmAttributes), typeof(CL_obmenoWGS84)
        };

        /// <summary>
        /// The formatter calls this for each type name in the stream. The scan compares full names
        /// with version data stripped on both sides, plus the simple assembly name, so the same
        /// type name from a different assembly is still rejected. The exception text reaches the
        /// user through ex.Message in btnLaden_Click.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type Typ in Erlaubt)
            {
                if (OhneVersion(Typ.FullName) == OhneVersion(typeName) && Typ.Assembly.GetName().Name == new AssemblyName(assemblyName).Name)
                {
                    return Typ;
                }
            }
            throw new SerializationException("Bearbeitungsstand enthält den nicht erlaubten Typ " + typeName);
        }

        /// <summary>
        /// Typname ohne Version, Kultur und Schlüssel der Assemblies, damit Stände anderer Programmversionen lesbar bleiben
        /// </summary>
        private static string OhneVersion(string Typname)
        {
            // Removes each ", Version=", ", Culture=" and ", PublicKeyToken=" part up to the next
            // comma or closing bracket. This also cleans the qualified type arguments inside
            // generic names: List`1[[T, asm, Version=x, Culture=y, PublicKeyToken=z]] becomes
            // List`1[[T, asm]].
            return Regex.Replace(Typname, @", (Version|Culture|PublicKeyToken)=[^,\]]*", "");
        }
    }
}
