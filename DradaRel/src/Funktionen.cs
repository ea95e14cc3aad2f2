namespace DradaRel
{
    using OBMENOMessageBoxen;
    using System;
    using System.Net;
    using System.Net.Mail;
    using System.Windows.Forms;

    public class Funktionen
    {
        private static string EmpfaengerAdresse = "3D-Support@firma.example";
        /// <summary>
        /// Only OutlookTest reads this; the development overloads can switch it to smtp, and being
        /// static the choice then holds for every later call in the process.
        /// </summary>
        private static FRM_Entwicklung.Mailversand VersandPer = FRM_Entwicklung.Mailversand.Auto;

        public enum OBMENOAnwendungen
        {
            CAD,
            Geo,
            Navi,
            PALManager,
            None
        }

        public static bool OutlookTest()
        {
            // When smtp has been chosen, Outlook is skipped even if it is installed, so MailSenden
            // takes the SMTP branch.
            if (VersandPer == FRM_Entwicklung.Mailversand.smtp)
            {
                //Outlook nicht benutzen
                return false;
            }

            // Any failure to look up the CLSID or create the COM object counts as "no Outlook";
            // the instance only serves as a probe and is dropped right away.
            try
            {
                //Outlooktyp der Erfassungsklasse abfragen
                Type OutlookTyp = Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046"));
                //und daraus eine Variable machen
                Microsoft.Office.Interop.Outlook.Application outlook = (Microsoft.Office.Interop.Outlook.Application)System.Activator.CreateInstance(OutlookTyp);
                //Variable löschen
                outlook = null;

                return true;
            }
            catch
            {
                //Fehler beim Erzeugen des OutlookObjektes (ist Outlook installiert ?)
                return false;
            }
        }
        

        //#############################################
        //## Outlook Senden-Methodiken
        //#############################################

        
        /// <summary>
        /// Logdatei an Mail anhängen und senden
        /// </summary>
        /// <param name="welcheAnwendung"></param>
        /// <param name="Empfaenger"></param>
        /// <param name="BetreffText"></param>
        /// <param name="BodyText"></param>
        /// <param name="Silent"> ist die Mail still und ungesehen zu versenden ?</param>
        /// <param name="IstPC">ist der Versand auf einem PC , von inInventor oder pDraw</param>
        /// <param name="LaenderCode">Ländercode für die Sprachdatei</param>
        /// <returns></returns>
        public static bool LogSenden(OBMENOAnwendungen welcheAnwendung, string Empfaenger, string BetreffText, string BodyText, bool Silent, bool IstPC, string LaenderCode)
        {
            // These values go into the shared Maincontroller.Daten before FRM_Main is shown, so
            // they must be set before the dialog is opened.
            Maincontroller.Daten.welcheAnwendung = welcheAnwendung;
            Maincontroller.Daten.IstPC = IstPC;
            Maincontroller.Daten.Uebersetzung.Code = LaenderCode;

            FRM_Main _frmMain = new FRM_Main();
            // Cancelling the file dialog sends nothing and returns false.
            if (_frmMain.ShowDialog() == DialogResult.OK)
            {
                return MailSenden(Empfaenger, _frmMain.AusgewaehlteDatei, BetreffText, BodyText, Silent);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Logdatei an Mail anhängen und senden ( Entwicklungssversion)
        /// </summary>
        /// <param name="welcheAnwendung"></param>
        /// <param name="Empfaenger"></param>
        /// <param name="BetreffText"></param>
        /// <param name="BodyText"></param>
        /// <param name="Silent"> ist die Mail still und ungesehen zu versenden ?</param>
        /// <param name="IstPC"> ist der Versand auf einem PC,von Inventor oder PDraw</param>
        /// <param name="LaenderCode">Ländercode für die Sprachdatei</param>
        /// <param name="Entwicklung">Wird nur auf true gesetzt , die Nutzung des Programmes auf von uns</param>
        /// <returns></returns>
        public static bool LogSenden(OBMENOAnwendungen welcheAnwendung, string Empfaenger, string BetreffText, string BodyText, bool Silent, bool IstPC, string LaenderCode, bool Entwicklung)
        {
            Maincontroller.Daten.welcheAnwendung = welcheAnwendung;
            Maincontroller.Daten.IstPC = IstPC;
            Maincontroller.Daten.Uebersetzung.Code = LaenderCode;

            if (Entwicklung)
            {
                FRM_Entwicklung _Entwcklung = new FRM_Entwicklung(Empfaenger);
                // If the development dialog is cancelled, the passed recipient and the current
                // VersandPer stay unchanged.
                if (_Entwcklung.ShowDialog() == DialogResult.OK)
                {
                    Empfaenger = _Entwcklung.Empfaenger;
                    // VersandPer is static, so this choice also affects the overloads without the
                    // Entwicklung flag later on.
                    VersandPer = _Entwcklung.Versandweg;
                }
            }
            FRM_Main _frmMain = new FRM_Main();
            if (_frmMain.ShowDialog() == DialogResult.OK)
            {
                return MailSenden(Empfaenger, _frmMain.AusgewaehlteDatei, BetreffText, BodyText, Silent);
            }
            else
            {

                return false;
            }
        }
        /// <summary>
        /// Log wird an das 3D-SUPPORT gesendet
        /// </summary>
        /// <param name="welcheAnwendung"></param>
        /// <param name="BetreffText"></param>
        /// <param name="BodyText"></param>
        /// <param name="Silent"> ist die Mail still und ungesehen zu versenden ?</param>
        /// <param name="IstPC"> ist der Versand auf einem PC , von Inventor oder PDraw</param>
        /// <param name="LaenderCode">Ländercode für die Sprachdatei</param>
        /// <returns></returns>
        public static bool LogSenden(OBMENOAnwendungen welcheAnwendung, string BetreffText, string BodyText, bool Silent, bool IstPC, string LaenderCode)
        {
            Maincontroller.Daten.welcheAnwendung = welcheAnwendung;
            Maincontroller.Daten.IstPC = IstPC;
            Maincontroller.Daten.Uebersetzung.Code = LaenderCode;

            FRM_Main _frmMain = new FRM_Main();
            if (_frmMain.ShowDialog() == DialogResult.OK)
            {
                return MailSenden(EmpfaengerAdresse, _frmMain.AusgewaehlteDatei, BetreffText, BodyText, Silent);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Log wird an das 3D-Support gesendet ( Entwicklungsversion)
        /// </summary>
        /// <param name="welcheAnwendung"></param>
        /// <param name="BetreffText"></param>
        /// <param name="BodyText"></param>
        /// <param name="Silent"> ist die Mail still und ungesehen zu versenden ?</param>
        /// <param name="IstPC"> ist der Versand auf einem PC , von Inventor oder PDraw</param>
        /// <param name="LaenderCode">Ländercode für die Sprachdatei</param>
        /// <param name="Entwicklung"> Wird nur auf true gesetzt , die Nutzung des Programmes auf von uns</param>
        /// <returns></returns>
        public static bool LogSenden(OBMENOAnwendungen welcheAnwendung, string BetreffText, string BodyText, bool Silent, bool IstPC, string LaenderCode, bool Entwicklung)
        {

            if (Entwicklung)
            {
                FRM_Entwicklung _Entwcklung = new FRM_Entwicklung(EmpfaengerAdresse);
                if (_Entwcklung.ShowDialog() == DialogResult.OK)
                {
                    // This overwrites the static default address, so later calls of the support
                    // overloads also go to the recipient chosen here.
                    EmpfaengerAdresse = _Entwcklung.Empfaenger;
                    VersandPer = _Entwcklung.Versandweg;
                }
            }
            Maincontroller.Daten.welcheAnwendung = welcheAnwendung;
            Maincontroller.Daten.IstPC = IstPC;
            Maincontroller.Daten.Uebersetzung.Code = LaenderCode;

            FRM_Main _frmMain = new FRM_Main();
            if (_frmMain.ShowDialog() == DialogResult.OK)
            {

                return MailSenden(EmpfaengerAdresse, _frmMain.AusgewaehlteDatei, BetreffText, BodyText, Silent);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// OBMENO_Log wird zur Analyse gesendet
        /// </summary>
        /// <param name="Empfaenger"></param>
        /// <param name="Datei"></param>
        /// <param name="BetreffText"></param>
        /// <param name="BodyText"></param>
        /// <param name="Silent"> ist die Mail still und ungesehen zu versenden ?</param>
        /// <returns></returns>
        public static bool MailSenden(string Empfaenger, string Datei, string BetreffText, string BodyText, bool Silent)
        {
            // OutlookTest creates and drops one Outlook instance, and the Outlook branch below
            // creates another.
            if (OutlookTest())
            {
                try
                {
                    //Outlooktyp der Erfassungsklasse abfragen
                    Type OutlookTyp = Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046"));
                    //und daraus eine Variable machen
                    Microsoft.Office.Interop.Outlook.Application outlook = (Microsoft.Office.Interop.Outlook.Application)System.Activator.CreateInstance(OutlookTyp);
                    Microsoft.Office.Interop.Outlook.MailItem myMessage = (Microsoft.Office.Interop.Outlook.MailItem)outlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                    // Resolve is called, but its result is not checked; an unresolved address only
                    // fails later, if at all, inside the try.
                    Microsoft.Office.Interop.Outlook.Recipient NeuerEmpfaenger = myMessage.Recipients.Add(Empfaenger);

                    NeuerEmpfaenger.Resolve();
                    myMessage.Subject = BetreffText;
                    myMessage.Body = BodyText;
                    // The attachment is placed one character past the end of the body text.
                    int AnhangPosition = myMessage.Body.Length + 1;
                    int AnhangFormat = 1;
                    // A missing file is skipped without notice, so the mail still goes out with no
                    // attachment and the method returns true.
                    if (System.IO.File.Exists(Datei))
                    {
                        myMessage.Attachments.Add(Datei, AnhangFormat, AnhangPosition, "Attachment_" + System.IO.Path.GetFileName(Datei));
                    }
                    // In non-silent mode the mail is only shown and saved; the user has to send
                    // it, and true is returned whether or not they do.
                    if (Silent == false)
                    {
                        ((Microsoft.Office.Interop.Outlook._MailItem)myMessage).Display(System.Type.Missing);
                    }
                    myMessage.Save();
                    if (Silent == true)
                    {

                        myMessage.Send();
                        NeuerEmpfaenger = null;
                        myMessage = null;
                        outlook = null;


                    }
                    return true;

                }
                catch (Exception ex)
                {
                    //Fehler beim senden
                    ObmenoMessageBox _meldung = new ObmenoMessageBox(MsgTitle.Error, "Fehler beim Versende", "Es ist ein Fehler beim Versenden der Mail aufgetreten. Für genauere Informationen klicken Sie auf Info", "Info", "", "OK", true);
                    // Yes is the result of the "Info" button; only then is the full exception text
                    // shown in a second box.
                    if (_meldung.ShowDialog() == DialogResult.Yes)
                    {
                        _meldung.Dispose();
                        ObmenoMessageBox Detail = new ObmenoMessageBox(MsgTitle.Information, ButLayout.OK, ex.ToString(), 0, 0);
                        Detail.ShowDialog();
                        Detail.Dispose();

                    }
                    return false;
                }
            }
            else
            {
                //Mail sende per SMTP
                using MailMessage _email = new MailMessage();
                MailAddress _senderMail = new MailAddress("3D-Support@firma.example");
                _email.From = _senderMail;
                _email.To.Add(Empfaenger);

                // The check covers only null or empty; a path to a file that does not exist makes
                // the Attachment constructor throw outside the try, so the exception reaches the
                // caller and no dialog is shown.
                if (!String.IsNullOrEmpty(Datei))
                {
                    _email.Attachments.Add(new Attachment(Datei));
                }

                _email.Subject = BetreffText;
                _email.Body = BodyText;
                using SmtpClient client = new SmtpClient("mail.firma.example", 25);
                // With EnableSsl, SmtpClient starts TLS on port 25; a server that does not offer
                // it makes Send fail and lands in the catch.
                client.EnableSsl = true;
                string account = "<SMTP_USER>";
                string Passwort = "<SMTP_PASSWORD>";
                NetworkCredential basicCredential = new NetworkCredential(account, Passwort);

                client.Credentials = basicCredential;
                try
                {
                    // Only the send itself is guarded; the message (with its attachment) and the
                    // client are disposed when the method returns.
                    client.Send(_email);
                }
                catch (Exception ex)
                {
                    ObmenoMessageBox _meldung = new ObmenoMessageBox(MsgTitle.Error, "Fehler beim Versende", "Es ist ein Fehler beim Versenden der Mail aufgetreten. Für genauere Informationen klicken Sie auf Info", "Info", "", "OK", true);
                    if (_meldung.ShowDialog() == DialogResult.Yes)
                    {
                        _meldung.Dispose();
                        ObmenoMessageBox Detail = new ObmenoMessageBox(MsgTitle.Information, ButLayout.OK, ex.ToString(), 0, 0);
                        Detail.ShowDialog();
                        Detail.Dispose();
                    }
                    return false;
                }
                return true;
            }


        }

    }
}
