/*
 * Exports employee data from a SQL Server database into semicolon-separated CSV files, one file
 * per tab: registration data, one month of payroll contributions, and end-of-employment records.
 * Each save path builds a SQL query from the tab's date pickers, loads it with
 * lanroVio.CommonInfo.OpenSQLDataTable, checks the target path (asking through FileNameOK when the
 * folder is missing), and writes one line per row in the column order of the matching enum. Output
 * paths, the selected payroll list numbers and the e-mail address option are kept in an INI file
 * named after the assembly. Shown reads those settings, opens the shared connection and checks the
 * licence. The full constructor must run first, because it sets the connection string and the INI
 * path that Shown and every export use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Reflection;
using System.Linq;

namespace ZensaNo
{
    /// <summary>
    /// Fixed dialog with three export tabs and a settings tab; KeyPreview is set in
    /// InitializeComponent, so F_EksportPPK_KeyDown sees keys before the focused control does.
    /// </summary>
    public class F_EksportPPK : System.Windows.Forms.Form
    {

        /// <summary>
        /// Set only by the constructor and put into every query as {0}, where it is compared with
        /// o.JK or w1.JK.
        /// </summary>
        private readonly short _JK;
        /// <summary>
        /// Assembly path with its extension swapped, so Plugin.dll becomes Plugin.ini; its folder
        /// is also the fallback folder for default file names and for the save dialog.
        /// </summary>
        private readonly string pathToIni;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPg1;
        private System.Windows.Forms.TabPage tabPg2;
        private System.Windows.Forms.TabPage tabPgUstawienia;
        private System.Windows.Forms.LinkLabel linkPlugInInfo;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExitTab1;
        private System.Windows.Forms.Button btnSaveTab1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExitTabWplaty;
        private System.Windows.Forms.Button btnSaveTabWplaty;
        private gnCommonControls.gnDateTimePicker dtpDataRej;
        private System.Windows.Forms.Label lblDataRej;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblStepInfo;
        private System.Windows.Forms.ProgressBar pbTab1;
        private System.Windows.Forms.Button btnFileSaveAs;
        /// <summary>
        /// This box and the other two file-name boxes keep in Tag the path loaded in Shown; an
        /// export writes the path back to the INI only when the text differs from Tag.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl tbFileNameRej;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Button btnFileSklSaveAs;
        private gnCommonControls.gnTextBoxCtrl tbFileNameSkl;
        private System.Windows.Forms.Label lblNazwaPlikuSkl;
        private gnCommonControls.gnDateTimePicker dtpOkresDlaWypl;
        private System.Windows.Forms.Label lblOkresDLaWyplaty;
        private System.Windows.Forms.ProgressBar pbWplaty;
        private System.Windows.Forms.Label lblStepInfoSkl;
        private System.Windows.Forms.TabPage tabPg3;
        private System.Windows.Forms.Button btnFileSaveAsKoniecZatr;
        private gnCommonControls.gnTextBoxCtrl tbFileNameKoniecZatr;
        private System.Windows.Forms.Label lblNazwaPlikuKonZatr;
        private System.Windows.Forms.ProgressBar pbKoniecZatr;
        private System.Windows.Forms.Label lblStepInfoKoniecZatr;
        private System.Windows.Forms.Label lblKoniecZatrInfo;
        private gnCommonControls.gnDateTimePicker dtpKoniecZatr;
        private System.Windows.Forms.Label lblKoniecZatr;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnExitKoniecZatr;
        private System.Windows.Forms.Button btnSaveKoniecZatr;
        private gnCommonControls.gnDateTimePicker dtpDataRejDo;
        private System.Windows.Forms.Label lblDataRejDo;
        private System.Windows.Forms.Label lblKoniecZatrDo;
        private gnCommonControls.gnDateTimePicker dtpKoniecZatrDo;
        /// <summary>
        /// Checked means Email and Telefon come from the correspondence address (alias a2) instead
        /// of the residence address (a1); the value is kept in the INI as T or N.
        /// </summary>
        private System.Windows.Forms.CheckBox chbEMAIL;
        /// <summary>
        /// Optional filter for the contributions export; when empty, no payroll list number filter
        /// is added to the query.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl tbNryList;
        private System.Windows.Forms.Label lblNryList;

        /// <summary>
        /// Copies the connection settings into the static lanroVio.CommonInfo, which the query
        /// helpers use, and then sets the date ranges; the connection itself is opened later in
        /// Shown.
        /// </summary>
        public F_EksportPPK(short JK, string pathToAssembly, string connString, string loginName)
        {
            InitializeComponent();

            this._JK = JK;

            lanroVio.CommonInfo.ConnectionString = connString;
            lanroVio.CommonInfo.LoginName = loginName;
            lanroVio.CommonInfo.UserName = loginName;
            lanroVio.CommonInfo.LoginType = lanroVio.TypesOfLogin.User;
            lanroVio.CommonInfo.SQLCommandTimeout = 300;

            // Path.ChangeExtension replaces only the last extension, so the INI always sits in the
            // same folder as the assembly.
            pathToIni = Path.ChangeExtension(pathToAssembly, "ini");

            // The range covers the current calendar month: AddMonths(1) moves day 1 to day 1 of
            // the next month and AddDays(-1) steps back, so in a 30-day month the range runs from
            // day 1 to day 30.
            this.dtpDataRej.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.dtpDataRejDo.Value = ((DateTime)this.dtpDataRej.Value).AddMonths(1).AddDays(-1);
            // The end-of-employment range starts as a copy of the registration range; each tab's
            // pickers can then be changed on their own.
            this.dtpKoniecZatr.Value = this.dtpDataRej.Value;
            this.dtpKoniecZatrDo.Value = this.dtpDataRejDo.Value;

        }

        /// <summary>
        /// Calls only InitializeComponent, so pathToIni stays null and no connection settings are
        /// set; it is hidden from the editor and not meant for running an export.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public F_EksportPPK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects which file-name text box FileNameOK reads and fills; the member name also forms
        /// the fallback file name, such as PlikSkl.csv.
        /// </summary>
        private enum TypPliku : int
        {
            PlikRej=0,
            PlikSkl = 1,
            PlikKonZatr = 2
        }

        /// <summary>
        /// Member names serve as the CSV header and as the DataTable column names looked up for
        /// each row; the declared order is the column order in the file, so renaming or reordering
        /// a member changes the output format.
        /// </summary>
        private enum ListaPolKonZatr : int
        {
            LP = 0,
            Pesel = 1,
            TypDokumentu = 2,
            Dokument = 3,
            UID = 4,
            Nazwisko = 5,
            Imie = 6,
            DataZwolnienia = 7
        }

        /// <summary>
        /// Same role for the registration file; Oddzial has no column in the SaveItTab1 query, so
        /// every row writes it as an empty quoted field.
        /// </summary>
        private enum ListaPolRej : int
        {
            LP = 0,
            Imie = 1,
            ImieDrugie = 2,
            Nazwisko = 3,
            Obywatelstwo = 4,
            Pesel = 5,
            Plec = 6,
            TypDokumentu = 7,
            Dokument = 8,
            DokumentDataWazn = 9,
            DataUrodzenia = 10,
            Email = 11,
            Telefon = 12,
            UID = 13,
            DataZatrudnienia = 14,
            Oddzial = 15,
            AdrZamUlica = 16,
            AdrZamNrDomu = 17,
            AdrZamNrMieszkania = 18,
            AdrZamKodPocztowy = 19,
            AdrZamMiejscowosc = 20,
            AdrZamKraj = 21,
            AdrKorUlica = 22,
            AdrKorNrDomu = 23,
            AdrKorNrMieszkania = 24,
            AdrKorKodPocztowy = 25,
            AdrKorMiejscowosc = 26,
            AdrKorKraj = 27
        }

        /// <summary>
        /// Same role for the contributions file; Miesiac and Rok come from the grouped month and
        /// year of the payment date.
        /// </summary>
        private enum ListaPolSKl : int
        {
            LP = 0,
            Pesel = 1,
            TypDokumentu = 2,
            Dokument = 3,
            UID = 4,
            Nazwisko = 5,
            Imie = 6,
            PodstZakl = 7,
            PodstPrac = 8,
            DodZakl = 9,
            DodPrac = 10,
            Miesiac = 11,
            Rok = 12,
            SklObn = 13
        }

        /// <summary>
        /// Filled in Shown from the database extended property named dbSID; it stays Guid.Empty
        /// when the property is missing or does not parse, and it is passed to the licence check.
        /// </summary>
        private Guid _dbSID = Guid.Empty;

        /// <summary>
        /// Shows a Save As dialog that starts from the path currently in the matching text box;
        /// returns true only when the user confirms, after the chosen full path has been written
        /// back into that box.
        /// </summary>
        private bool FileNameOK(TypPliku typPliku)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "csv";

                // If reading the file name from the current text throws, the dialog falls back to
                // the enum name plus .csv, for example PlikRej.csv.
                try
                {
                    switch (typPliku)
                    {
                        case TypPliku.PlikRej:
                            sfd.FileName = Path.GetFileName(this.tbFileNameRej.Text);
                            break;
                        case TypPliku.PlikSkl:
                            sfd.FileName = Path.GetFileName(this.tbFileNameSkl.Text);
                            break;
                        case TypPliku.PlikKonZatr:
                            sfd.FileName = Path.GetFileName(this.tbFileNameKoniecZatr.Text);
                            break;
                    }
                }
                catch
                {
                    sfd.FileName = typPliku.ToString() + ".csv";
                }
                // If the directory part of the current text cannot be taken, the dialog opens in
                // the INI file's folder.
                try
                {
                    switch (typPliku)
                    {
                        case TypPliku.PlikRej:
                            sfd.InitialDirectory = Path.GetDirectoryName(this.tbFileNameRej.Text);
                            break;
                        case TypPliku.PlikSkl:
                            sfd.InitialDirectory = Path.GetDirectoryName(this.tbFileNameSkl.Text);
                            break;
                        case TypPliku.PlikKonZatr:
                            sfd.InitialDirectory = Path.GetDirectoryName(this.tbFileNameKoniecZatr.Text);
                            break;
                    }
                }
                catch
                {

                    sfd.InitialDirectory = Path.GetDirectoryName(pathToIni);
                }

                // AddExtension with DefaultExt csv appends .csv when the user types a name without
                // an extension.
                sfd.ValidateNames = true;
                sfd.Filter = "Pliki CSV|*.csv";
                sfd.AddExtension = true;
                sfd.Title = "Podaj nazwę i lokalizację pliku";
                // On Cancel nothing is changed and false is returned; the export methods treat
                // that as a bad path.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    switch (typPliku)
                    {
                        case TypPliku.PlikRej:
                            this.tbFileNameRej.Text = sfd.FileName;
                            break;
                        case TypPliku.PlikSkl:
                            this.tbFileNameSkl.Text = sfd.FileName;
                            break;
                        case TypPliku.PlikKonZatr:
                            this.tbFileNameKoniecZatr.Text = sfd.FileName;
                            break;
                    }
                    
                    return true;
                }
                else { return false;}
            }
        }

       
        /// <summary>
        /// tabPg1
        /// </summary>
        private void SaveItTab1()
        {
            // twEmail is put into the query as {3}, the alias for the Email and Telefon columns.
            // Both address joins are LEFT joins, so with a2 chosen and no type 3 address, Email
            // becomes an empty string and Telefon is NULL, which is written empty.
            string twEmail = "a1"; //adres zamieszkania

            if (this.chbEMAIL.Checked)
            {
                twEmail = "a2"; //adres korespondencyjny
            }


            // TypDokumentu is D when an ID card number is present, else P when a passport number
            // is present, else O when PESEL is blank and NIP is filled, else empty; Dokument takes
            // the same source with spaces removed, so passport AB 123 gives P and AB123. An empty
            // street falls back to the city, and every correspondence field falls back to the
            // residence address when there is no type 3 row.
            string strQry = "SELECT o.UID,o.NrEto,o.Nazwisko, o.Imie, o.ImieDrugie, o.Obywatelstwo,PESEL,Plec," + Environment.NewLine +
            //D - oznacza dowód 
            //P - oznacza paszport  
            //O - brak numeru PESEL, podawany jest NIP
            "TypDokumentu=CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN 'D'  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN 'P' " + Environment.NewLine +
            "WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN 'O' ELSE '' END," + Environment.NewLine +
            "Dokument=REPLACE(CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN o.NrDowoduOsob  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN o.NrPaszportu " + Environment.NewLine +
            "WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN NIP ELSE '' END, ' ','')," + Environment.NewLine +
            "o.DataUrodzenia, Email=ISNULL({3}.E_MAIL,''),Telefon=REPLACE({3}.Telefon,' ',''),o.DataZatrudnienia," + Environment.NewLine +
            //adres zamieszkania
            "AdrZamUlica=ISNULL(NULLIF(a1.Ulica,''),a1.Miasto),AdrZamNrDomu=a1.NrDomu,AdrZamNrMieszkania=a1.NrLokalu," + Environment.NewLine +
            "AdrZamKodPocztowy=a1.Kod,AdrZamMiejscowosc=a1.Miasto,AdrZamKraj=a1.IDKraju," + Environment.NewLine +
            //adres korespondencyjny
            "AdrKorUlica=CASE WHEN a2.UID_tblPracownicy IS NULL then ISNULL(NULLIF(a1.Ulica,''),a1.Miasto) ELSE ISNULL(NULLIF(a2.Ulica,''),a2.Miasto) END," + Environment.NewLine +
            "AdrKorNrDomu=CASE WHEN a2.UID_tblPracownicy IS NULL then a1.NrDomu ELSE a2.NrDomu END," + Environment.NewLine +
            "AdrKorNrMieszkania=CASE WHEN a2.UID_tblPracownicy IS NULL then a1.NrLokalu ELSE a2.NrLokalu END," + Environment.NewLine +
            "AdrKorKodPocztowy=CASE WHEN a2.UID_tblPracownicy IS NULL then a1.Kod ELSE a2.Kod END," + Environment.NewLine +
            "AdrKorMiejscowosc=CASE WHEN a2.UID_tblPracownicy IS NULL then a1.Miasto ELSE a2.Miasto END," + Environment.NewLine +
            "AdrKorKraj=CASE WHEN a2.UID_tblPracownicy IS NULL OR a2.IDKRaju IS NULL then a1.IDKraju ELSE a2.IDKraju END" + Environment.NewLine +

            //tabele
            "FROM tblPracownicy o" + Environment.NewLine +
            "INNER JOIN kdtPPK p ON o.UID=p.UID_tblPracownicy" + Environment.NewLine +
            "LEFT OUTER JOIN" + Environment.NewLine +
            "(SELECT * FROM kdtAdresy WHERE Typ=1) a1 ON o.UID=a1.UID_tblPracownicy" + Environment.NewLine +
            "LEFT OUTER JOIN" + Environment.NewLine +
            "(SELECT * FROM kdtAdresy WHERE Typ=3) a2 ON o.UID=a2.UID_tblPracownicy" + Environment.NewLine +
            "WHERE (o.JK={0}) AND (p.DataOd BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}') AND (p.DataDo Is Null) ORDER BY o.Nazwisko, o.Imie";

 
            DataTable dt;

            // Only employees with a PPK record whose DataOd lies in the chosen range and whose
            // DataDo is NULL are selected. InvariantCulture makes {1:yyyyMMdd} produce an 8-digit
            // literal whatever the Windows locale, and {3} inserts the alias picked above.
            string qry = string.Format(System.Globalization.CultureInfo.InvariantCulture, strQry, new object[] { this._JK, this.dtpDataRej.Value, this.dtpDataRejDo.Value, twEmail });

            lblStepInfo.Visible = true;
            lblStepInfo.Text = "Pobieranie danych..";

            // False means the data could not be loaded, and only a message is shown; true with
            // zero rows ends with a nothing-to-export message, and no file is created in either
            // case.
            if (lanroVio.CommonInfo.OpenSQLDataTable(qry, out dt, false))
            {
                if (dt.Rows.Count < 1)
                { MessageBox.Show("Nie ma nic do wyeksportowania", "Uwaga"); }
                else
                {
                    // Maximum is the row count and each written row adds 1 through Increment.
                    pbTab1.Value = 1;
                    pbTab1.Maximum = dt.Rows.Count;
                    pbTab1.Visible = true;

                    // A path whose folder does not exist, or which makes Path throw, opens the
                    // Save As dialog; cancelling there, or a path with no file name such as one
                    // ending in a separator, counts as an error and nothing is written.
                    bool fileNameError = false;
                    try
                    {
                        //plik z docelowym kodem istnieje?
                        if (!Directory.Exists(Path.GetDirectoryName(this.tbFileNameRej.Text))) 
                            fileNameError = !FileNameOK(TypPliku.PlikRej);

                    }
                    catch
                    {
                        fileNameError = !FileNameOK(TypPliku.PlikRej);
                    }

                    if ((!fileNameError) && Path.GetFileName(this.tbFileNameRej.Text) == string.Empty)
                        fileNameError = true;

                   

                    if (!fileNameError)
                    {
                        // Keeps the user from starting a second export or closing while the file
                        // is written; every path after the query reaches Enabled = true at the end
                        // of the method.
                        Enabled = false; //wyłącz formę na czas pracy

                        try
                        {

                            // FileMode.Create replaces an existing file; text is encoded in code
                            // page 1250.
                            using (StreamWriter sw = new StreamWriter(File.Open(this.tbFileNameRej.Text, FileMode.Create), Encoding.GetEncoding(1250)))
                            {
                                // The header is the plain enum names joined with semicolons and is
                                // not quoted, unlike the data fields.
                                sw.WriteLine(string.Join(";", Enum.GetNames(typeof(ListaPolRej)))); //nagłówek


                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    lblStepInfo.Text = "Eksportuję wiersz " + (i + 1).ToString();
                                    // The LP column is the 1-based row number, not a database
                                    // value, which is why the loop below skips LP.
                                    sw.Write((i + 1).ToString().AddDoubleQuotes());

                                    // Enum.GetValues returns members sorted by value, which
                                    // matches the declared 0-based numbering, so fields come out
                                    // in header order; a member with no query column writes an
                                    // empty quoted field so the column count stays fixed.
                                    foreach (ListaPolRej lp in Enum.GetValues(typeof(ListaPolRej)))
                                    {
                                        if (lp != ListaPolRej.LP)
                                            if (dt.Columns.IndexOf(lp.ToString()) != -1)
                                            {
                                                // DBNull gives an empty field, strings are written
                                                // as they are, DateTime is formatted yyyy-MM-dd with
                                                // the invariant culture, and any other type uses its
                                                // ToString; every field passes through
                                                // AddDoubleQuotes and gets a leading semicolon.
                                                if (dt.Rows[i][lp.ToString()] == DBNull.Value){ sw.Write(";" + string.Empty.AddDoubleQuotes()); }
                                                else
                                                    if (dt.Columns[lp.ToString()].DataType == typeof(string))
                                                { sw.Write(";" + ((dt.Rows[i][lp.ToString()] as string) ?? string.Empty).AddDoubleQuotes()); }
                                                else
                                                    if (dt.Columns[lp.ToString()].DataType == typeof(DateTime))
                                                { sw.Write(";" + ((DateTime)dt.Rows[i][lp.ToString()]).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture).AddDoubleQuotes()); }
                                                else
                                                    sw.Write(";" + dt.Rows[i][lp.ToString()].ToString().AddDoubleQuotes());
                                            }
                                            else
                                            { sw.Write(";" + string.Empty.AddDoubleQuotes()); }

                                    }


                                    sw.WriteLine();
                                    this.pbTab1.Increment(1);
                                }

                                // Runs only after every row has been written without an exception,
                                // so a failed export does not change the stored path.
                                if (!this.tbFileNameRej.Text.Equals(this.tbFileNameRej.Tag)) //zapisz z INI plik z docelowym
                                {
                                INIFile.WriteValue("Konfiguracja","PlikRejestracyjny",this.tbFileNameRej.Text, pathToIni);
                                }

                                lblStepInfo.Text = "Zakończono";
                                MessageBox.Show("Zakończono ekport", "Uwaga");

                            }
                        }
                        catch (Exception err)
                        {
                            // Any exception from opening or writing the file is shown as a
                            // message; the finishing steps below still run.
                            MessageBox.Show("Błąd: " + err.Message, "Uwaga");
                        }
                    } 
                    else { MessageBox.Show("Nie wskazano prawidłowo pliku", "Uwaga"); }


                }//pobrano dane
            }//
            else { MessageBox.Show("Wystąpił problem z otawrciem dostępu do danych", "Uwaga"); }

            // Hides progress and turns the form back on whatever the outcome, including after the
            // query failed.
            lblStepInfo.Visible = false;
            pbTab1.Visible = false;

            Enabled = true;
        }
        /// <summary>
        /// tabPg2
        /// </summary>
        private void SaveItTabWplaty()
        {
            // Subquery l sums PPK and PPKz per employee and month for approved lists (DataZatw
            // set) paid in the chosen month, joined to the PPK record active on the payment date,
            // where a NULL DataDo counts as open. Rates come from that record, else from kdsPPK
            // for the same JK. Amounts up to rate 1.5 (employer) or 2 (employee) are basic, and
            // above that the basic part is scaled down: 40.00 at rate 2.5 gives PodstZakl 24.00
            // and DodZakl 16.00, and 35.00 at rate 3.5 gives PodstPrac 20.00 and DodPrac 15.00.
            // SklObn is T when either rate is below its threshold.
            string strQry = "SELECT o.UID,o.NrEto,o.Nazwisko, o.Imie,PESEL," + Environment.NewLine +
            //D - oznacza dowód 
            //P - oznacza paszport  
            //O - brak numeru PESEL, podawany jest NIP
            "TypDokumentu=CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN 'D'  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN 'P' " + Environment.NewLine +
            "WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN 'O' ELSE '' END," + Environment.NewLine +
            "Dokument=REPLACE(CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN o.NrDowoduOsob  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN o.NrPaszportu " + Environment.NewLine +
            "WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN NIP ELSE '' END, ' ','')," + Environment.NewLine +

            "PodstZakl=CASE WHEN IsNull(l.PPKz,par.PPKz)<=1.5 THEN l.SklZakl ELSE Round(l.SklZakl*1.5/IsNull(l.PPKz,par.PPKz),2) END," + Environment.NewLine +
            "PodstPrac=CASE WHEN IsNull(l.PPK,par.PPK)<=2 THEN l.SklPrac ELSE Round(l.SklPrac*2/IsNull(l.PPK,par.PPK),2) END," + Environment.NewLine +
            "DodZakl=CASE WHEN IsNull(l.PPKz,par.PPKz)<=1.5 THEN 0 ELSE l.SklZakl-Round(l.SklZakl*1.5/IsNull(l.PPKz,par.PPKz),2) END," + Environment.NewLine +
            "DodPrac=CASE WHEN IsNull(l.PPK,par.PPK)<=2 THEN 0 ELSE l.SklPrac-Round(l.SklPrac*2/IsNull(l.PPK,par.PPK),2) END," + Environment.NewLine +
            "l.Miesiac, l.Rok, " + Environment.NewLine +
            "SklObn=CASE WHEN IsNull(l.PPKz,par.PPKz)<1.5 THEN 'T' WHEN IsNull(l.PPK,par.PPK)<2 THEN 'T' ELSE 'N' END" + Environment.NewLine +

            "FROM " + Environment.NewLine +
            "(SELECT  p1.UID_tblPracownicy,Miesiac=Month(w1.DataWyplaty), Rok=Year(w1.DataWyplaty)," + Environment.NewLine +
            "SklPrac=IsNulL(SUM(p1.PPK),0),SklZakl=IsNull(SUM(p1.PPKz),0), p.PPK,p.PPkz" + Environment.NewLine +
            "FROM kdtListy_wykaz w1" + Environment.NewLine +
            "INNER JOIN kdtListy_Pozycje p1 ON w1.UID=p1.UID_kdtListy_wykaz" + Environment.NewLine +
            "INNER JOIN kdtPPK p ON (p1.UID_tblPracownicy=p.UID_tblPracownicy) AND (w1.DataWyplaty BETWEEN p.DataOd AND IsNull(p.DataDo,w1.DataWyplaty))" + Environment.NewLine +
            "WHERE (w1.JK={0}) AND (w1.DataZatw IS NOT NULL) AND (Year(w1.DataWyplaty)={1}) AND (Month(w1.DataWyplaty)={2}) {3}" + Environment.NewLine +
            "AND ((IsNulL(p1.PPK,0)>0) OR (IsNull(p1.PPKz,0)>0))" + Environment.NewLine +
            "GROUP BY Month(w1.DataWyplaty), Year(w1.DataWyplaty), p1.UID_tblPracownicy,p.PPK,p.PPkz" + Environment.NewLine +
            ") l " + Environment.NewLine +
            "INNER JOIN tblPracownicy o ON l.UID_tblPracownicy =o.UID" + Environment.NewLine +
            "INNER JOIN kdsPPK par ON o.JK=par.JK";


            DataTable dt;

            // Year and month of dtpOkresDlaWypl fill {1} and {2}. When tbNryList has text, {3}
            // adds a filter on w1.Numer and passes the whole text to dbo.ufn_CSVToIntTable as one
            // literal, with each single quote doubled; when empty, {3} is blank and every approved
            // list for the month is included.
            string qry = string.Format(strQry, new object[] { this._JK, ((DateTime)this.dtpOkresDlaWypl.Value).Year, ((DateTime)this.dtpOkresDlaWypl.Value).Month, this.tbNryList.TextLength == 0 ? string.Empty : string.Format("AND w1.Numer in (SELECT IntValue FROM dbo.ufn_CSVToIntTable('{0}'))", this.tbNryList.Text.Replace("'", "''")) });

            lblStepInfoSkl.Visible = true;
            lblStepInfoSkl.Text = "Pobieranie danych..";

            if (lanroVio.CommonInfo.OpenSQLDataTable(qry, out dt, false))
            {
                if (dt.Rows.Count < 1)
                { MessageBox.Show("Nie ma nic do wyeksportowania", "Uwaga"); }
                else
                {
                    // Progress, path checks and file writing follow the same steps as SaveItTab1,
                    // with the contributions file box and PlikSkl.
                    this.pbWplaty.Value = 1;
                    this.pbWplaty.Maximum = dt.Rows.Count;
                    this.pbWplaty.Visible = true;

                    bool fileNameError = false;
                    try
                    {
                        //plik z docelowym kodem istnieje?
                        if (!Directory.Exists(Path.GetDirectoryName(this.tbFileNameSkl.Text))) fileNameError = !FileNameOK(TypPliku.PlikSkl);

                    }
                    catch
                    {
                        fileNameError = !FileNameOK(TypPliku.PlikSkl);
                    }

                    if ((!fileNameError) && Path.GetFileName(this.tbFileNameSkl.Text) == string.Empty)
                        fileNameError = true;

                    if (!fileNameError)
                    {
                        Enabled = false; //wyłącz formę na czas pracy

                        try
                        {

                            using (StreamWriter sw = new StreamWriter(File.Open(this.tbFileNameSkl.Text, FileMode.Create), Encoding.GetEncoding(1250)))
                            {
                                sw.WriteLine(string.Join(";", Enum.GetNames(typeof(ListaPolSKl)))); //nagłówek


                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    lblStepInfoSkl.Text = "Eksportuję wiersz " + (i + 1).ToString();
                                    sw.Write((i + 1).ToString().AddDoubleQuotes());

                                    foreach (ListaPolSKl lp in Enum.GetValues(typeof(ListaPolSKl)))
                                    {
                                        if (lp != ListaPolSKl.LP)
                                            if (dt.Columns.IndexOf(lp.ToString()) != -1)
                                            {
                                                // Adds a decimal and float branch to the chain used
                                                // by SaveItTab1: values are formatted with 0.00 in
                                                // the current culture, so 24 becomes 24.00 or 24,00
                                                // depending on the decimal separator of the locale.
                                                if (dt.Rows[i][lp.ToString()] == DBNull.Value) 
                                                { sw.Write(";" + string.Empty.AddDoubleQuotes()); }
                                                else
                                                    if (dt.Columns[lp.ToString()].DataType ==typeof(string))
                                                { sw.Write(";" + ((dt.Rows[i][lp.ToString()] as string) ?? string.Empty).AddDoubleQuotes()); }
                                                else
                                                    if  (dt.Columns[lp.ToString()].DataType == typeof (DateTime))
                                                    { sw.Write(";" + ((DateTime)dt.Rows[i][lp.ToString()]).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture).AddDoubleQuotes()); }
                                                else
                                                if ((dt.Columns[lp.ToString()].DataType == typeof(decimal)) || (dt.Columns[lp.ToString()].DataType == typeof(float)) )
                                                { sw.Write(";" + Convert.ToDecimal( dt.Rows[i][lp.ToString()]).ToString("0.00").AddDoubleQuotes()); }
                                                else

                                                        sw.Write(";" + dt.Rows[i][lp.ToString()].ToString().AddDoubleQuotes());
                                            }
                                            else
                                            { sw.Write(";" + string.Empty.AddDoubleQuotes()); }
                                    }


                                    sw.WriteLine();
                                    this.pbWplaty.Increment(1);
                                }

                                // The path is stored under PlikSkladek only after a complete
                                // write.
                                if (!this.tbFileNameSkl.Text.Equals(this.tbFileNameSkl.Tag)) //zapisz z INI plik z docelowym
                                {
                                    INIFile.WriteValue("Konfiguracja", "PlikSkladek", this.tbFileNameSkl.Text, pathToIni);
                                }

                                lblStepInfoSkl.Text = "Zakończono";
                                MessageBox.Show("Zakończono ekport", "Uwaga");

                            }
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show("Błąd: " + err.Message, "Uwaga");
                        }
                    }
                    else { MessageBox.Show("Nie wskazano prawidłowo pliku", "Uwaga"); }


                }//pobrano dane
            }//
            else { MessageBox.Show("Wystąpił problem z otawrciem dostępu do danych", "Uwaga"); }

            lblStepInfoSkl.Visible = false;
            this.pbWplaty.Visible = false;

            // Unlike the file path, the list-number filter is saved whenever it differs from the
            // value loaded in Shown, even when the export failed or found no rows.
            Enabled = true;

            //zapisz wybrane listy z tbNryList do Ini
            if ((string)this.tbNryList.Tag != this.tbNryList.Text)
            {
                INIFile.WriteValue("Konfiguracja", "WybraneListy", this.tbNryList.Text, pathToIni);
            }
        }

        /// <summary>
        /// tabPg3
        /// </summary>
        private void SaveItTabKonZatr()
        {

            // Formatted at once with InvariantCulture; it selects employees whose DataZwolnienia
            // lies in the chosen range and who have a PPK record with DataOd set and DataDo either
            // NULL or inside the same range, ordered by surname and first name. Both range bounds
            // are used twice through {1} and {2}.
            string strQry = string.Format(System.Globalization.CultureInfo.InvariantCulture, "SELECT o.UID,o.NrEto,o.Nazwisko, o.Imie, PESEL," + Environment.NewLine +
            //D - oznacza dowód 
            //P - oznacza paszport  
            //O - brak numeru PESEL, podawany jest NIP
            "TypDokumentu=CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN 'D'  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN 'P' " + Environment.NewLine +
            "WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN 'O' ELSE '' END," + Environment.NewLine +
            "Dokument=REPLACE(CASE WHEN len(IsNull(o.NrDowoduOsob,'')) >0 THEN o.NrDowoduOsob  WHEN len(IsNull(o.NrPaszportu,'')) >0 THEN o.NrPaszportu " + Environment.NewLine +
            "WHEN NULLIF(PESEL,'') IS NULL AND NULLIF(NIP,'') IS NOT NULL THEN NIP ELSE '' END, ' ','')," + Environment.NewLine +
            "o.DataZwolnienia" + Environment.NewLine +
            "FROM tblPracownicy o" + Environment.NewLine +
            "INNER JOIN kdtPPK p ON o.UID=p.UID_tblPracownicy" + Environment.NewLine +
            "WHERE (o.JK={0}) AND (o.DataZwolnienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}') AND (p.DataOd IS NOT NULL) AND (p.DataDo IS NULL OR p.DataDo BETWEEN '{1:yyyyMMdd}' and '{2:yyyyMMdd}') ORDER BY o.Nazwisko, o.Imie", 
            this._JK, this.dtpKoniecZatr.Value, this.dtpKoniecZatrDo.Value);

            // From here the steps match SaveItTab1: status label, load, row check, path check,
            // write, and a PlikKoniecZatr entry in the INI on success.
            lblStepInfoKoniecZatr.Visible = true;
            lblStepInfoKoniecZatr.Text = "Pobieranie danych..";


            DataTable dt;

            if (lanroVio.CommonInfo.OpenSQLDataTable(strQry, out dt, false))
            {
                if (dt.Rows.Count < 1)
                { MessageBox.Show("Nie ma nic do wyeksportowania", "Uwaga"); }
                else
                {
                    this.pbKoniecZatr.Value = 1;
                    // Maximum is the row count and each written row adds 1 through Increment.
                    this.pbKoniecZatr.Maximum = dt.Rows.Count;
                    this.pbKoniecZatr.Visible = true;

                    bool fileNameError = false;
                    // A missing folder or a path that makes Path throw opens the Save As dialog
                    // for this tab's file box.
                    try
                    {
                        //plik z docelowym kodem istnieje?
                        if (!Directory.Exists(Path.GetDirectoryName(this.tbFileNameKoniecZatr.Text))) fileNameError = !FileNameOK(TypPliku.PlikKonZatr);

                    }
                    catch
                    {
                        fileNameError = !FileNameOK(TypPliku.PlikKonZatr);
                    }

                    if ((!fileNameError) && Path.GetFileName(this.tbFileNameKoniecZatr.Text) == string.Empty)
                        fileNameError = true;

                    if (!fileNameError)
                    {
                        Enabled = false; //wyłącz formę na czas pracy

                        try
                        {

                            // Creates or overwrites the file in code page 1250, with the header
                            // taken from ListaPolKonZatr.
                            using (StreamWriter sw = new StreamWriter(File.Open(this.tbFileNameKoniecZatr.Text, FileMode.Create), Encoding.GetEncoding(1250)))
                            {
                                sw.WriteLine(string.Join(";", Enum.GetNames(typeof(ListaPolKonZatr)))); //nagłówek


                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    lblStepInfoKoniecZatr.Text = "Eksportuję wiersz " + (i + 1).ToString();
                                    sw.Write((i + 1).ToString().AddDoubleQuotes());

                                    foreach (ListaPolKonZatr lp in Enum.GetValues(typeof(ListaPolKonZatr)))
                                    {
                                        if (lp != ListaPolKonZatr.LP)
                                            if (dt.Columns.IndexOf(lp.ToString()) != -1)
                                            {
                                                // Same formatting rules as the registration file:
                                                // empty for DBNull, dates as yyyy-MM-dd, everything
                                                // else through ToString.
                                                if (dt.Rows[i][lp.ToString()] == DBNull.Value) { sw.Write(";" + string.Empty.AddDoubleQuotes()); }
                                                else
                                                    if (dt.Columns[lp.ToString()].DataType == typeof(string))
                                                { sw.Write(";" + ((dt.Rows[i][lp.ToString()] as string) ?? string.Empty).AddDoubleQuotes()); }
                                                else
                                                    if (dt.Columns[lp.ToString()].DataType == typeof(DateTime))
                                                { sw.Write(";" + ((DateTime)dt.Rows[i][lp.ToString()]).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture).AddDoubleQuotes()); }
                                                else
                                                    sw.Write(";" + dt.Rows[i][lp.ToString()].ToString().AddDoubleQuotes());
                                            }
                                            else
                                            { sw.Write(";" + string.Empty.AddDoubleQuotes()); }

                                    }


                                    sw.WriteLine();
                                    this.pbKoniecZatr.Increment(1);
                                }

                                if (!this.tbFileNameKoniecZatr.Text.Equals(this.tbFileNameKoniecZatr.Tag)) //zapisz z INI plik z docelowym
                                {
                                    INIFile.WriteValue("Konfiguracja", "PlikKoniecZatr", this.tbFileNameKoniecZatr.Text, pathToIni);
                                }

                                lblStepInfoKoniecZatr.Text = "Zakończono";
                                MessageBox.Show("Zakończono ekport", "Uwaga");

                            }
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show("Błąd: " + err.Message, "Uwaga");
                        }
                    }
                    else { MessageBox.Show("Nie wskazano prawidłowo pliku", "Uwaga"); }


                }//pobrano dane
            }//
            else { MessageBox.Show("Wystąpił problem z otawrciem dostępu do danych", "Uwaga"); }

            // Hides progress and turns the form back on for every outcome.
            lblStepInfoKoniecZatr.Visible = false;
            this.pbKoniecZatr.Visible = false;

            Enabled = true;
        }

        private void btnSaveTab1_Click(object sender, EventArgs e)
        {
            SaveItTab1();
        }

        private void btnExitTab1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog result is ignored here; the only effect is the updated path in the text box,
        /// used by the next export.
        /// </summary>
        private void btnFileSaveAs_Click(object sender, EventArgs e)
        {
            FileNameOK( TypPliku.PlikRej);
        }

        private void btnExitTabWplaty_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveTabWplaty_Click(object sender, EventArgs e)
        {
            SaveItTabWplaty();
        }

        private void btnFileSklSaveAs_Click(object sender, EventArgs e)
        {
            FileNameOK(TypPliku.PlikSkl);
        }

        private void btnSaveKoniecZatr_Click(object sender, EventArgs e)
        {
            SaveItTabKonZatr();
        }

        private void btnExitKoniecZatr_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFileSaveAsKoniecZatr_Click(object sender, EventArgs e)
        {
            FileNameOK(TypPliku.PlikKonZatr);
        }

        /// <summary>
        /// Keys found in lanroVio.Parametry.accelHash are handled first and marked Handled so the
        /// focused control does not also act on them. Exit closes with Cancel except on the
        /// settings tab, and Save runs the export of the selected tab and does nothing on the
        /// settings tab.
        /// </summary>
        private void F_EksportPPK_KeyDown(object sender, KeyEventArgs e)
        {
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                       if (this.tabCtrl.SelectedTab != this.tabPgUstawienia) { this.DialogResult = DialogResult.Cancel; this.Close(); }
                            break;
                    case lanroVio.Accelerators.Save:
                        if (this.tabCtrl.SelectedTab == this.tabPg1 ) { SaveItTab1(); }
                        else if (this.tabCtrl.SelectedTab == this.tabPg2) { SaveItTabWplaty(); }
                        else if (this.tabCtrl.SelectedTab == this.tabPg3) { SaveItTabKonZatr(); }
                        break;
                }


                e.Handled = true; //Wyłączam łapacz, jawne przechwalim to co nie będzie noktorem 
                return;
            }


            // Ctrl+1, Ctrl+2 and Ctrl+3 switch to the three export tabs; Modifiers must equal
            // exactly Control, so Ctrl+Shift+1 is not taken.
            if ((e.KeyCode == Keys.D1 || e.KeyCode == Keys.D2 || e.KeyCode == Keys.D3))
            {

                if (e.Modifiers == Keys.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.D1: this.tabCtrl.SelectedTab = this.tabPg1; break;
                        case Keys.D2: this.tabCtrl.SelectedTab = this.tabPg2; break;
                        case Keys.D3: this.tabCtrl.SelectedTab = this.tabPg3; break;
                    }

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs once when the form first appears. An empty INI value is replaced by a default file
        /// in the INI folder, and Tag records the starting text, so a default path is written to
        /// the INI only after an export with a changed path.
        /// </summary>
        private void F_EksportPPK_Shown(object sender, EventArgs e)
        {
            //wczytaj z INI
            this.tbFileNameRej.Text = INIFile.ReadValue("Konfiguracja", "PlikRejestracyjny", pathToIni);
            if (this.tbFileNameRej.Text.Equals(string.Empty))
            {
                this.tbFileNameRej.Text = Path.Combine(Path.GetDirectoryName(pathToIni), "PlikRej.csv");
            }
            this.tbFileNameRej.Tag = this.tbFileNameRej.Text; //startowa wartość do porównania


            this.tbFileNameSkl.Text = INIFile.ReadValue("Konfiguracja", "PlikSkladek", pathToIni);
            if (this.tbFileNameSkl.Text.Equals(string.Empty))
            {
                this.tbFileNameSkl.Text = Path.Combine(Path.GetDirectoryName(pathToIni), "PlikSkl.csv");
            }
            this.tbFileNameSkl.Tag = this.tbFileNameSkl.Text; //startowa wartość do porównania


            this.tbFileNameKoniecZatr.Text = INIFile.ReadValue("Konfiguracja", "PlikKoniecZatr", pathToIni);

            if (this.tbFileNameKoniecZatr.Text.Equals(string.Empty))
            {
                this.tbFileNameKoniecZatr.Text = Path.Combine(Path.GetDirectoryName(pathToIni), "PlikKonZatr.csv");
            }
            this.tbFileNameKoniecZatr.Tag = this.tbFileNameKoniecZatr.Text; //startowa wartość do porównania

            // Only the exact string T checks the box; setting Checked to true here raises
            // chbEMAIL_CheckedChanged, which writes T back to the INI.
            this.chbEMAIL.Checked = INIFile.ReadValue("Konfiguracja", "EMAILAdrKoresp", pathToIni) == "T";
            this.tbNryList.Text = INIFile.ReadValue("Konfiguracja", "WybraneListy", pathToIni);
            this.tbNryList.Tag = this.tbNryList.Text; //startowa wartość do porównania

            // The label shows the assembly name and its four-part version, for example MyPlugin v.
            // 1.2.0.0.
            string Nazwa = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            string Wersja = string.Format(" v. {0}.{1}.{2}.{3}", new object[]
            {
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major,
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor,
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build,
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision
            });

            this.linkPlugInInfo.Text = Nazwa + Wersja + " - Example Soft 2017-2019";


            // The opened connection is handed to lanroVio.CommonInfo.Conn and is not disposed by
            // this method.
            SqlConnection conn = new SqlConnection(lanroVio.CommonInfo.ConnectionString);
            try
            {
                conn.Open();
                lanroVio.CommonInfo.Conn = conn;
            }
            catch (SqlException ex)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                // Close does not stop this method, so it returns before the steps below, which
                // need the connection.
                this.Close();
                return;
            }

            //sprawdz wartość dbSID
            object _tempSID = lanroVio.CommonInfo.ReturnSingleValueFromSQL("SELECT value FROM fn_listextendedproperty(default, default, default, default, default, default, default) WHERE Name='dbSID'");
            // The value read from the extended property must be a string holding a GUID; a cast or
            // parse failure is swallowed and leaves _dbSID as Guid.Empty.
            if (_tempSID != null)
            {
                try
                {
                    _dbSID = new Guid((string)_tempSID);
                }
                catch { }
            }
            // Without a database id no licence can be checked, so the user is told and the form is
            // closed.
            if (_dbSID == Guid.Empty)
            {
                MessageBox.Show("Baza danych nie ma identyfikatora instalacji, nie jest możliwa praca");
                Close();
            }
            // Convert.ToString turns a missing row into an empty string, so the comparison below
            // never sees null. The stored LicID must equal the activation number that Lic4Plugin
            // computes from the plugin name and _dbSID.
            string dbLic = Convert.ToString(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 LicID FROM toolSysPlugins WHERE NazwaMod = 'P88-ZALROLIO' AND PluginName = '{0}'", Nazwa.Replace("'", "''"))));
            Lic4Plugins.Lic4Plugin Lic = new Lic4Plugins.Lic4Plugin(Nazwa, _dbSID);
            string plugLic = Lic.LicActivationNumber();
            if (!dbLic.Equals(plugLic))
            {
                Lic4Plugins.F_Lic4PluginsAdd licForm = new Lic4Plugins.F_Lic4PluginsAdd(_dbSID, Nazwa);
                // Cancel closes the form; otherwise the number entered in the dialog is saved in
                // toolSysPlugins, with quotes doubled, so the next start can compare against it.
                if (licForm.ShowDialog() == DialogResult.Cancel) { Close(); return; } else { lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE toolSysPlugins SET LicID='{0}' WHERE NazwaMod = 'P88-ZALROLIO' AND PluginName = '{1}'", (Convert.ToString(licForm.GetActivationNumber) ?? string.Empty).Replace("'", "''"), Nazwa.Replace("'", "''"))); }
            }

        }

        /// <summary>
        /// Writes the option at once on every change, so it persists even if no export runs;
        /// SaveItTab1 reads chbEMAIL directly, not the INI.
        /// </summary>
        private void chbEMAIL_CheckedChanged(object sender, EventArgs e)
        {
            INIFile.WriteValue("Konfiguracja", "EMAILAdrKoresp", this.chbEMAIL.Checked ? "T" : "N", pathToIni);
        }

        /// <summary>
        /// Standard Windows Forms disposal of the components container, then of the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs and their controls and wires the button, checkbox, Shown and
        /// KeyDown handlers; both constructors call it before touching any control. The three
        /// date-range pickers get fixed values here, which the full constructor then replaces.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_EksportPPK));
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPg1 = new System.Windows.Forms.TabPage();
            this.lblDataRejDo = new System.Windows.Forms.Label();
            this.dtpDataRejDo = new gnCommonControls.gnDateTimePicker();
            this.btnFileSaveAs = new System.Windows.Forms.Button();
            this.tbFileNameRej = new gnCommonControls.gnTextBoxCtrl();
            this.lblFileName = new System.Windows.Forms.Label();
            this.pbTab1 = new System.Windows.Forms.ProgressBar();
            this.lblStepInfo = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.dtpDataRej = new gnCommonControls.gnDateTimePicker();
            this.lblDataRej = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExitTab1 = new System.Windows.Forms.Button();
            this.btnSaveTab1 = new System.Windows.Forms.Button();
            this.tabPg2 = new System.Windows.Forms.TabPage();
            this.tbNryList = new gnCommonControls.gnTextBoxCtrl();
            this.lblNryList = new System.Windows.Forms.Label();
            this.lblStepInfoSkl = new System.Windows.Forms.Label();
            this.pbWplaty = new System.Windows.Forms.ProgressBar();
            this.dtpOkresDlaWypl = new gnCommonControls.gnDateTimePicker();
            this.lblOkresDLaWyplaty = new System.Windows.Forms.Label();
            this.btnFileSklSaveAs = new System.Windows.Forms.Button();
            this.tbFileNameSkl = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwaPlikuSkl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExitTabWplaty = new System.Windows.Forms.Button();
            this.btnSaveTabWplaty = new System.Windows.Forms.Button();
            this.tabPg3 = new System.Windows.Forms.TabPage();
            this.lblKoniecZatrDo = new System.Windows.Forms.Label();
            this.dtpKoniecZatrDo = new gnCommonControls.gnDateTimePicker();
            this.btnFileSaveAsKoniecZatr = new System.Windows.Forms.Button();
            this.tbFileNameKoniecZatr = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwaPlikuKonZatr = new System.Windows.Forms.Label();
            this.pbKoniecZatr = new System.Windows.Forms.ProgressBar();
            this.lblStepInfoKoniecZatr = new System.Windows.Forms.Label();
            this.lblKoniecZatrInfo = new System.Windows.Forms.Label();
            this.dtpKoniecZatr = new gnCommonControls.gnDateTimePicker();
            this.lblKoniecZatr = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnExitKoniecZatr = new System.Windows.Forms.Button();
            this.btnSaveKoniecZatr = new System.Windows.Forms.Button();
            this.tabPgUstawienia = new System.Windows.Forms.TabPage();
            this.chbEMAIL = new System.Windows.Forms.CheckBox();
            this.linkPlugInInfo = new System.Windows.Forms.LinkLabel();
            this.tabCtrl.SuspendLayout();
            this.tabPg1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRejDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRej)).BeginInit();
            this.panKeys.SuspendLayout();
            this.tabPg2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOkresDlaWypl)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPg3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpKoniecZatrDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpKoniecZatr)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPgUstawienia.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPg1);
            this.tabCtrl.Controls.Add(this.tabPg2);
            this.tabCtrl.Controls.Add(this.tabPg3);
            this.tabCtrl.Controls.Add(this.tabPgUstawienia);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(832, 439);
            this.tabCtrl.TabIndex = 0;
            // 
            // tabPg1
            // 
            this.tabPg1.Controls.Add(this.lblDataRejDo);
            this.tabPg1.Controls.Add(this.dtpDataRejDo);
            this.tabPg1.Controls.Add(this.btnFileSaveAs);
            this.tabPg1.Controls.Add(this.tbFileNameRej);
            this.tabPg1.Controls.Add(this.lblFileName);
            this.tabPg1.Controls.Add(this.pbTab1);
            this.tabPg1.Controls.Add(this.lblStepInfo);
            this.tabPg1.Controls.Add(this.lblInfo);
            this.tabPg1.Controls.Add(this.dtpDataRej);
            this.tabPg1.Controls.Add(this.lblDataRej);
            this.tabPg1.Controls.Add(this.panKeys);
            this.tabPg1.Location = new System.Drawing.Point(4, 24);
            this.tabPg1.Name = "tabPg1";
            this.tabPg1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg1.Size = new System.Drawing.Size(824, 411);
            this.tabPg1.TabIndex = 0;
            this.tabPg1.Text = "1. Dane rejestracyjne";
            this.tabPg1.UseVisualStyleBackColor = true;
            // 
            // lblDataRejDo
            // 
            this.lblDataRejDo.AutoSize = true;
            this.lblDataRejDo.Location = new System.Drawing.Point(324, 38);
            this.lblDataRejDo.Name = "lblDataRejDo";
            this.lblDataRejDo.Size = new System.Drawing.Size(24, 15);
            this.lblDataRejDo.TabIndex = 2;
            this.lblDataRejDo.Text = "do:";
            // 
            // dtpDataRejDo
            // 
            this.dtpDataRejDo.AllowNull = true;
            this.dtpDataRejDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataRejDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataRejDo.Location = new System.Drawing.Point(354, 33);
            this.dtpDataRejDo.Name = "dtpDataRejDo";
            this.dtpDataRejDo.ShowWeekNumbers = false;
            this.dtpDataRejDo.Size = new System.Drawing.Size(111, 21);
            this.dtpDataRejDo.TabIndex = 3;
            this.dtpDataRejDo.Value = new System.DateTime(2021, 8, 4, 0, 0, 0, 0);
            // 
            // btnFileSaveAs
            // 
            this.btnFileSaveAs.Location = new System.Drawing.Point(645, 67);
            this.btnFileSaveAs.Name = "btnFileSaveAs";
            this.btnFileSaveAs.Size = new System.Drawing.Size(29, 23);
            this.btnFileSaveAs.TabIndex = 6;
            this.btnFileSaveAs.Text = "...";
            this.btnFileSaveAs.UseVisualStyleBackColor = true;
            this.btnFileSaveAs.Click += new System.EventHandler(this.btnFileSaveAs_Click);
            // 
            // tbFileNameRej
            // 
            this.tbFileNameRej.AutoSelectText = false;
            this.tbFileNameRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFileNameRej.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFileNameRej.Location = new System.Drawing.Point(194, 68);
            this.tbFileNameRej.Name = "tbFileNameRej";
            this.tbFileNameRej.Size = new System.Drawing.Size(445, 21);
            this.tbFileNameRej.TabIndex = 5;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(8, 71);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(171, 15);
            this.lblFileName.TabIndex = 4;
            this.lblFileName.Text = "Nazwa eksportowanego pliku:";
            // 
            // pbTab1
            // 
            this.pbTab1.Location = new System.Drawing.Point(11, 302);
            this.pbTab1.Name = "pbTab1";
            this.pbTab1.Size = new System.Drawing.Size(678, 23);
            this.pbTab1.TabIndex = 9;
            this.pbTab1.Visible = false;
            // 
            // lblStepInfo
            // 
            this.lblStepInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStepInfo.ForeColor = System.Drawing.Color.Red;
            this.lblStepInfo.Location = new System.Drawing.Point(8, 225);
            this.lblStepInfo.Name = "lblStepInfo";
            this.lblStepInfo.Size = new System.Drawing.Size(681, 41);
            this.lblStepInfo.TabIndex = 8;
            this.lblStepInfo.Text = "...";
            this.lblStepInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStepInfo.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(8, 104);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(681, 45);
            this.lblInfo.TabIndex = 7;
            this.lblInfo.Text = "* Wyeksportowani zostaną wszyscy pracownicy z bieżącej jednostki, dla który data rejestracji zawiera się pomiędzy podanymi powyżej datami";
            // 
            // dtpDataRej
            // 
            this.dtpDataRej.AllowNull = true;
            this.dtpDataRej.CustomFormat = "dd-MM-yyyy";
            this.dtpDataRej.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataRej.Location = new System.Drawing.Point(194, 33);
            this.dtpDataRej.Name = "dtpDataRej";
            this.dtpDataRej.ShowWeekNumbers = false;
            this.dtpDataRej.Size = new System.Drawing.Size(111, 21);
            this.dtpDataRej.TabIndex = 1;
            this.dtpDataRej.Value = new System.DateTime(2021, 8, 4, 0, 0, 0, 0);
            // 
            // lblDataRej
            // 
            this.lblDataRej.AutoSize = true;
            this.lblDataRej.Location = new System.Drawing.Point(8, 38);
            this.lblDataRej.Name = "lblDataRej";
            this.lblDataRej.Size = new System.Drawing.Size(136, 15);
            this.lblDataRej.TabIndex = 0;
            this.lblDataRej.Text = "Data rejestracji od dnia:";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExitTab1);
            this.panKeys.Controls.Add(this.btnSaveTab1);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(695, 3);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 405);
            this.panKeys.TabIndex = 3;
            // 
            // btnExitTab1
            // 
            this.btnExitTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitTab1.CausesValidation = false;
            this.btnExitTab1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitTab1.Image = ((System.Drawing.Image)(resources.GetObject("btnExitTab1.Image")));
            this.btnExitTab1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitTab1.Location = new System.Drawing.Point(14, 60);
            this.btnExitTab1.Name = "btnExitTab1";
            this.btnExitTab1.Size = new System.Drawing.Size(100, 30);
            this.btnExitTab1.TabIndex = 1;
            this.btnExitTab1.Text = "Zakończ";
            this.btnExitTab1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitTab1.UseVisualStyleBackColor = true;
            this.btnExitTab1.Click += new System.EventHandler(this.btnExitTab1_Click);
            // 
            // btnSaveTab1
            // 
            this.btnSaveTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTab1.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveTab1.Image")));
            this.btnSaveTab1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveTab1.Location = new System.Drawing.Point(14, 27);
            this.btnSaveTab1.Name = "btnSaveTab1";
            this.btnSaveTab1.Size = new System.Drawing.Size(100, 30);
            this.btnSaveTab1.TabIndex = 0;
            this.btnSaveTab1.Text = "Zapisz";
            this.btnSaveTab1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveTab1.UseVisualStyleBackColor = true;
            this.btnSaveTab1.Click += new System.EventHandler(this.btnSaveTab1_Click);
            // 
            // tabPg2
            // 
            this.tabPg2.Controls.Add(this.tbNryList);
            this.tabPg2.Controls.Add(this.lblNryList);
            this.tabPg2.Controls.Add(this.lblStepInfoSkl);
            this.tabPg2.Controls.Add(this.pbWplaty);
            this.tabPg2.Controls.Add(this.dtpOkresDlaWypl);
            this.tabPg2.Controls.Add(this.lblOkresDLaWyplaty);
            this.tabPg2.Controls.Add(this.btnFileSklSaveAs);
            this.tabPg2.Controls.Add(this.tbFileNameSkl);
            this.tabPg2.Controls.Add(this.lblNazwaPlikuSkl);
            this.tabPg2.Controls.Add(this.panel1);
            this.tabPg2.Location = new System.Drawing.Point(4, 24);
            this.tabPg2.Name = "tabPg2";
            this.tabPg2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg2.Size = new System.Drawing.Size(824, 411);
            this.tabPg2.TabIndex = 1;
            this.tabPg2.Text = "2. Wpłaty";
            this.tabPg2.UseVisualStyleBackColor = true;
            // 
            // tbNryList
            // 
            this.tbNryList.AutoSelectText = false;
            this.tbNryList.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNryList.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNryList.Location = new System.Drawing.Point(196, 60);
            this.tbNryList.Name = "tbNryList";
            this.tbNryList.Size = new System.Drawing.Size(445, 21);
            this.tbNryList.TabIndex = 20;
            // 
            // lblNryList
            // 
            this.lblNryList.AutoSize = true;
            this.lblNryList.Location = new System.Drawing.Point(10, 63);
            this.lblNryList.Name = "lblNryList";
            this.lblNryList.Size = new System.Drawing.Size(175, 15);
            this.lblNryList.TabIndex = 19;
            this.lblNryList.Text = "Tylko wybrane numery list płac:";
            // 
            // lblStepInfoSkl
            // 
            this.lblStepInfoSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStepInfoSkl.ForeColor = System.Drawing.Color.Red;
            this.lblStepInfoSkl.Location = new System.Drawing.Point(5, 236);
            this.lblStepInfoSkl.Name = "lblStepInfoSkl";
            this.lblStepInfoSkl.Size = new System.Drawing.Size(681, 41);
            this.lblStepInfoSkl.TabIndex = 18;
            this.lblStepInfoSkl.Text = "...";
            this.lblStepInfoSkl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStepInfoSkl.Visible = false;
            // 
            // pbWplaty
            // 
            this.pbWplaty.Location = new System.Drawing.Point(8, 302);
            this.pbWplaty.Name = "pbWplaty";
            this.pbWplaty.Size = new System.Drawing.Size(678, 23);
            this.pbWplaty.TabIndex = 17;
            this.pbWplaty.Visible = false;
            // 
            // dtpOkresDlaWypl
            // 
            this.dtpOkresDlaWypl.AllowNull = true;
            this.dtpOkresDlaWypl.CustomFormat = "MM-yyyy";
            this.dtpOkresDlaWypl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOkresDlaWypl.Location = new System.Drawing.Point(196, 33);
            this.dtpOkresDlaWypl.Name = "dtpOkresDlaWypl";
            this.dtpOkresDlaWypl.ShowUpDown = true;
            this.dtpOkresDlaWypl.ShowWeekNumbers = false;
            this.dtpOkresDlaWypl.Size = new System.Drawing.Size(90, 21);
            this.dtpOkresDlaWypl.TabIndex = 16;
            this.dtpOkresDlaWypl.Value = new System.DateTime(2021, 8, 4, 0, 0, 0, 0);
            // 
            // lblOkresDLaWyplaty
            // 
            this.lblOkresDLaWyplaty.AutoSize = true;
            this.lblOkresDLaWyplaty.Location = new System.Drawing.Point(10, 38);
            this.lblOkresDLaWyplaty.Name = "lblOkresDLaWyplaty";
            this.lblOkresDLaWyplaty.Size = new System.Drawing.Size(104, 15);
            this.lblOkresDLaWyplaty.TabIndex = 15;
            this.lblOkresDLaWyplaty.Text = "Okres dla wypłaty:";
            // 
            // btnFileSklSaveAs
            // 
            this.btnFileSklSaveAs.Location = new System.Drawing.Point(647, 101);
            this.btnFileSklSaveAs.Name = "btnFileSklSaveAs";
            this.btnFileSklSaveAs.Size = new System.Drawing.Size(29, 23);
            this.btnFileSklSaveAs.TabIndex = 14;
            this.btnFileSklSaveAs.Text = "...";
            this.btnFileSklSaveAs.UseVisualStyleBackColor = true;
            this.btnFileSklSaveAs.Click += new System.EventHandler(this.btnFileSklSaveAs_Click);
            // 
            // tbFileNameSkl
            // 
            this.tbFileNameSkl.AutoSelectText = false;
            this.tbFileNameSkl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFileNameSkl.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFileNameSkl.Location = new System.Drawing.Point(196, 102);
            this.tbFileNameSkl.Name = "tbFileNameSkl";
            this.tbFileNameSkl.Size = new System.Drawing.Size(445, 21);
            this.tbFileNameSkl.TabIndex = 13;
            // 
            // lblNazwaPlikuSkl
            // 
            this.lblNazwaPlikuSkl.AutoSize = true;
            this.lblNazwaPlikuSkl.Location = new System.Drawing.Point(10, 105);
            this.lblNazwaPlikuSkl.Name = "lblNazwaPlikuSkl";
            this.lblNazwaPlikuSkl.Size = new System.Drawing.Size(171, 15);
            this.lblNazwaPlikuSkl.TabIndex = 12;
            this.lblNazwaPlikuSkl.Text = "Nazwa eksportowanego pliku:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnExitTabWplaty);
            this.panel1.Controls.Add(this.btnSaveTabWplaty);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(695, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(126, 405);
            this.panel1.TabIndex = 3;
            // 
            // btnExitTabWplaty
            // 
            this.btnExitTabWplaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitTabWplaty.CausesValidation = false;
            this.btnExitTabWplaty.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitTabWplaty.Image = ((System.Drawing.Image)(resources.GetObject("btnExitTabWplaty.Image")));
            this.btnExitTabWplaty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitTabWplaty.Location = new System.Drawing.Point(14, 60);
            this.btnExitTabWplaty.Name = "btnExitTabWplaty";
            this.btnExitTabWplaty.Size = new System.Drawing.Size(100, 30);
            this.btnExitTabWplaty.TabIndex = 1;
            this.btnExitTabWplaty.Text = "Zakończ";
            this.btnExitTabWplaty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitTabWplaty.UseVisualStyleBackColor = true;
            this.btnExitTabWplaty.Click += new System.EventHandler(this.btnExitTabWplaty_Click);
            // 
            // btnSaveTabWplaty
            // 
            this.btnSaveTabWplaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTabWplaty.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveTabWplaty.Image")));
            this.btnSaveTabWplaty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveTabWplaty.Location = new System.Drawing.Point(14, 27);
            this.btnSaveTabWplaty.Name = "btnSaveTabWplaty";
            this.btnSaveTabWplaty.Size = new System.Drawing.Size(100, 30);
            this.btnSaveTabWplaty.TabIndex = 0;
            this.btnSaveTabWplaty.Text = "Zapisz";
            this.btnSaveTabWplaty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveTabWplaty.UseVisualStyleBackColor = true;
            this.btnSaveTabWplaty.Click += new System.EventHandler(this.btnSaveTabWplaty_Click);
            // 
            // tabPg3
            // 
            this.tabPg3.Controls.Add(this.lblKoniecZatrDo);
            this.tabPg3.Controls.Add(this.dtpKoniecZatrDo);
            this.tabPg3.Controls.Add(this.btnFileSaveAsKoniecZatr);
            this.tabPg3.Controls.Add(this.tbFileNameKoniecZatr);
            this.tabPg3.Controls.Add(this.lblNazwaPlikuKonZatr);
            this.tabPg3.Controls.Add(this.pbKoniecZatr);
            this.tabPg3.Controls.Add(this.lblStepInfoKoniecZatr);
            this.tabPg3.Controls.Add(this.lblKoniecZatrInfo);
            this.tabPg3.Controls.Add(this.dtpKoniecZatr);
            this.tabPg3.Controls.Add(this.lblKoniecZatr);
            this.tabPg3.Controls.Add(this.panel2);
            this.tabPg3.Location = new System.Drawing.Point(4, 24);
            this.tabPg3.Name = "tabPg3";
            this.tabPg3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg3.Size = new System.Drawing.Size(824, 411);
            this.tabPg3.TabIndex = 3;
            this.tabPg3.Text = "3. Koniec zatrudnienia";
            this.tabPg3.UseVisualStyleBackColor = true;
            // 
            // lblKoniecZatrDo
            // 
            this.lblKoniecZatrDo.AutoSize = true;
            this.lblKoniecZatrDo.Location = new System.Drawing.Point(322, 38);
            this.lblKoniecZatrDo.Name = "lblKoniecZatrDo";
            this.lblKoniecZatrDo.Size = new System.Drawing.Size(24, 15);
            this.lblKoniecZatrDo.TabIndex = 2;
            this.lblKoniecZatrDo.Text = "do:";
            // 
            // dtpKoniecZatrDo
            // 
            this.dtpKoniecZatrDo.AllowNull = true;
            this.dtpKoniecZatrDo.CustomFormat = "dd-MM-yyyy";
            this.dtpKoniecZatrDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpKoniecZatrDo.Location = new System.Drawing.Point(352, 33);
            this.dtpKoniecZatrDo.Name = "dtpKoniecZatrDo";
            this.dtpKoniecZatrDo.ShowWeekNumbers = false;
            this.dtpKoniecZatrDo.Size = new System.Drawing.Size(111, 21);
            this.dtpKoniecZatrDo.TabIndex = 3;
            this.dtpKoniecZatrDo.Value = new System.DateTime(2021, 8, 4, 0, 0, 0, 0);
            // 
            // btnFileSaveAsKoniecZatr
            // 
            this.btnFileSaveAsKoniecZatr.Location = new System.Drawing.Point(643, 67);
            this.btnFileSaveAsKoniecZatr.Name = "btnFileSaveAsKoniecZatr";
            this.btnFileSaveAsKoniecZatr.Size = new System.Drawing.Size(29, 23);
            this.btnFileSaveAsKoniecZatr.TabIndex = 6;
            this.btnFileSaveAsKoniecZatr.Text = "...";
            this.btnFileSaveAsKoniecZatr.UseVisualStyleBackColor = true;
            this.btnFileSaveAsKoniecZatr.Click += new System.EventHandler(this.btnFileSaveAsKoniecZatr_Click);
            // 
            // tbFileNameKoniecZatr
            // 
            this.tbFileNameKoniecZatr.AutoSelectText = false;
            this.tbFileNameKoniecZatr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFileNameKoniecZatr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFileNameKoniecZatr.Location = new System.Drawing.Point(192, 68);
            this.tbFileNameKoniecZatr.Name = "tbFileNameKoniecZatr";
            this.tbFileNameKoniecZatr.Size = new System.Drawing.Size(445, 21);
            this.tbFileNameKoniecZatr.TabIndex = 5;
            // 
            // lblNazwaPlikuKonZatr
            // 
            this.lblNazwaPlikuKonZatr.AutoSize = true;
            this.lblNazwaPlikuKonZatr.Location = new System.Drawing.Point(6, 71);
            this.lblNazwaPlikuKonZatr.Name = "lblNazwaPlikuKonZatr";
            this.lblNazwaPlikuKonZatr.Size = new System.Drawing.Size(171, 15);
            this.lblNazwaPlikuKonZatr.TabIndex = 4;
            this.lblNazwaPlikuKonZatr.Text = "Nazwa eksportowanego pliku:";
            // 
            // pbKoniecZatr
            // 
            this.pbKoniecZatr.Location = new System.Drawing.Point(9, 302);
            this.pbKoniecZatr.Name = "pbKoniecZatr";
            this.pbKoniecZatr.Size = new System.Drawing.Size(678, 23);
            this.pbKoniecZatr.TabIndex = 9;
            this.pbKoniecZatr.Visible = false;
            // 
            // lblStepInfoKoniecZatr
            // 
            this.lblStepInfoKoniecZatr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStepInfoKoniecZatr.ForeColor = System.Drawing.Color.Red;
            this.lblStepInfoKoniecZatr.Location = new System.Drawing.Point(6, 225);
            this.lblStepInfoKoniecZatr.Name = "lblStepInfoKoniecZatr";
            this.lblStepInfoKoniecZatr.Size = new System.Drawing.Size(681, 41);
            this.lblStepInfoKoniecZatr.TabIndex = 8;
            this.lblStepInfoKoniecZatr.Text = "...";
            this.lblStepInfoKoniecZatr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStepInfoKoniecZatr.Visible = false;
            // 
            // lblKoniecZatrInfo
            // 
            this.lblKoniecZatrInfo.Location = new System.Drawing.Point(6, 104);
            this.lblKoniecZatrInfo.Name = "lblKoniecZatrInfo";
            this.lblKoniecZatrInfo.Size = new System.Drawing.Size(681, 45);
            this.lblKoniecZatrInfo.TabIndex = 7;
            this.lblKoniecZatrInfo.Text = resources.GetString("lblKoniecZatrInfo.Text");
            // 
            // dtpKoniecZatr
            // 
            this.dtpKoniecZatr.AllowNull = true;
            this.dtpKoniecZatr.CustomFormat = "dd-MM-yyyy";
            this.dtpKoniecZatr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpKoniecZatr.Location = new System.Drawing.Point(192, 33);
            this.dtpKoniecZatr.Name = "dtpKoniecZatr";
            this.dtpKoniecZatr.ShowWeekNumbers = false;
            this.dtpKoniecZatr.Size = new System.Drawing.Size(111, 21);
            this.dtpKoniecZatr.TabIndex = 1;
            this.dtpKoniecZatr.Value = new System.DateTime(2021, 8, 4, 0, 0, 0, 0);
            // 
            // lblKoniecZatr
            // 
            this.lblKoniecZatr.AutoSize = true;
            this.lblKoniecZatr.Location = new System.Drawing.Point(6, 38);
            this.lblKoniecZatr.Name = "lblKoniecZatr";
            this.lblKoniecZatr.Size = new System.Drawing.Size(163, 15);
            this.lblKoniecZatr.TabIndex = 0;
            this.lblKoniecZatr.Text = "Koniec zatrudnienia od dnia:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnExitKoniecZatr);
            this.panel2.Controls.Add(this.btnSaveKoniecZatr);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(695, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(126, 405);
            this.panel2.TabIndex = 10;
            // 
            // btnExitKoniecZatr
            // 
            this.btnExitKoniecZatr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitKoniecZatr.CausesValidation = false;
            this.btnExitKoniecZatr.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitKoniecZatr.Image = ((System.Drawing.Image)(resources.GetObject("btnExitKoniecZatr.Image")));
            this.btnExitKoniecZatr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitKoniecZatr.Location = new System.Drawing.Point(14, 60);
            this.btnExitKoniecZatr.Name = "btnExitKoniecZatr";
            this.btnExitKoniecZatr.Size = new System.Drawing.Size(100, 30);
            this.btnExitKoniecZatr.TabIndex = 1;
            this.btnExitKoniecZatr.Text = "Zakończ";
            this.btnExitKoniecZatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitKoniecZatr.UseVisualStyleBackColor = true;
            this.btnExitKoniecZatr.Click += new System.EventHandler(this.btnExitKoniecZatr_Click);
            // 
            // btnSaveKoniecZatr
            // 
            this.btnSaveKoniecZatr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveKoniecZatr.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveKoniecZatr.Image")));
            this.btnSaveKoniecZatr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveKoniecZatr.Location = new System.Drawing.Point(14, 27);
            this.btnSaveKoniecZatr.Name = "btnSaveKoniecZatr";
            this.btnSaveKoniecZatr.Size = new System.Drawing.Size(100, 30);
            this.btnSaveKoniecZatr.TabIndex = 0;
            this.btnSaveKoniecZatr.Text = "Zapisz";
            this.btnSaveKoniecZatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveKoniecZatr.UseVisualStyleBackColor = true;
            this.btnSaveKoniecZatr.Click += new System.EventHandler(this.btnSaveKoniecZatr_Click);
            // 
            // tabPgUstawienia
            // 
            this.tabPgUstawienia.Controls.Add(this.chbEMAIL);
            this.tabPgUstawienia.Location = new System.Drawing.Point(4, 24);
            this.tabPgUstawienia.Name = "tabPgUstawienia";
            this.tabPgUstawienia.Size = new System.Drawing.Size(824, 411);
            this.tabPgUstawienia.TabIndex = 2;
            this.tabPgUstawienia.Text = "Ustawienia";
            this.tabPgUstawienia.UseVisualStyleBackColor = true;
            // 
            // chbEMAIL
            // 
            this.chbEMAIL.AutoSize = true;
            this.chbEMAIL.Location = new System.Drawing.Point(30, 24);
            this.chbEMAIL.Name = "chbEMAIL";
            this.chbEMAIL.Size = new System.Drawing.Size(304, 19);
            this.chbEMAIL.TabIndex = 0;
            this.chbEMAIL.Text = "adres email i telefon z adresu korespondencyjnego";
            this.chbEMAIL.UseVisualStyleBackColor = true;
            this.chbEMAIL.CheckedChanged += new System.EventHandler(this.chbEMAIL_CheckedChanged);
            // 
            // linkPlugInInfo
            // 
            this.linkPlugInInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linkPlugInInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkPlugInInfo.LinkVisited = true;
            this.linkPlugInInfo.Location = new System.Drawing.Point(0, 439);
            this.linkPlugInInfo.Name = "linkPlugInInfo";
            this.linkPlugInInfo.Size = new System.Drawing.Size(832, 21);
            this.linkPlugInInfo.TabIndex = 11;
            this.linkPlugInInfo.TabStop = true;
            this.linkPlugInInfo.Text = "...";
            // 
            // F_EksportPPK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(832, 460);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.linkPlugInInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_EksportPPK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eksport PPK dla PKO BP";
            this.Shown += new System.EventHandler(this.F_EksportPPK_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_EksportPPK_KeyDown);
            this.tabCtrl.ResumeLayout(false);
            this.tabPg1.ResumeLayout(false);
            this.tabPg1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRejDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRej)).EndInit();
            this.panKeys.ResumeLayout(false);
            this.tabPg2.ResumeLayout(false);
            this.tabPg2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOkresDlaWypl)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabPg3.ResumeLayout(false);
            this.tabPg3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpKoniecZatrDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpKoniecZatr)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tabPgUstawienia.ResumeLayout(false);
            this.tabPgUstawienia.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
