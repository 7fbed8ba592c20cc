/*
 * Checks that ReportPrintForm lists the rows of tblfirmalar in companiesGrid. A double-click, made
 * by calling the private handler directly, opens RecordReportForm for the chosen company as the
 * main window's active MDI child.
 */
using System.Windows.Forms;
using Xunit;

public class ReportPrintFormTests
{
    [Fact]
    public void ListsTheCompaniesAndOpensTheChosenOnesReport()
    {
        using (TestDatabase db = new TestDatabase())
        {
            db.Execute("insert into tblfirmalar (FirmaID, FirmaUnvan) values (1, 'Demir Ltd'), (2, 'Çelik AŞ')");
            ReportPrintForm form = db.Open(new ReportPrintForm());
            DataGridView grid = Private.Get<DataGridView>(form, "companiesGrid");
            Assert.Equal(2, grid.Rows.Count);

            // DataGridViewCellEventArgs takes the column first and then the row, so (0, 1) is the
            // second row, 'Çelik AŞ'.
            Private.Call(form, "CompaniesGrid_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 1));

            RecordReportForm report = Assert.IsType<RecordReportForm>(db.MainForm.ActiveMdiChild);
            Assert.Equal("Çelik AŞ", Private.Get<Label>(report, "companyNameLabel").Text);
        }
    }
}
