/*
 * Seeds tbl with dated, categorised amounts, sets a date range of 1 to 5 Dec and clicks Show. It
 * then checks which rows the grid lists, the category totals shown in the labels, a one-page
 * preview print, and that a cancelled print dialog never starts printing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ReportFormTests
{
    [Fact]
    public void ShowsTheEntriesBetweenTwoDatesWithTheirCategoryTotalsAndPrintsThem()
    {
        using (TestDatabase db = new TestDatabase())
        {
            // Row 1 falls on 30 Nov, before the start. Row 7, at 10:00 on 5 Dec, is also left out,
            // so entries later than midnight on the end date are not shown.
            db.Execute("insert into tbl (ID, tarih, Aciklama, Kategori, Miktar) values"
                + " (1, '2026-11-30 00:00:00', 'önce', 'Kasa Satış Geliri', 999),"
                + " (2, '2026-12-01 00:00:00', 'satış', 'Kasa Satış Geliri', 1000),"
                + " (3, '2026-12-02 00:00:00', 'çek', 'Alınan Çek', 200),"
                + " (4, '2026-12-03 00:00:00', 'banka', 'Bankadan Satış Geliri', 500),"
                + " (5, '2026-12-04 00:00:00', 'çekilen', 'Bankadan Çekilen', 300),"
                + " (6, '2026-12-05 00:00:00', 'harcanan', 'Harcanan Çek', 100),"
                + " (7, '2026-12-05 10:00:00', 'öğleden sonra', 'Kasa Satış Geliri', 77),"
                + " (8, '2026-12-03 00:00:00', 'başka', 'Kira', 40)");
            ReportForm form = db.Open(new ReportForm());
            Private.Get<DateTimePicker>(form, "startDatePicker").Value = new DateTime(2026, 12, 1);
            Private.Get<DateTimePicker>(form, "endDatePicker").Value = new DateTime(2026, 12, 5);

            Private.Get<Button>(form, "showButton").PerformClick();

            DataGridView grid = Private.Get<DataGridView>(form, "dataGridView");
            // Rows come in date order, and row 8 (3 Dec) follows row 4 from the same day; the
            // 'Kira' row appears in the grid even though its category has no label.
            Assert.Equal(new object[] { 2L, 3L, 4L, 8L, 5L, 6L }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
            Func<string, string> label = name => Private.Get<Label>(form, name).Text;
            Assert.Equal("1,000.00", label("cashSalesValueLabel"));
            Assert.Equal("200.00", label("cashWithdrawnValueLabel"));
            Assert.Equal("500.00", label("bankSalesValueLabel"));
            Assert.Equal("300.00", label("expensesValueLabel"));
            Assert.Equal("100.00", label("bankTotalValueLabel"));
            Assert.Equal("1,300.00", label("netBankValueLabel"));
            Assert.Equal("200.00", label("cashInValueLabel"));
            Assert.Equal("1,100.00", label("cashBalanceValueLabel"));
            Assert.Equal(1, Printing.Pages(form, "printDocument"));

            // A cancelled print dialog prints nothing.
            int printed = 0;
            // BeginPrint fires whenever Print runs, so a count of zero shows the Cancel answer
            // skipped printing entirely.
            Private.Get<System.Drawing.Printing.PrintDocument>(form, "printDocument").BeginPrint += delegate { printed++; };
            Dialogs.Answer(DialogResult.Cancel, Private.Get<Button>(form, "printButton").PerformClick);
            Assert.Equal(0, printed);
        }
    }
}
