/*
 * Fills cari_sat with three sales for today and one for 1 Jan 2020, then opens OverviewForm. It
 * checks the grid, the day's total label, the paid and unpaid columns after the filter button, a
 * one-page preview print, and what changing the date picker shows. The second test stores 60 rows
 * for one day and reads the form's row counter after the first printed page. That counter is used
 * to prove the last row drawn stays above the bottom margin.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class OverviewFormTests
{
    [Fact]
    public void ShowsTheDaysSalesThenPaidAndUnpaidPerRowAndPrints()
    {
        using (TestDatabase db = new TestDatabase())
        {
            string today = DateTime.Today.ToShortDateString();
            // The third and fourth values are quantity and price, and the fifth is the paid
            // amount; Can's paid is NULL.
            db.Execute("insert into cari_sat values ('Ayşe', 'Elma', 4, 10, 6, 0, '" + today + "'),"
                + " ('Ali', 'Armut', 2, 5, 0, 0, '" + today + "'),"
                + " ('Can', 'Ayva', 1, 8, NULL, 0, '" + today + "'),"
                + " ('Veli', 'Elma', 1, 10, 3, 0, '01/01/2020')");

            OverviewForm form = db.Open(new OverviewForm());

            DataGridView grid = Private.Get<DataGridView>(form, "Dter_Data");
            Assert.Equal(new object[] { "Elma", "Armut", "Ayva" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value));
            // Only today's rows count: 4x10 + 2x5 + 1x8 = 58; the 2020 row is left out.
            Assert.EndsWith("  58₺", Private.Get<Label>(form, "lblgenel").Text);

            Private.Get<CheckBox>(form, "cbFilitr").Checked = true;
            Private.Get<Button>(form, "btngoster").PerformClick();

            // Paid is the product's paid sum over all days, nothing where none is recorded; unpaid
            // is quantity x (price - paid).
            Assert.Equal(new object[] { 9.0, 0.0, 0.0 }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Ödenen"].Value));
            Assert.Equal(new object[] { 4.0, 10.0, 8.0 }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Ödenmemiş"].Value));
            // The unpaid values add up: 4 + 10 + 8 = 22.
            Assert.Equal("22₺", Private.Get<Label>(form, "lblkar").Text);
            Assert.Equal(1, Printing.Pages(form, "belge"));

            // Another day shows that day's sales and total.
            Private.Get<DateTimePicker>(form, "dTer").Value = new DateTime(2020, 1, 1);
            // The 2020 day holds only Veli's row, 1 x 10 = 10.
            Assert.Equal(new object[] { "Veli" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
            Assert.EndsWith("  10₺", Private.Get<Label>(form, "lblgenel").Text);
        }
    }

    [Fact]
    public void PrintedRowsStayAboveTheBottomMargin()
    {
        using (TestDatabase db = new TestDatabase())
        {
            string today = DateTime.Today.ToShortDateString();
            // With 60 rows the first page cannot hold them all, so the counter after page one must
            // fall between 1 and 59.
            for (int i = 0; i < 60; i++) db.Execute("insert into cari_sat values ('Ayşe', 'Elma', 1, 1, 1, 0, '" + today + "')");
            OverviewForm form = db.Open(new OverviewForm());

            int bottom;
            int rows = Printing.RowsOnFirstPage(form, "belge", "sayfa", out bottom);

            // Rows are drawn 25 apart from Y 60.
            Assert.InRange(rows, 1, 59);
            // The last row on page one sits at 60 + (rows - 1) x 25; for example, 30 rows put it
            // at 785, which must be less than the margin's bottom.
            Assert.True(60 + (rows - 1) * 25 < bottom, rows + " rows pass the margin at " + bottom);
        }
    }
}
