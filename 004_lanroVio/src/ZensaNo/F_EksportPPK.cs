/*
 * Exports PPK pension-plan data for one accounting unit (_JK) to XML files, one tab each for
 * registrations, monthly contributions and ends of employment. Each SaveIt method runs its own SQL
 * query through CommonInfo, checks the target path (falling back to FileNameOK's dialog), fills a
 * PPK object with one UCZESTNIK per row plus the employer from PracodawcaInfo, and serializes it.
 * The constructor must run before the form is shown, because it sets the shared CommonInfo
 * connection data and the ini path. The Shown handler then loads the remembered file paths from
 * that ini, opens the connection and checks the plugin licence before any export is possible. Each
 * changed path is written back after a successful export.
 */
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;
using PostHog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using System.Text;
using Lic4Plugins;


namespace ZensaNo {
  /// <summary>
  /// Eksport składek do PPK w formacie XML
  /// </summary>
  public class F_EksportPPK : System.Windows.Forms.Form {
    enum ListaPolSKl { LP, Pesel, TypDokumentu, Dokument, UID, Nazwisko, Imie, PodstZakl, PodstPrac, DodZakl, DodPrac, Miesiac, Rok, SklObn };
    enum ListaPolKonZatr {LP,Pesel, TypDokumentu,Dokument,UID,Nazwisko,Imie,DataZwolnienia};
    enum ListaPolRej {LP,Imie,ImieDrugie,Nazwisko,Obywatelstwo,Pesel,Plec,TypDokumentu,Dokument,DokumentDataWazn, DataUrodzenia,Email,Telefon,UID,DataZatrudnienia,Oddzial,
      AdrZamUlica,AdrZamNrDomu,AdrZamNrMieszkania,AdrZamKodPocztowy,AdrZamMiejscowosc,AdrZamKraj,AdrKorUlica,AdrKorNrDomu,AdrKorNrMieszkania,AdrKorKodPocztowy,AdrKorMiejscowosc,AdrKorKraj};

    /// <summary>
    /// Accounting-unit key put into the WHERE clause of every export query and of PracodawcaInfo.
    /// </summary>
    private readonly short _JK;
    
    private System.ComponentModel.IContainer components;

    private TabControl tabCtrl;
    private TabPage tabPg1;
    private TabPage tabPg2;
    private TabPage tabPgUstawienia;
    private LinkLabel linkPlugInInfo;
    private Panel panKeys;
    private Button btnExitTab1;
    private Button btnSaveTab1;
    private Panel panel1;
    private Button btnExitTabWplaty;
    private Button btnSaveTabWplaty;
    private gnDateTimePicker dtpDataRej;
    private Label lblDataRej;
    private Label lblInfo;
    private Label lblStepInfo;
    private ProgressBar pbTab1;
    private Button btnFileSaveAs;
    private gnTextBoxCtrl tbFileNameRej;
    private Label lblFileName;
    private Button btnFileSklSaveAs;
    private gnTextBoxCtrl tbFileNameSkl;
    private Label lblNazwaPlikuSkl;
    private gnDateTimePicker dtpOkresDlaWypl;
    private Label lblOkresDLaWyplaty;
    private ProgressBar pbWplaty;
    private Label lblStepInfoSkl;
    private TabPage tabPg3;
    private Button btnFileSaveAsKoniecZatr;
    private gnTextBoxCtrl tbFileNameKoniecZatr;
    private Label lblNazwaPlikuKonZatr;
    private ProgressBar pbKoniecZatr;
    private Label lblStepInfoKoniecZatr;
    private Label lblKoniecZatrInfo;
    private gnDateTimePicker dtpKoniecZatr;
    private Label lblKoniecZatr;
    private Panel panel2;
    private Button btnExitKoniecZatr;
    private Button btnSaveKoniecZatr;
    private gnDateTimePicker dtpDataRejDo;
    private Label lblDataRejDo;
    private Label lblKoniecZatrDo;
    private gnDateTimePicker dtpKoniecZatrDo;
    private gnTextBoxCtrl tbNryList;
    private Label lblNryList;
    private readonly string pathToIni;
    /// <summary>
    /// Installation identifier read from a database extended property in the Shown handler; it
    /// stays Guid.Empty if the property is missing or not a valid Guid string.
    /// </summary>
    private Guid _dbSID = Guid.Empty;

    /// <summary>
    /// Sets the process-wide CommonInfo settings before any query runs, with a 300-second SQL
    /// command timeout for the export queries. The ini path is the assembly path with its extension
    /// replaced, so "X.dll" becomes "X.ini" in the same folder. Both date ranges default to the
    /// current calendar month. For example, a start date of the 1st plus one month, minus one day,
    /// gives the last day of the same month.
    /// </summary>
    public F_EksportPPK(short JK, string pathToAssembly, string connString, string loginName) {
      InitializeComponent();

      this._JK = JK;

      CommonInfo.ConnectionString = connString;
      CommonInfo.LoginName = loginName;
      CommonInfo.UserName = loginName;
      CommonInfo.LoginType = TypesOfLogin.User;
      CommonInfo.SQLCommandTimeout = 300;

      pathToIni = Path.ChangeExtension(pathToAssembly, "ini");

      // The designer-time values on the pickers are overwritten here, so the range always starts
      // on the 1st of the current month.
      dtpDataRej.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
      dtpDataRejDo.Value = ((DateTime)dtpDataRej.Value).AddMonths(1).AddDays(-1);
      // The end-of-employment range reuses the registration range, so all three tabs start on the
      // same month.
      dtpKoniecZatr.Value = dtpDataRej.Value;
      dtpKoniecZatrDo.Value = dtpDataRejDo.Value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public F_EksportPPK() {
      InitializeComponent();
    }

    /// <summary>
    /// Selects which of the three path text boxes FileNameOK reads from and writes back to.
    /// </summary>
    enum TypPliku {
      PlikRej,
      PlikSkl,
      PlikKonZatr
    }

    /// <summary>
    /// Shows a Save dialog seeded from the text box of the given file type and copies the chosen
    /// path back into that box. Returns true only when the user confirms with OK, and the export
    /// methods treat false as a file-name error. The ini is not written here; that happens only
    /// after a successful export.
    /// </summary>
    private bool FileNameOK(TypPliku typPliku) {


      using (SaveFileDialog saveFileDialog1 = new SaveFileDialog()) {
        saveFileDialog1.DefaultExt = "xml";
        // Path helpers can throw on malformed text, so the seed name falls back to the enum name,
        // e.g. "PlikSkl.xml".
        try {
          switch (typPliku) {
            case TypPliku.PlikRej:saveFileDialog1.FileName = Path.GetFileName(tbFileNameRej.Text);break;
            case TypPliku.PlikSkl: saveFileDialog1.FileName = Path.GetFileName(tbFileNameSkl.Text);break;
            case TypPliku.PlikKonZatr:saveFileDialog1.FileName = Path.GetFileName(tbFileNameKoniecZatr.Text);break;
          }
        } catch {
          saveFileDialog1.FileName = typPliku.ToString() + ".xml";
        }
        // If the directory cannot be taken from the box, the dialog starts in the folder holding
        // the ini file.
        try {
          switch (typPliku) {
            case TypPliku.PlikRej:saveFileDialog1.InitialDirectory = Path.GetDirectoryName(tbFileNameRej.Text); break;
            case TypPliku.PlikSkl:saveFileDialog1.InitialDirectory = Path.GetDirectoryName(tbFileNameSkl.Text);break;
            case TypPliku.PlikKonZatr:saveFileDialog1.InitialDirectory = Path.GetDirectoryName(tbFileNameKoniecZatr.Text);break;
          }
        } catch { saveFileDialog1.InitialDirectory = Path.GetDirectoryName(pathToIni); }

        saveFileDialog1.ValidateNames = true;
        saveFileDialog1.Filter = "Pliki XML|*.xml";
        saveFileDialog1.AddExtension = true;
        saveFileDialog1.Title = "Podaj nazwę i lokalizację pliku";
        if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
          switch (typPliku) {
            case TypPliku.PlikRej:
              tbFileNameRej.Text = saveFileDialog1.FileName;
              break;
            case TypPliku.PlikSkl:
              tbFileNameSkl.Text = saveFileDialog1.FileName;
              break;
            case TypPliku.PlikKonZatr:
              tbFileNameKoniecZatr.Text = saveFileDialog1.FileName;
              break;
          }
          return true;
        } else {
          return false;
        }
      }
    }

    /// <summary>
    /// Exports registrations: employees of the unit whose PPK record starts within the chosen range
    /// and has no end date. Dates are embedded as yyyyMMdd literals in the invariant culture. The
    /// document type is D when an ID-card number exists, P when only a passport number exists, and
    /// O when PESEL is empty but NIP is present. The document number is taken from the same branch
    /// with its spaces removed.
    /// </summary>
    private void SaveItTab1() {
      // The correspondence address (type 3) falls back to the residence address (type 1) column by
      // column when no type-3 row exists, and an empty street is replaced by the city. The inner
      // join on kdsPPK supplies the unit-wide employer rate used when the employee's own rate is
      // null.
      string strsql = string.Format(System.Globalization.CultureInfo.InvariantCulture, @"SELECT o.UID,o.NrEto,o.Nazwisko, o.Imie, o.ImieDrugie, o.Obywatelstwo,PESEL,Plec,
TypDokumentu=CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN 'D'  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN 'P' 
WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN 'O' ELSE '' END,
Dokument=REPLACE(CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN o.NrDowoduOsob  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN o.NrPaszportu 
WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN NIP ELSE '' END, ' ',''),
o.DataUrodzenia, Email=IsNull(a1.E_MAIL,a2.E_MAIL),Telefon=REPLACE(a1.Telefon,' ',''), p.DataOd AS DataOdPPK, ISNULL(p.PPKz, par.PPKz) AS SklPPKz, o.DataZatrudnienia,
AdrZamUlica=ISNULL(NULLIF(a1.Ulica,''),a1.Miasto),AdrZamNrDomu=a1.NrDomu,AdrZamNrMieszkania=a1.NrLokalu,
AdrZamKodPocztowy=a1.Kod,AdrZamMiejscowosc=a1.Miasto,AdrZamKraj=a1.IDKraju,
AdrKorUlica=CASE WHEN a2.UID_tblPracownicy IS NULL then ISNULL(NULLIF(a1.Ulica,''),a1.Miasto) ELSE ISNULL(NULLIF(a2.Ulica,''),a2.Miasto) END,
AdrKorNrDomu=CASE WHEN a2.UID_tblPracownicy IS NULL then a1.NrDomu ELSE a2.NrDomu END,
AdrKorNrMieszkania=CASE WHEN a2.UID_tblPracownicy IS NULL then a1.NrLokalu ELSE a2.NrLokalu END,
AdrKorKodPocztowy=CASE WHEN a2.UID_tblPracownicy IS NULL then a1.Kod ELSE a2.Kod END,
AdrKorMiejscowosc=CASE WHEN a2.UID_tblPracownicy IS NULL then a1.Miasto ELSE a2.Miasto END,
AdrKorKraj=CASE WHEN a2.UID_tblPracownicy IS NULL OR a2.IDKRaju IS NULL then a1.IDKraju ELSE a2.IDKraju END
FROM tblPracownicy o
INNER JOIN kdtPPK p ON o.UID=p.UID_tblPracownicy
LEFT OUTER JOIN
(SELECT * FROM kdtAdresy WHERE Typ=1) a1 ON o.UID=a1.UID_tblPracownicy
LEFT OUTER JOIN
(SELECT * FROM kdtAdresy WHERE Typ=3) a2 ON o.UID=a2.UID_tblPracownicy
INNER JOIN kdsPPK par ON o.JK=par.JK
WHERE (o.JK={0}) AND (p.DataOd BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}') AND (p.DataDo Is Null) ORDER BY o.Nazwisko, o.Imie",this._JK,(DateTime)dtpDataRej.Value,(DateTime)dtpDataRejDo.Value);

      // The status label and progress bar are reset and hidden at the end of every path, including
      // the "nothing to export" and error branches.
      lblStepInfo.Visible = true;
      lblStepInfo.Text = "Pobieranie danych..";
      DataTable dt;
      // If the query fails, a message is shown and nothing else runs. If it returns no rows, no
      // file is touched and the dialog is never shown.
      if (CommonInfo.OpenSQLDataTable(strsql, out dt,false)) {
        if (dt.Rows.Count < 1) {
          MessageBox.Show("Nie ma nic do wyeksportowania", "Uwaga");
        } else {
          pbTab1.Value = 1;
          pbTab1.Maximum = dt.Rows.Count;
          pbTab1.Visible = true;
          bool fileNameError = false;
          try {
            // The save dialog opens only when the stored folder is missing or the path cannot be
            // parsed. A cancelled dialog is a file name error, which aborts the export.
            if (!Directory.Exists(Path.GetDirectoryName(tbFileNameRej.Text))) {
              fileNameError = !FileNameOK(TypPliku.PlikRej);
            }
          } catch {
            fileNameError = !FileNameOK(TypPliku.PlikRej);
          }
          if (!fileNameError) {
            // A path that ends in a directory separator, such as "C:\out\", has an empty file name
            // and is rejected.
            if (Path.GetFileName(tbFileNameRej.Text)==string.Empty) fileNameError = true;
          }
          if (!fileNameError) {
            // Disabling the form blocks input during the loop, while DoEvents below still lets the
            // label and progress bar repaint.
            this.Enabled = false;
            try {
              PPK ppk = new PPK();
              // Fields used by all three exports: the generation timestamp and the employer
              // identifiers.
              ppk.GENERACJA = DateTime.Now;
              ppk.PRACODAWCA = PracodawcaInfo();
              List<UCZESTNIK> uczList = new List<UCZESTNIK>();
              for (int i = 0; i < dt.Rows.Count; i++) {
                lblStepInfo.Text = "Eksportuję wiersz " + (i + 1).ToString();
                UCZESTNIK uczestnik = new UCZESTNIK();
                // The casts to Guid and DateTime throw if the column is null. The catch below then
                // reports the error, and no file is written because the writer opens only after
                // the loop.
                uczestnik.ID_KADRY = ((Guid)dt.Rows[i]["UID"]).ToString();
                uczestnik.NAZWISKO = dt.Rows[i]["Nazwisko"] as String ?? string.Empty;
                uczestnik.IMIE = dt.Rows[i]["Imie"] as String ?? string.Empty;
                uczestnik.IMIE_2 = dt.Rows[i]["ImieDrugie"] as String ?? string.Empty;
                // Null text columns become empty strings, except sex, which defaults to "N", and
                // citizenship, which defaults to "PL".
                uczestnik.PLEC = dt.Rows[i]["Plec"] as String ?? "N";
                uczestnik.OBYW = dt.Rows[i]["Obywatelstwo"] as String ?? "PL";
                uczestnik.NR_PESEL = dt.Rows[i]["PESEL"] as String ?? string.Empty;
                uczestnik.DATA_UR = (DateTime)dt.Rows[i]["DataUrodzenia"];
                uczestnik.DOK_TOZ_TYP = dt.Rows[i]["TypDokumentu"] as String ?? string.Empty;
                uczestnik.DOK_TOZ_SYM = dt.Rows[i]["Dokument"] as String ?? string.Empty;

                Rejestracja rejestracja = new Rejestracja();
                // Only year and month of the PPK start date are exported, in invariant yyyy-MM
                // form.
                rejestracja.DATA_OBOWIAZKU = ((DateTime)dt.Rows[i]["DataOdPPK"]).ToString("yyyy-MM", System.Globalization.CultureInfo.InvariantCulture);
                rejestracja.DATA_ZATRUDNIENIA = (DateTime)dt.Rows[i]["DataZatrudnienia"];
                rejestracja.KONTAKT_EMAIL = dt.Rows[i]["EMail"] as string ?? string.Empty;
                rejestracja.KONTAKT_TEL = dt.Rows[i]["Telefon"] as string ?? string.Empty;
                rejestracja.ADR_ZAM_KRAJ = dt.Rows[i]["AdrZamKraj"] as string ?? string.Empty;
                rejestracja.ADR_ZAM_KOD_POCZ = dt.Rows[i]["AdrZamKodPocztowy"] as string ?? string.Empty;
                rejestracja.ADR_ZAM_MSC = dt.Rows[i]["AdrZamMiejscowosc"] as string ?? string.Empty;
                rejestracja.ADR_ZAM_ULICA = dt.Rows[i]["AdrZamUlica"] as string ?? string.Empty;
                rejestracja.ADR_ZAM_NR_DOMU = dt.Rows[i]["AdrZamNrDomu"] as string ?? string.Empty;
                rejestracja.ADR_ZAM_NR_MIESZ = dt.Rows[i]["AdrZamNrMieszkania"] as string ?? string.Empty;
                rejestracja.ADR_KOR_KRAJ = dt.Rows[i]["AdrKorKraj"] as string ?? string.Empty;
                rejestracja.ADR_KOR_KOD_POCZ = dt.Rows[i]["AdrKorKodPocztowy"] as string ?? string.Empty;
                rejestracja.ADR_KOR_MSC = dt.Rows[i]["AdrKorMiejscowosc"] as string ?? string.Empty;
                rejestracja.ADR_KOR_ULICA = dt.Rows[i]["AdrKorUlica"] as string ?? string.Empty;
                rejestracja.ADR_KOR_NR_DOMU = dt.Rows[i]["AdrKorNrDomu"] as string ?? string.Empty;
                rejestracja.ADR_KOR_NR_MIESZ = dt.Rows[i]["AdrKorNrMieszkania"] as string ?? string.Empty;
                if (dt.Rows[i]["SklPPKz"]!=DBNull.Value) {
                  // The value above the 1.5 basic employer rate is exported as the additional
                  // percentage; for example, an employer rate of 2.0 gives 0.5.
                  if ((decimal)dt.Rows[i]["SklPPKz"] > 1.5M) {
                    rejestracja.FIR_SKL_DOD_PROCENT = ((decimal)dt.Rows[i]["SklPPKz"]) - 1.5M;
                  }
                } else {
                  // With no rate on either the employee's record or the unit parameters, the
                  // additional percentage is exported as 0.
                  rejestracja.FIR_SKL_DOD_PROCENT = 0;
                }

                uczestnik.REJESTRACJA = rejestracja;
                uczList.Add(uczestnik);

                pbTab1.Increment(1);
                Application.DoEvents();
              }

              ppk.DANE_UCZESTNIKA = uczList;
              // StreamWriter creates or overwrites the file, and the whole document is serialized
              // at once after all rows are built.
              using (StreamWriter writer = new System.IO.StreamWriter(tbFileNameRej.Text)) {
                // An empty prefix-to-namespace map keeps XmlSerializer from adding the standard
                // xsi and xsd declarations to the root element.
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("", "");
                XmlSerializer<PPK> xmlSer = new XmlSerializer<PPK>();
                xmlSer.Serialize(writer, ppk, ns);
              }

              // The Tag holds the path loaded in the Shown handler, so the ini is written only
              // when the path has changed and only after the file was saved.
              if (!tbFileNameRej.Text.Equals((string)tbFileNameRej.Tag)) INIFile.WriteValue("Konfiguracja", "PlikRejestracyjny", tbFileNameRej.Text, pathToIni);
              lblStepInfo.Text = "Zakończono";
              MessageBox.Show("Zakończono ekport", "Uwaga");
            } catch (Exception exception) {
              MessageBox.Show("Błąd: " + exception.Message, "Uwaga");
            }
          } else {
            MessageBox.Show("Nie wskazano prawidłowo pliku", "Uwaga");
          }
        }
        
      } else {
        MessageBox.Show("Wystąpił problem z otawrciem dostępu do danych","Uwaga");
      }
      lblStepInfo.Visible = false;
      pbTab1.Visible= false;
      this.Enabled = true;
    }

    

    /// <summary>
    /// Exports one month's contributions from approved payroll lists (DataZatw not null) whose
    /// payout date falls in the selected month and within the employee's PPK period. Positions are
    /// summed per employee and month, counting only those with a positive employee or employer
    /// amount. Each sum is split into a basic part and an additional part. For example, an employer
    /// rate of 2.5 and a sum of 100 give a basic part of round(100*1.5/2.5, 2)=60 and an additional
    /// part of 40. An employee rate of 3 and a sum of 90 give 60 and 30. SklObn is 'T' when the
    /// employer rate is below 1.5 or the employee rate is below 2.
    /// </summary>
    private void SaveItTabWplaty() {
      string selectStr = @"SELECT o.UID,o.NrEto,o.Nazwisko, o.Imie,o.ImieDrugie, o.DataUrodzenia, o.Plec, o.Obywatelstwo, PESEL,
TypDokumentu=CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN 'D'  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN 'P' 
WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN 'O' ELSE '' END,
Dokument=REPLACE(CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN o.NrDowoduOsob  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN o.NrPaszportu 
WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN NIP ELSE '' END, ' ',''),
PodstZakl=CASE WHEN IsNull(l.PPKz,par.PPKz)<=1.5 THEN l.SklZakl ELSE Round(l.SklZakl*1.5/IsNull(l.PPKz,par.PPKz),2) END,
PodstPrac=CASE WHEN IsNull(l.PPK,par.PPK)<=2 THEN l.SklPrac ELSE Round(l.SklPrac*2/IsNull(l.PPK,par.PPK),2) END,
DodZakl=CASE WHEN IsNull(l.PPKz,par.PPKz)<=1.5 THEN 0 ELSE l.SklZakl-Round(l.SklZakl*1.5/IsNull(l.PPKz,par.PPKz),2) END,
DodPrac=CASE WHEN IsNull(l.PPK,par.PPK)<=2 THEN 0 ELSE l.SklPrac-Round(l.SklPrac*2/IsNull(l.PPK,par.PPK),2) END,
l.Miesiac, l.Rok, 
SklObn=CASE WHEN IsNull(l.PPKz,par.PPKz)<1.5 THEN 'T' WHEN IsNull(l.PPK,par.PPK)<2 THEN 'T' ELSE 'N' END
FROM 
(SELECT  p1.UID_tblPracownicy,Miesiac=Month(w1.DataWyplaty), Rok=Year(w1.DataWyplaty),
SklPrac=IsNulL(SUM(p1.PPK),0),SklZakl=IsNull(SUM(p1.PPKz),0), p.PPK,p.PPkz
FROM kdtListy_wykaz w1
INNER JOIN kdtListy_Pozycje p1 ON w1.UID=p1.UID_kdtListy_wykaz
INNER JOIN kdtPPK p ON (p1.UID_tblPracownicy=p.UID_tblPracownicy) AND (w1.DataWyplaty BETWEEN p.DataOd AND IsNull(p.DataDo,w1.DataWyplaty))
WHERE (w1.JK={0}) AND (w1.DataZatw IS NOT NULL) AND (Year(w1.DataWyplaty)={1}) AND (Month(w1.DataWyplaty)={2}) {3}
AND ((IsNulL(p1.PPK,0)>0) OR (IsNull(p1.PPKz,0)>0))
GROUP BY Month(w1.DataWyplaty), Year(w1.DataWyplaty), p1.UID_tblPracownicy,p.PPK,p.PPkz
) l 
INNER JOIN tblPracownicy o ON l.UID_tblPracownicy =o.UID
INNER JOIN kdsPPK par ON o.JK=par.JK";

      // Placeholder {3} stays empty unless list numbers are entered. When they are, the text, with
      // single quotes doubled, is passed to ufn_CSVToIntTable, and w1.Numer must appear among its
      // IntValue results.
      string strsql = string.Format(selectStr, this._JK, ((DateTime)dtpOkresDlaWypl.Value).Year, ((DateTime)dtpOkresDlaWypl.Value).Month,tbNryList.TextLength == 0 ? string.Empty:string.Format("AND w1.Numer in (SELECT IntValue FROM dbo.ufn_CSVToIntTable('{0}'))",tbNryList.Text.Replace("'", "''")));
      lblStepInfoSkl.Visible = true;
      lblStepInfoSkl.Text = "Pobieranie danych..";
      DataTable dt;
      if (CommonInfo.OpenSQLDataTable(strsql, out dt,false)) {
        if (dt.Rows.Count < 1) {
          MessageBox.Show("Nie ma nic do wyeksportowania", "Uwaga");
        } else {
          pbWplaty.Value = 1;
          pbWplaty.Maximum = dt.Rows.Count;
          pbWplaty.Visible = true;
          bool fileNameError = false;
          try {
            if (!Directory.Exists(Path.GetDirectoryName(tbFileNameSkl.Text))) {
              fileNameError = !FileNameOK(TypPliku.PlikSkl);
            }
          } catch {
            fileNameError = !FileNameOK(TypPliku.PlikSkl);
          }
          if (!fileNameError) {
            if (Path.GetFileName(tbFileNameSkl.Text) == string.Empty) fileNameError = true;
          }
          if (!fileNameError) {
            this.Enabled = false;
            try {
              PPK ppk = new PPK();
              ppk.GENERACJA = DateTime.Now;
              ppk.PRACODAWCA = PracodawcaInfo();
              List<UCZESTNIK> uczList = new List<UCZESTNIK>();
              for (int i = 0; i < dt.Rows.Count; i++) {
                lblStepInfoSkl.Text = "Eksportuję wiersz " + (i + 1).ToString();
                UCZESTNIK uczestnik = new UCZESTNIK();
                uczestnik.ID_KADRY = ((Guid)dt.Rows[i]["UID"]).ToString();
                uczestnik.NAZWISKO = dt.Rows[i]["Nazwisko"] as String ?? string.Empty;
                uczestnik.IMIE = dt.Rows[i]["Imie"] as String ?? string.Empty;
                uczestnik.IMIE_2 = dt.Rows[i]["ImieDrugie"] as String ?? string.Empty;
                uczestnik.PLEC = dt.Rows[i]["Plec"] as String ?? "N";
                uczestnik.OBYW = dt.Rows[i]["Obywatelstwo"] as String ?? "PL";
                uczestnik.NR_PESEL = dt.Rows[i]["PESEL"] as String ?? string.Empty;
                uczestnik.DATA_UR = (DateTime)dt.Rows[i]["DataUrodzenia"];
                uczestnik.DOK_TOZ_TYP = dt.Rows[i]["TypDokumentu"] as string ?? string.Empty;
                uczestnik.DOK_TOZ_SYM = dt.Rows[i]["Dokument"] as string ?? string.Empty;

                Skladka skladka = new Skladka();
                // Builds the period as the year padded to four digits, a dash and the month padded
                // to two digits, matching the yyyy-MM form used for registrations.
                skladka.SKL_ZA_OKRES = Convert.ToInt16(dt.Rows[i]["Rok"]).ToString("0000") + "-" + Convert.ToInt16(dt.Rows[i]["Miesiac"]).ToString("00");
                // Direct decimal casts require the query's CASE results to be non-null. A null
                // makes the cast throw, and the row loop aborts into the catch.
                skladka.UCZ_WAR_POD = (decimal)dt.Rows[i]["PodstPrac"];
                skladka.UCZ_WAR_DOD = (decimal)dt.Rows[i]["DodPrac"];
                skladka.FIR_WAR_POD = (decimal)dt.Rows[i]["PodstZakl"];
                skladka.FIR_WAR_DOD = (decimal)dt.Rows[i]["DodZakl"];
                // The reduced-contribution flag defaults to "N" when the column is null.
                skladka.UCZ_OBNIZ_SKL_POD = dt.Rows[i]["SklObn"] as string ?? "N";
                uczestnik.SKLADKA = skladka;
                uczList.Add(uczestnik);

                pbWplaty.Increment(1);
                Application.DoEvents();
              }
              ppk.DANE_UCZESTNIKA = uczList;
              using (StreamWriter writer = new System.IO.StreamWriter(tbFileNameSkl.Text)) {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("", "");
                XmlSerializer<PPK> xmlSer = new XmlSerializer<PPK>();
                xmlSer.Serialize(writer, ppk, ns);
              }
              // The contributions file path is remembered under its own ini key, separate from the
              // registration and end-of-employment paths.
              if (!tbFileNameSkl.Text.Equals((string)tbFileNameSkl.Tag)) INIFile.WriteValue("Konfiguracja", "PlikSkladek", tbFileNameSkl.Text, pathToIni);
              lblStepInfoSkl.Text = "Zakończono";
              MessageBox.Show("Zakończono ekport", "Uwaga");
            } catch (Exception exception) {
              MessageBox.Show("Błąd: " + exception.Message, "Uwaga");
            }
          } else {
            MessageBox.Show("Nie wskazano prawidłowo pliku", "Uwaga");
          }
        }

      } else {
        MessageBox.Show("Wystąpił problem z otawrciem dostępu do danych", "Uwaga");
      }
      lblStepInfoSkl.Visible = false;
      pbWplaty.Visible = false;
      this.Enabled = true;
      // The list-number filter is saved whenever it differs from the value loaded at startup, even
      // when the export failed or found nothing.
      if ((string)tbNryList.Tag != tbNryList.Text) INIFile.WriteValue("Konfiguracja", "WybraneListy", tbNryList.Text, pathToIni);
    }

    /// <summary>
    /// Exports ends of employment: employees of the unit with a dismissal date in the chosen range
    /// who have a started PPK record that is either open or ended within the same range. Each
    /// participant carries only a Zwolnienie element with the dismissal date. File checks, progress
    /// handling and ini saving follow the same steps as SaveItTab1.
    /// </summary>
    private void SaveItTabKonZatr() {
      string strsql = string.Format(System.Globalization.CultureInfo.InvariantCulture, @"SELECT o.UID,o.NrEto,o.Nazwisko, o.Imie, o.ImieDrugie, o.DataUrodzenia, o.Plec, o.Obywatelstwo, PESEL,
TypDokumentu=CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN 'D'  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN 'P' 
WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN 'O' ELSE '' END,
Dokument=REPLACE(CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN o.NrDowoduOsob  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN o.NrPaszportu 
WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN NIP ELSE '' END, ' ',''),
o.DataZwolnienia
FROM tblPracownicy o
INNER JOIN kdtPPK p ON o.UID=p.UID_tblPracownicy
WHERE (o.JK={0}) AND (o.DataZwolnienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}') AND (p.DataOd IS NOT NULL) AND (p.DataDo IS NULL OR p.DataDo BETWEEN '{1:yyyyMMdd}' and '{2:yyyyMMdd}') ORDER BY o.Nazwisko, o.Imie", this._JK, (DateTime)dtpKoniecZatr.Value, (DateTime)dtpKoniecZatrDo.Value);

      lblStepInfoKoniecZatr.Visible = true;
      lblStepInfoKoniecZatr.Text = "Pobieranie danych..";
      DataTable dt;
      if (CommonInfo.OpenSQLDataTable(strsql, out dt,false)) {
        if (dt.Rows.Count < 1) {
          MessageBox.Show("Nie ma nic do wyeksportowania", "Uwaga");
        } else {
          pbKoniecZatr.Value = 1;
          pbKoniecZatr.Maximum = dt.Rows.Count;
          pbKoniecZatr.Visible = true;
          bool fileNameError = false;
          try {
            if (!Directory.Exists(Path.GetDirectoryName(tbFileNameKoniecZatr.Text))) {
              fileNameError = !FileNameOK(TypPliku.PlikKonZatr);
            }
          } catch {
            fileNameError = !FileNameOK(TypPliku.PlikKonZatr);
          }
          if (!fileNameError) {
            if (Path.GetFileName(tbFileNameKoniecZatr.Text) == string.Empty) fileNameError = true;
          }
          if (!fileNameError) {
            this.Enabled = false;
            try {
              PPK ppk = new PPK();
              ppk.GENERACJA = DateTime.Now;
              ppk.PRACODAWCA = PracodawcaInfo();
              List<UCZESTNIK> uczList = new List<UCZESTNIK>();
              for (int i = 0; i < dt.Rows.Count; i++) {
                lblStepInfoKoniecZatr.Text = "Eksportuję wiersz " + (i + 1).ToString();
                UCZESTNIK uczestnik = new UCZESTNIK();
                uczestnik.ID_KADRY = ((Guid)dt.Rows[i]["UID"]).ToString();
                uczestnik.NAZWISKO = dt.Rows[i]["Nazwisko"] as String ?? string.Empty;
                uczestnik.IMIE = dt.Rows[i]["Imie"] as String ?? string.Empty;
                uczestnik.IMIE_2 = dt.Rows[i]["ImieDrugie"] as String ?? string.Empty;
                uczestnik.PLEC = dt.Rows[i]["Plec"] as String ?? "N";
                uczestnik.OBYW = dt.Rows[i]["Obywatelstwo"] as String ?? "PL";
                uczestnik.NR_PESEL = dt.Rows[i]["PESEL"] as String ?? string.Empty;
                uczestnik.DATA_UR = (DateTime)dt.Rows[i]["DataUrodzenia"];
                uczestnik.DOK_TOZ_TYP = dt.Rows[i]["TypDokumentu"] as String ?? string.Empty;
                uczestnik.DOK_TOZ_SYM = dt.Rows[i]["Dokument"] as String ?? string.Empty;

                Zwolnienie zwolnienie = new Zwolnienie();
                // The dismissal date cannot be null here, because BETWEEN in the query excludes
                // null dates.
                zwolnienie.DATA_ZWOLNIENIA = (DateTime)dt.Rows[i]["DataZwolnienia"];
                uczestnik.ZWOLNIENIE = zwolnienie;
                uczList.Add(uczestnik);

                pbKoniecZatr.Increment(1);
                Application.DoEvents();
              }
              ppk.DANE_UCZESTNIKA = uczList;
              using (StreamWriter writer = new System.IO.StreamWriter(tbFileNameKoniecZatr.Text)) {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("", "");
                XmlSerializer<PPK> xmlSer = new XmlSerializer<PPK>();
                xmlSer.Serialize(writer, ppk, ns);
              }
              if (!tbFileNameKoniecZatr.Text.Equals((string)tbFileNameKoniecZatr.Tag)) INIFile.WriteValue("Konfiguracja", "PlikKoniecZatr", tbFileNameKoniecZatr.Text, pathToIni);
              lblStepInfoKoniecZatr.Text = "Zakończono";
              MessageBox.Show("Zakończono ekport", "Uwaga");
            } catch (Exception exception) {
              MessageBox.Show("Błąd: " + exception.Message, "Uwaga");
            }
          } else {
            MessageBox.Show("Nie wskazano prawidłowo pliku", "Uwaga");
          }
        }

      } else {
        MessageBox.Show("Wystąpił problem z otawrciem dostępu do danych", "Uwaga");
      }
      lblStepInfoKoniecZatr.Visible = false;
      pbKoniecZatr.Visible = false;
      this.Enabled = true;
    }

    /// <summary>
    /// Reads the unit's NIP and REGON, removing whatever CommonRegex.NonDigits matches, so
    /// separators such as dashes are dropped. If the unit has no row, an empty Pracodawca is
    /// returned and the export goes on without these values.
    /// </summary>
    private Pracodawca PracodawcaInfo() {
      Pracodawca pracodawca = new Pracodawca();
      DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT sjk.NIP, sjk.REGON, par.OsobaFizyczna,par.Nazwisko,par.IMie,par.DataUr,par.Pesel  from fksJednKalk sjk
LEFT JOIN kdsParametry  par on par.JK = sjk.JK  WHERE sjk.JK ={0}", this._JK),false);
      if (dt.Rows.Count > 0) {
        pracodawca.NIP = CommonRegex.NonDigits.Replace(dt.Rows[0]["NIP"] as String??string.Empty, string.Empty);
        pracodawca.REGON = CommonRegex.NonDigits.Replace(dt.Rows[0]["REGON"] as String ?? string.Empty, string.Empty);
      }
      return pracodawca;
    }

    #region Zdarzenia przycisków
    private void btnSaveTab1_Click(object sender, EventArgs e) {
      this.SaveItTab1();
    }

    private void btnExitTab1_Click(object sender, EventArgs e) {
      this.Close();
    }

    private void btnFileSaveAs_Click(object sender, EventArgs e) {
      // Lets the user pick a path ahead of time; the result is ignored, and the ini is updated
      // only by a later successful export.
      FileNameOK(TypPliku.PlikRej);
    }

    private void btnExitTabWplaty_Click(object sender, EventArgs e) {
      this.Close();
    }

    private void btnSaveTabWplaty_Click(object sender, EventArgs e) {
      this.SaveItTabWplaty();
    }

    private void btnFileSklSaveAs_Click(object sender, EventArgs e) {
      FileNameOK(TypPliku.PlikSkl);
    }
    private void btnSaveKoniecZatr_Click(object sender, EventArgs e) {
      this.SaveItTabKonZatr();
    }
    private void btnExitKoniecZatr_Click(object sender, EventArgs e) {
      this.Close();
    }

    private void btnFileSaveAsKoniecZatr_Click(object sender, EventArgs e) {
      FileNameOK(TypPliku.PlikKonZatr);
    }
    #endregion

    //Zdarznia formatki
    #region  Zdarzenia formatki
    private void F_EksportPPK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      // The key is handled here before focused controls see it, because KeyPreview is set on the
      // form. Accelerators from the shared lanroVio table come first, and Ctrl+1..3 are tried only
      // when no accelerator matches.
      lanroVio.AcceleratorKey pressedKey = new lanroVio.AcceleratorKey(e.KeyData);
      if (lanroVio.Parametry.accelHash.ContainsKey(pressedKey)) {
        switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]) {
          case lanroVio.Accelerators.Exit:
            // Exit is ignored while the Settings tab is selected.
            if (this.tabCtrl.SelectedTab!=tabPgUstawienia) {
              this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
              this.Close();
            }
            break;
          case lanroVio.Accelerators.Save:
            // Save runs the export of whichever of the three export tabs is selected and does
            // nothing on Settings.
            if (this.tabCtrl.SelectedTab == tabPg1) {
              this.SaveItTab1();
            } else if (this.tabCtrl.SelectedTab == tabPg2) {
              this.SaveItTabWplaty();
            } else if (this.tabCtrl.SelectedTab == tabPg3) {
              this.SaveItTabKonZatr();
            }
              break;
        }
        e.Handled = true;
      } else if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.D2 || e.KeyCode == Keys.D3) {
        // Ctrl+1, Ctrl+2 and Ctrl+3 switch to the registration, contribution and end-of-employment
        // tabs; the same digits with other modifiers are not handled.
        if (e.Modifiers == Keys.Control) {
          switch (e.KeyCode) {
            case Keys.D1:
              this.tabCtrl.SelectedTab = this.tabPg1;
              break;
            case Keys.D2:
              this.tabCtrl.SelectedTab = this.tabPg2;
              break;
            case Keys.D3:
              this.tabCtrl.SelectedTab = this.tabPg3;
              break;
          }
          e.Handled = true;
        }
      }
    }
    #endregion

    /// <summary>
    /// Runs once when the form first appears. It restores the three export paths and the list
    /// filter from the ini, defaulting each path to a fixed file name in the ini folder. It then
    /// opens the shared connection, reads the installation identifier and checks the licence,
    /// closing the form when any of these fails or the licence dialog is cancelled.
    /// </summary>
    private void F_EksportPPK_Shown(object sender, EventArgs e) {
      tbFileNameRej.Text = INIFile.ReadValue("Konfiguracja", "PlikRejestracyjny", pathToIni);
      if (tbFileNameRej.Text.Equals(string.Empty)) tbFileNameRej.Text = Path.Combine(Path.GetDirectoryName(pathToIni),"PlikRej.xml");
      // Tag keeps the loaded value so the export methods can detect a change before writing to the
      // ini.
      tbFileNameRej.Tag = tbFileNameRej.Text;
      tbFileNameSkl.Text = INIFile.ReadValue("Konfiguracja", "PlikSkladek", pathToIni);
      if (tbFileNameSkl.Text.Equals(string.Empty)) tbFileNameSkl.Text = Path.Combine(Path.GetDirectoryName(pathToIni), "PlikSkl.xml");
      tbFileNameSkl.Tag = tbFileNameSkl.Text;
      tbFileNameKoniecZatr.Text = INIFile.ReadValue("Konfiguracja", "PlikKoniecZatr", pathToIni);
      if (tbFileNameKoniecZatr.Text.Equals(string.Empty)) tbFileNameKoniecZatr.Text = Path.Combine(Path.GetDirectoryName(pathToIni), "PlikKonZatr.xml");
      tbFileNameKoniecZatr.Tag = tbFileNameKoniecZatr.Text;
      tbNryList.Text = INIFile.ReadValue("Konfiguracja", "WybraneListy", pathToIni);
      tbNryList.Tag = tbNryList.Text;

      string msgTitle = Assembly.GetExecutingAssembly().GetName().Name;
      string msgVersion = string.Format(" v. {0}.{1}.{2}.{3}", Assembly.GetExecutingAssembly().GetName().Version.Major, Assembly.GetExecutingAssembly().GetName().Version.Minor, Assembly.GetExecutingAssembly().GetName().Version.Build, Assembly.GetExecutingAssembly().GetName().Version.Revision);
      linkPlugInInfo.Text = msgTitle+ msgVersion + " - seldeNor.NET 2017-2019";

      // The opened connection is stored in CommonInfo.Conn for later queries. If it fails, the SQL
      // error is reported and the form closes before any licence check.
      SqlConnection conn = new SqlConnection(CommonInfo.ConnectionString);
      try {
        conn.Open();
        CommonInfo.Conn = conn;
      } catch (SqlException ex) {
        CommonInfo.SQLErrorHandlerMsg(ex);
        Close();
        return;
      }

      // The installation identifier comes from a database-level extended property named dbSID.
      // Text that is not a valid Guid is swallowed and leaves Guid.Empty.
      object buff = CommonInfo.ReturnSingleValueFromSQL("SELECT value FROM fn_listextendedproperty(default, default, default, default, default, default, default) WHERE Name='dbSID'");
      if (buff != null) {
        try {
          _dbSID = new Guid((string)buff);
        } catch { }
      }
      if (_dbSID == Guid.Empty) {
        MessageBox.Show("Baza danych nie ma identyfikatora instalacji, nie jest możliwa praca");
        Close();
      }

      //Tutaj nastapi porownanie czy mamy poprawnie wprowadzony numer zabezpieczajacy licencje
      string licActiovationNumb = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 LicID FROM toolSysPlugins WHERE NazwaMod = 'P88-ZALROLIO' AND PluginName = '{msgTitle}'"));
      Lic4Plugin lic = new Lic4Plugin(msgTitle, _dbSID);
      string activationNumber = lic.LicActivationNumber();

      if (!licActiovationNumb.Equals(activationNumber))
      {
        // On a mismatch the licence dialog must be confirmed. Cancel closes the form; otherwise
        // the new activation number, with single quotes doubled, is stored for the next start.
        F_Lic4PluginsAdd F_Lic4P = new F_Lic4PluginsAdd(_dbSID, msgTitle);
        if (F_Lic4P.ShowDialog() == DialogResult.Cancel)
        {
          Close();
          return;
        }
        CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysPlugins SET LicID='{Convert.ToString((object)F_Lic4P.GetActivationNumber).Replace("'", "''")}' WHERE NazwaMod = 'P88-ZALROLIO' AND PluginName = '{msgTitle}'");
      }

    }

    #region Kod wygenerowany przez Projektanta formularzy systemu Windows
    /// <summary>
    /// Disposes the designer's component container, if one was created, along with the form's own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the four tabs and the version link at the bottom. KeyPreview is set so the KeyDown
    /// handler sees keys first, and the Shown and KeyDown handlers are attached. The date values
    /// set here are replaced by the main constructor.
    /// </summary>
    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(F_EksportPPK));
      tabCtrl = new TabControl();
      tabPg1 = new TabPage();
      lblDataRejDo = new Label();
      dtpDataRejDo = new gnDateTimePicker();
      btnFileSaveAs = new Button();
      tbFileNameRej = new gnTextBoxCtrl();
      lblFileName = new Label();
      pbTab1 = new ProgressBar();
      lblStepInfo = new Label();
      lblInfo = new Label();
      dtpDataRej = new gnDateTimePicker();
      lblDataRej = new Label();
      panKeys = new Panel();
      btnExitTab1 = new Button();
      btnSaveTab1 = new Button();
      tabPg2 = new TabPage();
      lblStepInfoSkl = new Label();
      pbWplaty = new ProgressBar();
      dtpOkresDlaWypl = new gnDateTimePicker();
      lblOkresDLaWyplaty = new Label();
      btnFileSklSaveAs = new Button();
      tbFileNameSkl = new gnTextBoxCtrl();
      lblNazwaPlikuSkl = new Label();
      panel1 = new Panel();
      btnExitTabWplaty = new Button();
      btnSaveTabWplaty = new Button();
      tabPg3 = new TabPage();
      lblKoniecZatrDo = new Label();
      dtpKoniecZatrDo = new gnDateTimePicker();
      btnFileSaveAsKoniecZatr = new Button();
      tbFileNameKoniecZatr = new gnTextBoxCtrl();
      lblNazwaPlikuKonZatr = new Label();
      pbKoniecZatr = new ProgressBar();
      lblStepInfoKoniecZatr = new Label();
      lblKoniecZatrInfo = new Label();
      dtpKoniecZatr = new gnDateTimePicker();
      lblKoniecZatr = new Label();
      panel2 = new Panel();
      btnExitKoniecZatr = new Button();
      btnSaveKoniecZatr = new Button();
      tabPgUstawienia = new TabPage();
      linkPlugInInfo = new LinkLabel();
      tbNryList = new gnTextBoxCtrl();
      lblNryList = new Label();
      tabCtrl.SuspendLayout();
      tabPg1.SuspendLayout();
      ((ISupportInitialize)dtpDataRejDo).BeginInit();
      ((ISupportInitialize)dtpDataRej).BeginInit();
      panKeys.SuspendLayout();
      tabPg2.SuspendLayout();
      ((ISupportInitialize)dtpOkresDlaWypl).BeginInit();
      panel1.SuspendLayout();
      tabPg3.SuspendLayout();
      ((ISupportInitialize)dtpKoniecZatrDo).BeginInit();
      ((ISupportInitialize)dtpKoniecZatr).BeginInit();
      panel2.SuspendLayout();
      SuspendLayout();
      // 
      // tabCtrl
      // 
      tabCtrl.Controls.Add(tabPg1);
      tabCtrl.Controls.Add(tabPg2);
      tabCtrl.Controls.Add(tabPg3);
      tabCtrl.Controls.Add(tabPgUstawienia);
      tabCtrl.Dock = DockStyle.Fill;
      tabCtrl.Location = new Point(0, 0);
      tabCtrl.Name = "tabCtrl";
      tabCtrl.SelectedIndex = 0;
      tabCtrl.Size = new Size(832, 439);
      tabCtrl.TabIndex = 0;
      // 
      // tabPg1
      // 
      tabPg1.Controls.Add(lblDataRejDo);
      tabPg1.Controls.Add(dtpDataRejDo);
      tabPg1.Controls.Add(btnFileSaveAs);
      tabPg1.Controls.Add(tbFileNameRej);
      tabPg1.Controls.Add(lblFileName);
      tabPg1.Controls.Add(pbTab1);
      tabPg1.Controls.Add(lblStepInfo);
      tabPg1.Controls.Add(lblInfo);
      tabPg1.Controls.Add(dtpDataRej);
      tabPg1.Controls.Add(lblDataRej);
      tabPg1.Controls.Add(panKeys);
      tabPg1.Location = new Point(4, 24);
      tabPg1.Name = "tabPg1";
      tabPg1.Padding = new Padding(3);
      tabPg1.Size = new Size(824, 411);
      tabPg1.TabIndex = 0;
      tabPg1.Text = "1. Dane rejestracyjne";
      tabPg1.UseVisualStyleBackColor = true;
      // 
      // lblDataRejDo
      // 
      lblDataRejDo.AutoSize = true;
      lblDataRejDo.Location = new Point(324, 38);
      lblDataRejDo.Name = "lblDataRejDo";
      lblDataRejDo.Size = new Size(24, 15);
      lblDataRejDo.TabIndex = 2;
      lblDataRejDo.Text = "do:";
      // 
      // dtpDataRejDo
      // 
      dtpDataRejDo.AllowNull = true;
      dtpDataRejDo.CustomFormat = "dd-MM-yyyy";
      dtpDataRejDo.Format = DateTimePickerFormat.Custom;
      dtpDataRejDo.Location = new Point(354, 33);
      dtpDataRejDo.Name = "dtpDataRejDo";
      dtpDataRejDo.ShowWeekNumbers = false;
      dtpDataRejDo.Size = new Size(111, 21);
      dtpDataRejDo.TabIndex = 3;
      dtpDataRejDo.Value = new DateTime(2021, 3, 17, 0, 0, 0, 0);
      // 
      // btnFileSaveAs
      // 
      btnFileSaveAs.Location = new Point(645, 67);
      btnFileSaveAs.Name = "btnFileSaveAs";
      btnFileSaveAs.Size = new Size(29, 23);
      btnFileSaveAs.TabIndex = 6;
      btnFileSaveAs.Text = "...";
      btnFileSaveAs.UseVisualStyleBackColor = true;
      btnFileSaveAs.Click += btnFileSaveAs_Click;
      // 
      // tbFileNameRej
      // 
      tbFileNameRej.AutoSelectText = false;
      tbFileNameRej.FocusedBackColor = Color.LemonChiffon;
      tbFileNameRej.FocusedForeColor = Color.Black;
      tbFileNameRej.Location = new Point(194, 68);
      tbFileNameRej.Name = "tbFileNameRej";
      tbFileNameRej.Size = new Size(445, 21);
      tbFileNameRej.TabIndex = 5;
      // 
      // lblFileName
      // 
      lblFileName.AutoSize = true;
      lblFileName.Location = new Point(8, 71);
      lblFileName.Name = "lblFileName";
      lblFileName.Size = new Size(171, 15);
      lblFileName.TabIndex = 4;
      lblFileName.Text = "Nazwa eksportowanego pliku:";
      // 
      // pbTab1
      // 
      pbTab1.Location = new Point(11, 302);
      pbTab1.Name = "pbTab1";
      pbTab1.Size = new Size(678, 23);
      pbTab1.TabIndex = 9;
      pbTab1.Visible = false;
      // 
      // lblStepInfo
      // 
      lblStepInfo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
      lblStepInfo.ForeColor = Color.Red;
      lblStepInfo.Location = new Point(8, 225);
      lblStepInfo.Name = "lblStepInfo";
      lblStepInfo.Size = new Size(681, 41);
      lblStepInfo.TabIndex = 8;
      lblStepInfo.Text = "...";
      lblStepInfo.TextAlign = ContentAlignment.MiddleCenter;
      lblStepInfo.Visible = false;
      // 
      // lblInfo
      // 
      lblInfo.Location = new Point(8, 104);
      lblInfo.Name = "lblInfo";
      lblInfo.Size = new Size(681, 45);
      lblInfo.TabIndex = 7;
      lblInfo.Text = "* Wyeksportowani zostaną wszyscy pracownicy z bieżącej jednostki, dla który data rejestracji zawiera się pomiędzy podanymi powyżej datami";
      // 
      // dtpDataRej
      // 
      dtpDataRej.AllowNull = true;
      dtpDataRej.CustomFormat = "dd-MM-yyyy";
      dtpDataRej.Format = DateTimePickerFormat.Custom;
      dtpDataRej.Location = new Point(194, 33);
      dtpDataRej.Name = "dtpDataRej";
      dtpDataRej.ShowWeekNumbers = false;
      dtpDataRej.Size = new Size(111, 21);
      dtpDataRej.TabIndex = 1;
      dtpDataRej.Value = new DateTime(2021, 3, 17, 0, 0, 0, 0);
      // 
      // lblDataRej
      // 
      lblDataRej.AutoSize = true;
      lblDataRej.Location = new Point(8, 38);
      lblDataRej.Name = "lblDataRej";
      lblDataRej.Size = new Size(136, 15);
      lblDataRej.TabIndex = 0;
      lblDataRej.Text = "Data rejestracji od dnia:";
      // 
      // panKeys
      // 
      panKeys.Controls.Add(btnExitTab1);
      panKeys.Controls.Add(btnSaveTab1);
      panKeys.Dock = DockStyle.Right;
      panKeys.Location = new Point(695, 3);
      panKeys.Name = "panKeys";
      panKeys.Size = new Size(126, 405);
      panKeys.TabIndex = 3;
      // 
      // btnExitTab1
      // 
      btnExitTab1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnExitTab1.CausesValidation = false;
      btnExitTab1.DialogResult = DialogResult.Cancel;
      btnExitTab1.Image = (Image)resources.GetObject("btnExitTab1.Image");
      btnExitTab1.ImageAlign = ContentAlignment.MiddleLeft;
      btnExitTab1.Location = new Point(14, 60);
      btnExitTab1.Name = "btnExitTab1";
      btnExitTab1.Size = new Size(100, 30);
      btnExitTab1.TabIndex = 1;
      btnExitTab1.Text = "Zakończ";
      btnExitTab1.TextAlign = ContentAlignment.MiddleRight;
      btnExitTab1.UseVisualStyleBackColor = true;
      btnExitTab1.Click += btnExitTab1_Click;
      // 
      // btnSaveTab1
      // 
      btnSaveTab1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnSaveTab1.Image = (Image)resources.GetObject("btnSaveTab1.Image");
      btnSaveTab1.ImageAlign = ContentAlignment.MiddleLeft;
      btnSaveTab1.Location = new Point(14, 27);
      btnSaveTab1.Name = "btnSaveTab1";
      btnSaveTab1.Size = new Size(100, 30);
      btnSaveTab1.TabIndex = 0;
      btnSaveTab1.Text = "Zapisz";
      btnSaveTab1.TextAlign = ContentAlignment.MiddleRight;
      btnSaveTab1.UseVisualStyleBackColor = true;
      btnSaveTab1.Click += btnSaveTab1_Click;
      // 
      // tabPg2
      // 
      tabPg2.Controls.Add(tbNryList);
      tabPg2.Controls.Add(lblNryList);
      tabPg2.Controls.Add(lblStepInfoSkl);
      tabPg2.Controls.Add(pbWplaty);
      tabPg2.Controls.Add(dtpOkresDlaWypl);
      tabPg2.Controls.Add(lblOkresDLaWyplaty);
      tabPg2.Controls.Add(btnFileSklSaveAs);
      tabPg2.Controls.Add(tbFileNameSkl);
      tabPg2.Controls.Add(lblNazwaPlikuSkl);
      tabPg2.Controls.Add(panel1);
      tabPg2.Location = new Point(4, 24);
      tabPg2.Name = "tabPg2";
      tabPg2.Padding = new Padding(3);
      tabPg2.Size = new Size(824, 411);
      tabPg2.TabIndex = 1;
      tabPg2.Text = "2. Wpłaty";
      tabPg2.UseVisualStyleBackColor = true;
      // 
      // lblStepInfoSkl
      // 
      lblStepInfoSkl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
      lblStepInfoSkl.ForeColor = Color.Red;
      lblStepInfoSkl.Location = new Point(5, 236);
      lblStepInfoSkl.Name = "lblStepInfoSkl";
      lblStepInfoSkl.Size = new Size(681, 41);
      lblStepInfoSkl.TabIndex = 7;
      lblStepInfoSkl.Text = "...";
      lblStepInfoSkl.TextAlign = ContentAlignment.MiddleCenter;
      lblStepInfoSkl.Visible = false;
      // 
      // pbWplaty
      // 
      pbWplaty.Location = new Point(8, 302);
      pbWplaty.Name = "pbWplaty";
      pbWplaty.Size = new Size(678, 23);
      pbWplaty.TabIndex = 8;
      pbWplaty.Visible = false;
      // 
      // dtpOkresDlaWypl
      // 
      dtpOkresDlaWypl.AllowNull = true;
      dtpOkresDlaWypl.CustomFormat = "MM-yyyy";
      dtpOkresDlaWypl.Format = DateTimePickerFormat.Custom;
      dtpOkresDlaWypl.Location = new Point(196, 33);
      dtpOkresDlaWypl.Name = "dtpOkresDlaWypl";
      dtpOkresDlaWypl.ShowUpDown = true;
      dtpOkresDlaWypl.ShowWeekNumbers = false;
      dtpOkresDlaWypl.Size = new Size(90, 21);
      dtpOkresDlaWypl.TabIndex = 1;
      dtpOkresDlaWypl.Value = new DateTime(2021, 3, 17, 0, 0, 0, 0);
      // 
      // lblOkresDLaWyplaty
      // 
      lblOkresDLaWyplaty.AutoSize = true;
      lblOkresDLaWyplaty.Location = new Point(10, 38);
      lblOkresDLaWyplaty.Name = "lblOkresDLaWyplaty";
      lblOkresDLaWyplaty.Size = new Size(104, 15);
      lblOkresDLaWyplaty.TabIndex = 0;
      lblOkresDLaWyplaty.Text = "Okres dla wypłaty:";
      // 
      // btnFileSklSaveAs
      // 
      btnFileSklSaveAs.Location = new Point(647, 86);
      btnFileSklSaveAs.Name = "btnFileSklSaveAs";
      btnFileSklSaveAs.Size = new Size(29, 23);
      btnFileSklSaveAs.TabIndex = 6;
      btnFileSklSaveAs.Text = "...";
      btnFileSklSaveAs.UseVisualStyleBackColor = true;
      btnFileSklSaveAs.Click += btnFileSklSaveAs_Click;
      // 
      // tbFileNameSkl
      // 
      tbFileNameSkl.AutoSelectText = false;
      tbFileNameSkl.FocusedBackColor = Color.LemonChiffon;
      tbFileNameSkl.FocusedForeColor = Color.Black;
      tbFileNameSkl.Location = new Point(196, 87);
      tbFileNameSkl.Name = "tbFileNameSkl";
      tbFileNameSkl.Size = new Size(445, 21);
      tbFileNameSkl.TabIndex = 5;
      // 
      // lblNazwaPlikuSkl
      // 
      lblNazwaPlikuSkl.AutoSize = true;
      lblNazwaPlikuSkl.Location = new Point(10, 90);
      lblNazwaPlikuSkl.Name = "lblNazwaPlikuSkl";
      lblNazwaPlikuSkl.Size = new Size(171, 15);
      lblNazwaPlikuSkl.TabIndex = 4;
      lblNazwaPlikuSkl.Text = "Nazwa eksportowanego pliku:";
      // 
      // panel1
      // 
      panel1.Controls.Add(btnExitTabWplaty);
      panel1.Controls.Add(btnSaveTabWplaty);
      panel1.Dock = DockStyle.Right;
      panel1.Location = new Point(695, 3);
      panel1.Name = "panel1";
      panel1.Size = new Size(126, 405);
      panel1.TabIndex = 9;
      // 
      // btnExitTabWplaty
      // 
      btnExitTabWplaty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnExitTabWplaty.CausesValidation = false;
      btnExitTabWplaty.DialogResult = DialogResult.Cancel;
      btnExitTabWplaty.Image = (Image)resources.GetObject("btnExitTabWplaty.Image");
      btnExitTabWplaty.ImageAlign = ContentAlignment.MiddleLeft;
      btnExitTabWplaty.Location = new Point(14, 60);
      btnExitTabWplaty.Name = "btnExitTabWplaty";
      btnExitTabWplaty.Size = new Size(100, 30);
      btnExitTabWplaty.TabIndex = 1;
      btnExitTabWplaty.Text = "Zakończ";
      btnExitTabWplaty.TextAlign = ContentAlignment.MiddleRight;
      btnExitTabWplaty.UseVisualStyleBackColor = true;
      btnExitTabWplaty.Click += btnExitTabWplaty_Click;
      // 
      // btnSaveTabWplaty
      // 
      btnSaveTabWplaty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnSaveTabWplaty.Image = (Image)resources.GetObject("btnSaveTabWplaty.Image");
      btnSaveTabWplaty.ImageAlign = ContentAlignment.MiddleLeft;
      btnSaveTabWplaty.Location = new Point(14, 27);
      btnSaveTabWplaty.Name = "btnSaveTabWplaty";
      btnSaveTabWplaty.Size = new Size(100, 30);
      btnSaveTabWplaty.TabIndex = 0;
      btnSaveTabWplaty.Text = "Zapisz";
      btnSaveTabWplaty.TextAlign = ContentAlignment.MiddleRight;
      btnSaveTabWplaty.UseVisualStyleBackColor = true;
      btnSaveTabWplaty.Click += btnSaveTabWplaty_Click;
      // 
      // tabPg3
      // 
      tabPg3.Controls.Add(lblKoniecZatrDo);
      tabPg3.Controls.Add(dtpKoniecZatrDo);
      tabPg3.Controls.Add(btnFileSaveAsKoniecZatr);
      tabPg3.Controls.Add(tbFileNameKoniecZatr);
      tabPg3.Controls.Add(lblNazwaPlikuKonZatr);
      tabPg3.Controls.Add(pbKoniecZatr);
      tabPg3.Controls.Add(lblStepInfoKoniecZatr);
      tabPg3.Controls.Add(lblKoniecZatrInfo);
      tabPg3.Controls.Add(dtpKoniecZatr);
      tabPg3.Controls.Add(lblKoniecZatr);
      tabPg3.Controls.Add(panel2);
      tabPg3.Location = new Point(4, 24);
      tabPg3.Name = "tabPg3";
      tabPg3.Padding = new Padding(3);
      tabPg3.Size = new Size(824, 411);
      tabPg3.TabIndex = 3;
      tabPg3.Text = "3. Koniec zatrudnienia";
      tabPg3.UseVisualStyleBackColor = true;
      // 
      // lblKoniecZatrDo
      // 
      lblKoniecZatrDo.AutoSize = true;
      lblKoniecZatrDo.Location = new Point(322, 38);
      lblKoniecZatrDo.Name = "lblKoniecZatrDo";
      lblKoniecZatrDo.Size = new Size(24, 15);
      lblKoniecZatrDo.TabIndex = 2;
      lblKoniecZatrDo.Text = "do:";
      // 
      // dtpKoniecZatrDo
      // 
      dtpKoniecZatrDo.AllowNull = true;
      dtpKoniecZatrDo.CustomFormat = "dd-MM-yyyy";
      dtpKoniecZatrDo.Format = DateTimePickerFormat.Custom;
      dtpKoniecZatrDo.Location = new Point(352, 33);
      dtpKoniecZatrDo.Name = "dtpKoniecZatrDo";
      dtpKoniecZatrDo.ShowWeekNumbers = false;
      dtpKoniecZatrDo.Size = new Size(111, 21);
      dtpKoniecZatrDo.TabIndex = 3;
      dtpKoniecZatrDo.Value = new DateTime(2021, 3, 17, 0, 0, 0, 0);
      // 
      // btnFileSaveAsKoniecZatr
      // 
      btnFileSaveAsKoniecZatr.Location = new Point(643, 67);
      btnFileSaveAsKoniecZatr.Name = "btnFileSaveAsKoniecZatr";
      btnFileSaveAsKoniecZatr.Size = new Size(29, 23);
      btnFileSaveAsKoniecZatr.TabIndex = 6;
      btnFileSaveAsKoniecZatr.Text = "...";
      btnFileSaveAsKoniecZatr.UseVisualStyleBackColor = true;
      btnFileSaveAsKoniecZatr.Click += btnFileSaveAsKoniecZatr_Click;
      // 
      // tbFileNameKoniecZatr
      // 
      tbFileNameKoniecZatr.AutoSelectText = false;
      tbFileNameKoniecZatr.FocusedBackColor = Color.LemonChiffon;
      tbFileNameKoniecZatr.FocusedForeColor = Color.Black;
      tbFileNameKoniecZatr.Location = new Point(192, 68);
      tbFileNameKoniecZatr.Name = "tbFileNameKoniecZatr";
      tbFileNameKoniecZatr.Size = new Size(445, 21);
      tbFileNameKoniecZatr.TabIndex = 5;
      // 
      // lblNazwaPlikuKonZatr
      // 
      lblNazwaPlikuKonZatr.AutoSize = true;
      lblNazwaPlikuKonZatr.Location = new Point(6, 71);
      lblNazwaPlikuKonZatr.Name = "lblNazwaPlikuKonZatr";
      lblNazwaPlikuKonZatr.Size = new Size(171, 15);
      lblNazwaPlikuKonZatr.TabIndex = 4;
      lblNazwaPlikuKonZatr.Text = "Nazwa eksportowanego pliku:";
      // 
      // pbKoniecZatr
      // 
      pbKoniecZatr.Location = new Point(9, 302);
      pbKoniecZatr.Name = "pbKoniecZatr";
      pbKoniecZatr.Size = new Size(678, 23);
      pbKoniecZatr.TabIndex = 9;
      pbKoniecZatr.Visible = false;
      // 
      // lblStepInfoKoniecZatr
      // 
      lblStepInfoKoniecZatr.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
      lblStepInfoKoniecZatr.ForeColor = Color.Red;
      lblStepInfoKoniecZatr.Location = new Point(6, 225);
      lblStepInfoKoniecZatr.Name = "lblStepInfoKoniecZatr";
      lblStepInfoKoniecZatr.Size = new Size(681, 41);
      lblStepInfoKoniecZatr.TabIndex = 8;
      lblStepInfoKoniecZatr.Text = "...";
      lblStepInfoKoniecZatr.TextAlign = ContentAlignment.MiddleCenter;
      lblStepInfoKoniecZatr.Visible = false;
      // 
      // lblKoniecZatrInfo
      // 
      lblKoniecZatrInfo.Location = new Point(6, 104);
      lblKoniecZatrInfo.Name = "lblKoniecZatrInfo";
      lblKoniecZatrInfo.Size = new Size(681, 45);
      lblKoniecZatrInfo.TabIndex = 7;
      lblKoniecZatrInfo.Text = resources.GetString("lblKoniecZatrInfo.Text");
      // 
      // dtpKoniecZatr
      // 
      dtpKoniecZatr.AllowNull = true;
      dtpKoniecZatr.CustomFormat = "dd-MM-yyyy";
      dtpKoniecZatr.Format = DateTimePickerFormat.Custom;
      dtpKoniecZatr.Location = new Point(192, 33);
      dtpKoniecZatr.Name = "dtpKoniecZatr";
      dtpKoniecZatr.ShowWeekNumbers = false;
      dtpKoniecZatr.Size = new Size(111, 21);
      dtpKoniecZatr.TabIndex = 1;
      dtpKoniecZatr.Value = new DateTime(2021, 3, 17, 0, 0, 0, 0);
      // 
      // lblKoniecZatr
      // 
      lblKoniecZatr.AutoSize = true;
      lblKoniecZatr.Location = new Point(6, 38);
      lblKoniecZatr.Name = "lblKoniecZatr";
      lblKoniecZatr.Size = new Size(163, 15);
      lblKoniecZatr.TabIndex = 0;
      lblKoniecZatr.Text = "Koniec zatrudnienia od dnia:";
      // 
      // panel2
      // 
      panel2.Controls.Add(btnExitKoniecZatr);
      panel2.Controls.Add(btnSaveKoniecZatr);
      panel2.Dock = DockStyle.Right;
      panel2.Location = new Point(695, 3);
      panel2.Name = "panel2";
      panel2.Size = new Size(126, 405);
      panel2.TabIndex = 10;
      // 
      // btnExitKoniecZatr
      // 
      btnExitKoniecZatr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnExitKoniecZatr.CausesValidation = false;
      btnExitKoniecZatr.DialogResult = DialogResult.Cancel;
      btnExitKoniecZatr.Image = (Image)resources.GetObject("btnExitKoniecZatr.Image");
      btnExitKoniecZatr.ImageAlign = ContentAlignment.MiddleLeft;
      btnExitKoniecZatr.Location = new Point(14, 60);
      btnExitKoniecZatr.Name = "btnExitKoniecZatr";
      btnExitKoniecZatr.Size = new Size(100, 30);
      btnExitKoniecZatr.TabIndex = 1;
      btnExitKoniecZatr.Text = "Zakończ";
      btnExitKoniecZatr.TextAlign = ContentAlignment.MiddleRight;
      btnExitKoniecZatr.UseVisualStyleBackColor = true;
      btnExitKoniecZatr.Click += btnExitKoniecZatr_Click;
      // 
      // btnSaveKoniecZatr
      // 
      btnSaveKoniecZatr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnSaveKoniecZatr.Image = (Image)resources.GetObject("btnSaveKoniecZatr.Image");
      btnSaveKoniecZatr.ImageAlign = ContentAlignment.MiddleLeft;
      btnSaveKoniecZatr.Location = new Point(14, 27);
      btnSaveKoniecZatr.Name = "btnSaveKoniecZatr";
      btnSaveKoniecZatr.Size = new Size(100, 30);
      btnSaveKoniecZatr.TabIndex = 0;
      btnSaveKoniecZatr.Text = "Zapisz";
      btnSaveKoniecZatr.TextAlign = ContentAlignment.MiddleRight;
      btnSaveKoniecZatr.UseVisualStyleBackColor = true;
      btnSaveKoniecZatr.Click += btnSaveKoniecZatr_Click;
      // 
      // tabPgUstawienia
      // 
      tabPgUstawienia.Location = new Point(4, 24);
      tabPgUstawienia.Name = "tabPgUstawienia";
      tabPgUstawienia.Size = new Size(824, 411);
      tabPgUstawienia.TabIndex = 2;
      tabPgUstawienia.Text = "Ustawienia";
      tabPgUstawienia.UseVisualStyleBackColor = true;
      // 
      // linkPlugInInfo
      // 
      linkPlugInInfo.Dock = DockStyle.Bottom;
      linkPlugInInfo.LinkBehavior = LinkBehavior.HoverUnderline;
      linkPlugInInfo.LinkVisited = true;
      linkPlugInInfo.Location = new Point(0, 439);
      linkPlugInInfo.Name = "linkPlugInInfo";
      linkPlugInInfo.Size = new Size(832, 21);
      linkPlugInInfo.TabIndex = 1;
      linkPlugInInfo.TabStop = true;
      linkPlugInInfo.Text = "...";
      // 
      // tbNryList
      // 
      tbNryList.AutoSelectText = false;
      tbNryList.FocusedBackColor = Color.LemonChiffon;
      tbNryList.FocusedForeColor = Color.Black;
      tbNryList.Location = new Point(196, 60);
      tbNryList.Name = "tbNryList";
      tbNryList.Size = new Size(445, 21);
      tbNryList.TabIndex = 3;
      // 
      // lblNryList
      // 
      lblNryList.AutoSize = true;
      lblNryList.Location = new Point(10, 63);
      lblNryList.Name = "lblNryList";
      lblNryList.Size = new Size(175, 15);
      lblNryList.TabIndex = 2;
      lblNryList.Text = "Tylko wybrane numery list płac:";
      // 
      // F_EksportPPK
      // 
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      AutoValidate = AutoValidate.EnableAllowFocusChange;
      ClientSize = new Size(832, 460);
      Controls.Add(tabCtrl);
      Controls.Add(linkPlugInInfo);
      Font = new Font("Microsoft Sans Serif", 9F);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "F_EksportPPK";
      StartPosition = FormStartPosition.CenterParent;
      Text = "Eksport PPK zgodne ze schematem XML grupy";
      Shown += F_EksportPPK_Shown;
      KeyDown += F_EksportPPK_KeyDown;
      tabCtrl.ResumeLayout(false);
      tabPg1.ResumeLayout(false);
      tabPg1.PerformLayout();
      ((ISupportInitialize)dtpDataRejDo).EndInit();
      ((ISupportInitialize)dtpDataRej).EndInit();
      panKeys.ResumeLayout(false);
      tabPg2.ResumeLayout(false);
      tabPg2.PerformLayout();
      ((ISupportInitialize)dtpOkresDlaWypl).EndInit();
      panel1.ResumeLayout(false);
      tabPg3.ResumeLayout(false);
      tabPg3.PerformLayout();
      ((ISupportInitialize)dtpKoniecZatrDo).EndInit();
      ((ISupportInitialize)dtpKoniecZatr).EndInit();
      panel2.ResumeLayout(false);
      ResumeLayout(false);
    }
    #endregion
  }
}
