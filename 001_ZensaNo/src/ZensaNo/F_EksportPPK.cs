/*
 * Exports one month's pension contribution data from the payroll database to an XLSX workbook. The
 * constructor fills the shared CommonInfo settings, and Shown then opens the connection the later
 * queries rely on, loads the last export path from the ini file and decides between licensed and
 * demo mode. SaveItTabWplaty, started by the Save button or the Save accelerator, runs one query
 * for the chosen unit and month, settles on a file path, writes a header row plus one row per
 * record, and remembers a changed path in the ini file. Demo mode limits the query to two rows.
 */
using System.Data;
using System.Reflection;
using gnCommonControls;
using lanroVio;
using Lic4Plugins;
using Microsoft.Data.SqlClient;
using NanoXLSX;

namespace ZensaNo;

public partial class F_EksportPPK : Form
{
    /// <summary>
    /// Unit code from the caller; it is put into the query as the filter on the payroll lists
    /// (w1.JK).
    /// </summary>
    readonly short _JK;
    /// <summary>
    /// The assembly path with its extension replaced, e.g. C:\Plugins\X.dll becomes
    /// C:\Plugins\X.ini; its folder is also the fallback dialog folder and the place for the
    /// default export file.
    /// </summary>
    readonly string pathToIni;
    /// <summary>
    /// Set in Shown when the database has no usable identifier or the user picks demo mode over a
    /// bad licence; it adds TOP 2 to the query and a suffix to the title.
    /// </summary>
    bool demoMode;
    /// <summary>
    /// Stays Guid.Empty unless the database property parses as a Guid, and Empty forces demo mode.
    /// </summary>
    Guid _dbSID = Guid.Empty;
    /// <summary>
    /// FileNameOK reads and writes the text box only for PlikSkl; the member name also forms the
    /// fallback file name, e.g. PlikSkl.xlsx.
    /// </summary>
    private enum TypPliku
    {
        PlikRej,
        PlikSkl,
        PlikKonZatr,
    }

    /// <summary>
    /// CommonInfo is static and shared, so these settings must be in place before Shown opens the
    /// connection from ConnectionString.
    /// </summary>
    public F_EksportPPK(short JK, string pathToAssembly, string connString, string loginName)
    {
        InitializeComponent();
        _JK = JK;
        CommonInfo.ConnectionString = connString;
        CommonInfo.LoginName = loginName;
        CommonInfo.UserName = loginName;
        CommonInfo.LoginType = TypesOfLogin.User;
        CommonInfo.SQLCommandTimeout = 300;
        this.pathToIni = Path.ChangeExtension(pathToAssembly, "ini");
    }

    /// <summary>
    /// Leaves _JK at 0 and pathToIni null, since none of the CommonInfo setup runs.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public F_EksportPPK()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Seeds a save dialog from the text box and returns true only when the user confirms; for
    /// PlikSkl the chosen path is written back to the text box, which is where SaveItTabWplaty
    /// reads it.
    /// </summary>
    private bool FileNameOK(TypPliku typPliku)
    {
        using SaveFileDialog saveFileDlg = new SaveFileDialog();
        saveFileDlg.DefaultExt = "xlsx";
        try
        {
            if (typPliku == TypPliku.PlikSkl)
                saveFileDlg.FileName = Path.GetFileName(tbFileNameSkl.Text);
        }
        catch
        {
            // Used only when reading the name from the text box throws.
            saveFileDlg.FileName = typPliku.ToString() + ".xlsx";
        }

        try
        {
            if (typPliku == TypPliku.PlikSkl)
                saveFileDlg.InitialDirectory = Path.GetDirectoryName(tbFileNameSkl.Text);
        }
        catch
        {
            // Falls back to the folder that holds the ini file.
            saveFileDlg.InitialDirectory = Path.GetDirectoryName(pathToIni);
        }

        saveFileDlg.ValidateNames = true;
        saveFileDlg.Filter = "Arkusze XLSX|*.xlsx";
        saveFileDlg.AddExtension = true;
        saveFileDlg.Title = @"Podaj nazwę i lokalizację pliku";
        if (saveFileDlg.ShowDialog() == DialogResult.OK)
        {
            if (typPliku == TypPliku.PlikSkl)
                tbFileNameSkl.Text = saveFileDlg.FileName;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Order sets the column order of the sheet, and each name is looked up as a column alias of
    /// the query; the header row uses every name, while a data row skips a name the result lacks.
    /// </summary>
    enum ListaPolSKl
    {
        /// <summary>
        /// Nazwisko
        /// </summary>
        Nazwisko, /// <summary>
        /// Imię
        /// </summary>
        Imie, /// <summary>
        /// PESEL
        /// </summary>
        PESEL,/// <summary>
        /// Data Urodzenia
        /// </summary>
        DataUrodzenia, /// <summary>
        /// Składka podstawowa za zatrudnienia
        /// </summary>
        SklPodstZakl, /// <summary>
        /// Składka dodatkowa za zatrudnienia
        /// </summary>
        SklDodZakl, /// <summary>
        /// ID Kadry Płace - Kod pracownika
        /// </summary>
        IDPracownika
    }
    private void SaveItTabWplaty()
    {
        // The inner query sums contributions per employee for approved lists of the unit dated in
        // the month, joined to the contribution setting valid on the pay date (an open DataDo
        // counts as that date). When the unit rate par.PPKz is below the employee rate l.PPKz, the
        // employer sum is split: SklZakl 30, l.PPKz 2.5, par.PPKz 1.5 gives 18 basic and 12
        // additional; otherwise all is basic and additional is 0. The placeholders are {0} TOP 2
        // or empty, {1} unit, {2} year, {3} month.
        string zapytanie = @"SELECT {0} o.UID,o.NrEto AS IDPracownika,o.Nazwisko, o.Imie,PESEL, o.DataUrodzenia,  
Suma=l.SklZakl+l.SklPrac,
SklZakl=ISNULL(l.SklZakl,0),
SklPrac=ISNULL(l.SklPrac,0),
SklPodstZakl=CASE WHEN (IsNull(par.PPKz,0)<IsNull(l.PPKz,0)) AND (IsNull(l.PPKz,0)>0) THEN ISNULL(l.SklZakl,0)*IsNull(par.PPKz,0)/IsNull(l.PPKz,0) ELSE ISNULL(l.SklZakl,0) END,
SklDodZakl=CASE WHEN (IsNull(par.PPKz,0)<IsNull(l.PPKz,0)) AND (IsNull(l.PPKz,0)>0) THEN ISNULL(l.SklZakl,0)-(ISNULL(l.SklZakl,0)*IsNull(par.PPKz,0)/IsNull(l.PPKz,0)) ELSE 0 END,
SklPodstPrac=CASE WHEN (IsNull(par.PPK,0)<IsNull(l.PPK,0)) AND (IsNull(l.PPK,0)>0) THEN ISNULL(l.SklPrac,0)*IsNull(par.PPK,0)/IsNull(l.PPK,0) ELSE ISNULL(l.SklPrac,0) END,
SklDodPrac=CASE WHEN (IsNull(par.PPK,0)<IsNull(l.PPK,0)) AND (IsNull(l.PPK,0)>0) THEN ISNULL(l.SklPrac,0)-(ISNULL(l.SklPrac,0)*IsNull(par.PPK,0)/IsNull(l.PPK,0)) ELSE 0 END
FROM 
(SELECT  p1.UID_tblPracownicy,Miesiac=Month(w1.DataWyplaty), Rok=Year(w1.DataWyplaty),
SklPrac=IsNulL(SUM(p1.PPK),0),SklZakl=IsNull(SUM(p1.PPKz),0), p.PPK,p.PPkz
FROM kdtListy_wykaz w1
INNER JOIN kdtListy_Pozycje p1 ON w1.UID=p1.UID_kdtListy_wykaz
INNER JOIN kdtPPK p ON (p1.UID_tblPracownicy=p.UID_tblPracownicy) AND (w1.DataWyplaty BETWEEN p.DataOd AND IsNull(p.DataDo,w1.DataWyplaty))
WHERE (w1.JK={1}) AND (w1.DataZatw IS NOT NULL) AND (Year(w1.DataWyplaty)={2}) AND (Month(w1.DataWyplaty)={3}) 
AND ((IsNulL(p1.PPK,0)>0) OR (IsNull(p1.PPKz,0)>0))
GROUP BY Month(w1.DataWyplaty), Year(w1.DataWyplaty), p1.UID_tblPracownicy,p.PPK,p.PPkz
) l 
INNER JOIN tblPracownicy o ON l.UID_tblPracownicy =o.UID
INNER JOIN kdsPPK par ON o.JK=par.JK";


        // Only the year and month of the picker are used; the day is ignored.
        string sql = String.Format(zapytanie, (demoMode) ? "TOP 2" : string.Empty, _JK, ((DateTime)dtpOkresDlaWypl.Value).Year, ((DateTime)dtpOkresDlaWypl.Value).Month);
        DataTable dt;
        lblStepInfoSkl.Visible = true;
        lblStepInfoSkl.Text = @"Pobieranie danych..";

        if (CommonInfo.OpenSQLDataTable(sql, out dt, false))
        {
            if (dt.Rows.Count < 1)
                MessageBox.Show(@"Nie ma nic do wyeksportowania", @"Uwaga");
            else
            {
                // Value is set to 1 while Maximum is still its default, then Maximum becomes the
                // row count; with 5 rows, the increments stop at 5.
                pbWplaty.Value = 1;
                pbWplaty.Maximum = dt.Rows.Count;
                pbWplaty.Visible = true;
                //otwórz dostęp do pliku Excela
                bool fileNameError = false;
                // A missing folder, or a path that throws, opens the dialog; cancelling it marks
                // the name as wrong.
                try
                {
                    if (!Directory.Exists(Path.GetDirectoryName(tbFileNameSkl.Text)))
                        fileNameError = !FileNameOK(TypPliku.PlikSkl);
                }
                catch
                {
                    fileNameError = !FileNameOK(TypPliku.PlikSkl);
                }

                // A path ending in a separator, e.g. C:\Export\, has an empty file name and is
                // refused even if the folder exists.
                if (Path.GetFileName(tbFileNameSkl.Text) == string.Empty)
                    fileNameError = true;
                if (!fileNameError)
                {
                    // The form is re-enabled at the end of the method on every path.
                    this.Enabled = false;
                    try
                    {
                        // Creates an in-memory workbook with a sheet named Dane; the file is
                        // written only by Save.
                        var workbook = new NanoXLSX.Workbook(tbFileNameSkl.Text, "Dane");

                        foreach (var lp in Enum.GetValues(typeof(ListaPolSKl)))
                            workbook.CurrentWorksheet.AddNextCell(lp.ToString());
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Moving down before each record keeps row one for the header.
                            workbook.CurrentWorksheet.GoToNextRow();

                            lblStepInfoSkl.Text = $"Eksportuję wiersz {i + 1}";

                            foreach (var lp in Enum.GetValues(typeof(ListaPolSKl)))
                                if (dt.Columns.IndexOf(lp.ToString()) != -1)
                                {
                                    // DBNull gives an empty cell; strings, dates, whole numbers
                                    // (cast to Int32) and decimal or float values (cast to
                                    // decimal) each get a typed cell.
                                    if (dt.Rows[i][lp.ToString()] == DBNull.Value)
                                        workbook.CurrentWorksheet.AddNextCell(null);
                                    else if (dt.Columns[lp.ToString()].DataType == typeof(string))
                                        workbook.CurrentWorksheet.AddNextCell(Convert.ToString(dt.Rows[i][lp.ToString()]));
                                    else if (dt.Columns[lp.ToString()].DataType == typeof(DateTime))
                                        workbook.CurrentWorksheet.AddNextCell(Convert.ToDateTime(dt.Rows[i][lp.ToString()]));
                                    else if (dt.Columns[lp.ToString()].DataType == typeof(Int32) ||
                                             dt.Columns[lp.ToString()].DataType == typeof(short) ||
                                             dt.Columns[lp.ToString()].DataType == typeof(byte))
                                        workbook.CurrentWorksheet.AddNextCell(Convert.ToInt32(dt.Rows[i][lp.ToString()]));
                                    else if (dt.Columns[lp.ToString()].DataType == typeof(decimal) ||
                                             dt.Columns[lp.ToString()].DataType==typeof(float))
                                        workbook.CurrentWorksheet.AddNextCell(Convert.ToDecimal(dt.Rows[i][lp.ToString()]));
                                }

                            pbWplaty.Increment(1);
                        }

                        workbook.Save();

                        // Tag holds the path loaded in Shown, so the ini file is written only when
                        // the user changed it.
                        if (tbFileNameSkl.Text.Equals(((string)tbFileNameSkl.Tag)) == false)
                            INIFile.WriteValue("Konfiguracja", "PlikSkladek", tbFileNameSkl.Text, pathToIni);


                        lblStepInfoSkl.Text = @"Zakończono";
                        MessageBox.Show(@"Zakończono ekport", @"Uwaga");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(@"Błąd: " + ex.Message, @"Uwaga");
                    }
                }
                else
                    MessageBox.Show(@"Nie wskazano prawidłowo pliku", @"Uwaga");
            }
        }
        else
            MessageBox.Show(@"Wystąpił problem z otawrciem dostępu do danych", @"Uwaga");

        // Runs after every outcome, including the error and empty-result messages.
        lblStepInfoSkl.Visible = false;
        pbWplaty.Visible = false;
        this.Enabled = true;
    }

    private void btnExitTabWplaty_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnSaveTabWplaty_Click(object sender, EventArgs e)
    {
        SaveItTabWplaty();
    }

    private void btnFileSklSaveAs_Click(object sender, EventArgs e)
    {
        // The dialog result is not used here; only the chosen path stored in the text box counts.
        FileNameOK(TypPliku.PlikSkl);
    }

    /// <summary>
    /// KeyPreview lets the form see keys before its controls do. Exit closes unless the settings
    /// tab is open, Save exports only from the first tab, and any known accelerator is marked
    /// handled.
    /// </summary>
    private void F_EksportPPK_KeyDown(object sender, KeyEventArgs e)
    {
        AcceleratorKey key = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(key))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    if (tabCtrl.SelectedTab != tabPgUstawienia)
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }

                    break;
                case Accelerators.Save:
                    if (tabCtrl.SelectedTab == tabPg1)
                        SaveItTabWplaty();
                    break;
            }

            e.Handled = true;
            return;
        }

        // Ctrl+1 selects the first tab; Ctrl+2 is marked handled without changing the tab.
        if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.D2)
        {
            // Platne skróty z ctrl
            if (e.Modifiers == Keys.Control)
            {
                if (e.KeyCode == Keys.D1)
                    tabCtrl.SelectedTab = tabPg1;
                e.Handled = true;
            }
        }
    }

    private void F_EksportPPK_Shown(object sender, EventArgs e)
    {
        // An empty ini value gives PlikSkl.xlsx beside the ini file; Tag keeps the start value for
        // the comparison made after saving.
        tbFileNameSkl.Text = INIFile.ReadValue("Konfiguracja", "PlikSkladek", pathToIni);
        if (tbFileNameSkl.Text.Equals(string.Empty))
            tbFileNameSkl.Text = Path.Combine(Path.GetDirectoryName(pathToIni), "PlikSkl.xlsx");
        tbFileNameSkl.Tag = tbFileNameSkl.Text;

        var nm = Assembly.GetExecutingAssembly().GetName().Name;

        var ver = string.Format(" v. {0}.{1}.{2}.{3}", Assembly.GetExecutingAssembly().GetName().Version.Major,
            Assembly.GetExecutingAssembly().GetName().Version.Minor,
            Assembly.GetExecutingAssembly().GetName().Version.Build,
            Assembly.GetExecutingAssembly().GetName().Version.Revision);

        linkPlugInInfo.Text = nm + ver + " - Example Tools 2020";


        // The open connection is kept in CommonInfo.Conn for the later queries.
        var conn = new SqlConnection(CommonInfo.ConnectionString);
        try
        {
            conn.Open();
            CommonInfo.Conn = conn;
        }
        catch (SqlException ex)
        {
            CommonInfo.SQLErrorHandlerMsg(ex);
            // Close does not end this handler: nothing below can run without the connection.
            this.Close();
            return;
        }

        // Reads a database-level extended property; a value that does not parse is ignored and
        // leaves _dbSID empty.
        var pCheck = CommonInfo.ReturnSingleValueFromSQL(
            "SELECT value FROM fn_listextendedproperty(default, default, default, default, default, default, default) WHERE Name='dbSID'");

        if (pCheck != null)
        {
            try
            {
                _dbSID = new Guid((string)pCheck);
            }
            catch
            {
            }
        }

        if (_dbSID == Guid.Empty)
        {
            MessageBox.Show("Baza danych nie ma identyfikatora instalacji, praca w trybie DEMO");
            demoMode = true;
        }

        // Convert.ToString turns a missing row into an empty string, which never equals a computed
        // key, so the licence check fails.
        string plActKey = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(
            $"SELECT TOP 1 LicID FROM toolSysPlugins WHERE NazwaMod = 'P88-ZALROLIO' AND PluginName = '{nm}'"));

        // The expected key is computed from the plugin name and the database identifier.
        var lk = new Lic4Plugin(nm, _dbSID);
        var newActKey = lk.LicActivationNumber();

        if (plActKey.Equals(newActKey) == false)
        {
            // Yes keeps demo mode; No opens activation, where cancelling closes the form and
            // confirming stores the new key with single quotes doubled.
            if (MessageBox.Show(@"Brak lub nieprawidłowa licencja, czy uruchomić w trybie DEMO?", @"Uwaga",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                F_Lic4PluginsAdd f = new F_Lic4PluginsAdd(_dbSID, nm);

                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    this.Close();
                    return;
                }

                CommonInfo.ExecuteNonQuerySQL(
                    $"UPDATE toolSysPlugins SET LicID='{f.GetActivationNumber?.Replace("'", "''")}' WHERE NazwaMod = 'P88-ZALROLIO' AND PluginName = '{nm}'");
            }
            else
                demoMode = true;
        }

        // Marks the title so the limited export is visible.
        if (demoMode)
            this.Text = this.Text + @" - TRYB DEMO Z OGRANICZENIAMI";
    }
}
