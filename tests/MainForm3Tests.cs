using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainForm3Tests
{
    [Fact]
    public void ShowsTheDaysSalesThenPaidAndUnpaidPerRowAndPrints()
    {
        using (TestDatabase db = new TestDatabase())
        {
            string today = DateTime.Today.ToShortDateString();
            db.Execute("insert into cari_sat values ('Ayşe', 'Elma', 4, 10, 6, 0, '" + today + "'),"
                + " ('Ali', 'Armut', 2, 5, 0, 0, '" + today + "'),"
                + " ('Veli', 'Elma', 1, 10, 3, 0, '01/01/2020')");

            MainForm3 form = db.Open(new MainForm3());

            DataGridView grid = Private.Get<DataGridView>(form, "Dter_Data");
            Assert.Equal(new object[] { "Elma", "Armut" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value));
            Assert.EndsWith("  50₺", Private.Get<Label>(form, "lblgenel").Text);

            Private.Get<CheckBox>(form, "cbFilitr").Checked = true;
            Private.Get<Button>(form, "btngoster").PerformClick();

            // Paid is the product's paid sum over all days; unpaid is quantity x (price - paid).
            Assert.Equal(new object[] { 9.0, 0.0 }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Ödenen"].Value));
            Assert.Equal(new object[] { 4.0, 10.0 }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Ödenmemiş"].Value));
            Assert.Equal("14₺", Private.Get<Label>(form, "lblkar").Text);
            Assert.Equal(1, Printing.Pages(form, "belge"));
        }
    }
}
