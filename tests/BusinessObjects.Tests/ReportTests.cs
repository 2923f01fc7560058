/*
 * Checks how report tables, rows and cells turn into data and text. A Table of typed Columns and a
 * Row of Cells is converted with ToDataTable, which maps each column type to a DataTable type.
 * Cell values are then formatted with and without a Column, whose type and format decide the text.
 * The invariant culture is set around each test so that decimal points do not depend on the
 * machine.
 */
using System;
using System.Data;
using System.Globalization;
using ElneRel.SmartDispo.BusinessObjects;
using ElneRel.SmartDispo.BusinessObjects.Report;
using Xunit;

namespace BusinessObjects.Tests {
  public class ReportTests : IDisposable {
    private readonly CultureInfo culture = CultureInfo.CurrentCulture;
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so the culture is
    /// switched before every test and restored after it.
    /// </summary>
    public ReportTests() { CultureInfo.CurrentCulture = CultureInfo.InvariantCulture; }
    public void Dispose() { CultureInfo.CurrentCulture = culture; }

    [Fact]
    public void AReportTableBecomesATypedDataTable() {
      var table = new Table();
      table.Columns.Add(new Column("asset", "Asset", typeof(string)));
      table.Columns.Add(new Column("hours", "Hours", typeof(float)));
      table.Columns.Add(new Column("count", "Count", typeof(int?)));
      table.Columns.Add(new Column("state", "State", typeof(StatusValues)));
      table.Columns.Add(new Column("from", "From", ColumnType.DateTime));
      var from = new DateTime(2024, 5, 6, 7, 8, 0, DateTimeKind.Utc);
      var row = new Row();
      row.Cells.Add(new Cell("Crane"));
      row.Cells.Add(new Cell(2.5f, typeof(float)));
      row.Cells.Add(new Cell(3, typeof(int)));
      row.Cells.Add(new Cell(StatusValues.svLocked, typeof(StatusValues)));
      row.Cells.Add(Cell.NULL);
      table.Rows.Add(row);

      DataTable dt = table.ToDataTable();
      // Column types are widened: float becomes double, int? becomes long, the enum becomes
      // string, and the DateTime column keeps DateTime.
      Assert.Equal(new[] { typeof(string), typeof(double), typeof(long), typeof(string), typeof(DateTime) },
        new[] { dt.Columns[0].DataType, dt.Columns[1].DataType, dt.Columns[2].DataType, dt.Columns[3].DataType, dt.Columns[4].DataType });
      // Values follow the widened types: 2.5f is 2.5 as a double, 3 is 3L, the enum is its name,
      // and Cell.NULL becomes DBNull.Value.
      Assert.Equal(new object[] { "Crane", 2.5, 3L, "svLocked", DBNull.Value }, dt.Rows[0].ItemArray);
      // GetColumnIndex finds a column by its name and gives -1 for a name it does not hold.
      Assert.Equal(3, table.GetColumnIndex("state"));
      Assert.Equal(-1, table.GetColumnIndex("none"));
    }

    [Fact]
    public void CellsKeepOneValueAndShowItByTheColumnFormat() {
      Assert.True(new Cell("").IsNull);
      // ulong.MaxValue has all 64 bits set, and read as a long that is -1.
      Assert.Equal(-1L, new Cell(ulong.MaxValue, typeof(ulong)).IntegerValue);
      // Text that does not parse as the cell's type throws at construction.
      Assert.Throws<FormatException>(() => new Cell("abc", typeof(int)));

      // Several values in one cell: the text wins for the table, the data and the display.
      var mixed = new Cell(5L) { StringValue = "five" };
      Assert.Equal("five", new Row { Cells = { mixed } }.GetCellValues()[0]);
      Assert.Equal("five", mixed.Data);

      // With the Boolean format an integer cell shows 1 as Ja and 0 as Nein.
      Assert.Equal("Ja", new Cell(1L).ToString(new Column("b", "", ColumnType.Integer, ColumnFormatType.Boolean)));
      Assert.Equal("Nein", new Cell(0L).ToString(new Column("b", "", ColumnType.Integer, ColumnFormatType.Boolean)));
      // Without a column a double is shown with two decimals; a Double column drops the trailing
      // zero, and DoubleF0 rounds 2.7 up to 3.
      Assert.Equal("2.50", new Cell(2.5).ToString());
      Assert.Equal("2.5", new Cell(2.5).ToString(new Column("d", "", ColumnType.Double)));
      Assert.Equal("3", new Cell(2.7).ToString(new Column("d", "", ColumnType.Double, ColumnFormatType.DoubleF0)));
      var at = new DateTime(2024, 5, 6, 7, 8, 0, DateTimeKind.Utc);
      // Dates are written day, month, year with dots even under the invariant culture;
      // DateTimeDate leaves out the time.
      Assert.Equal("06.05.2024", new Cell(at).ToString(new Column("t", "", ColumnType.DateTime, ColumnFormatType.DateTimeDate)));
      // The UTC time 07:08 is shown as stored, with no shift to local time.
      Assert.Equal("06.05.2024 07:08", new Cell(at).ToString(new Column("t", "", ColumnType.DateTime)));
      // A null cell gives an empty string, even when no column is passed.
      Assert.Equal("", Cell.NULL.ToString(null));
    }
  }
}
