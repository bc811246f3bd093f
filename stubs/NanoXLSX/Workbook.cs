// Stand-in for NanoXLSX's Workbook and Worksheet (see README), which NuGet does not serve: the
// cells are collected here and MiniExcel writes the .xlsx file. Only the members 001's export calls.
using MiniExcelLibs;

namespace NanoXLSX;

public class Workbook(string fileName, string sheetName)
{
    public Worksheet CurrentWorksheet { get; } = new();

    /// <summary>
    /// One sheet, each row's cells in the order they were added: numbers as numbers, dates as
    /// dates, null as an empty cell.
    /// </summary>
    public void Save()
    {
        int width = CurrentWorksheet.Rows.Max(row => row.Count);
        IEnumerable<Dictionary<string, object?>> rows = CurrentWorksheet.Rows.Select(row =>
            Enumerable.Range(0, width).ToDictionary(column => "C" + column, column => column < row.Count ? row[column] : null));

        MiniExcel.SaveAs(fileName, rows, printHeader: false, sheetName: sheetName, excelType: ExcelType.XLSX, overwriteFile: true);
    }
}

public class Worksheet
{
    internal List<List<object?>> Rows { get; } = [[]];

    public void AddNextCell(object? value) => Rows[Rows.Count - 1].Add(value);

    public void GoToNextRow() => Rows.Add([]);
}
