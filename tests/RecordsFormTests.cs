/*
 * Seeds cari with six entries whose type letters are A, C, B, R, D and E, then opens RecordsForm.
 * It checks that each category text in the combo box lists its own entries and that a balance
 * range lists the entries between its bounds. Deleting through the context menu, once OK is
 * answered, changes BAKIYE by type and removes the entry's cekden and carikart rows. A search that
 * throws on an unknown category still leaves the next search working.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class RecordsFormTests
{
    /// <summary>
    /// Reads the UNVAN column in grid order.
    /// </summary>
    static List<string> Titles(RecordsForm form)
    {
        return Private.Get<DataGridView>(form, "recordsGrid").Rows.Cast<DataGridViewRow>()
            .Select(row => row.Cells["UNVAN"].Value.ToString()).ToList();
    }

    static TestDatabase WithEntries()
    {
        TestDatabase db = new TestDatabase();
        // The third value is each entry's BAKIYE and the last its CARIKOD, as the later queries
        // read them; the sixth value is the type letter.
        db.Execute("insert into cari values (1, 'Çek A', 120, '2026-12-01 00:00:00', 't', 'A', 'K1');"
            + "insert into cari values (2, 'Çek C', 300, '2026-12-01 00:00:00', 't', 'C', 'K2');"
            + "insert into cari values (3, 'Borç B', 50, '2026-12-01 00:00:00', 't', 'B', 'K3');"
            + "insert into cari values (4, 'Borç R', 500, '2026-12-01 00:00:00', 't', 'R', 'K4');"
            + "insert into cari values (5, 'Müşteri', 75, '2026-12-01 00:00:00', 't', 'D', 'K5');"
            + "insert into cari values (6, 'Tedarikçi', 900, '2026-12-01 00:00:00', 't', 'E', 'K6');");
        return db;
    }

    [Fact]
    public void EachCategoryListsItsOwnEntries()
    {
        using (TestDatabase db = WithEntries())
        {
            RecordsForm form = db.Open(new RecordsForm());
            ComboBox category = Private.Get<ComboBox>(form, "categoryComboBox");
            Button search = Private.Get<Button>(form, "searchButton");
            // The keys must match the combo item text exactly, trailing spaces included. The first
            // item lists all six entries; A and C are creditors, B and R debtors, D customers and
            // E suppliers.
            Dictionary<string, string[]> expected = new Dictionary<string, string[]>
            {
                { "1-Seçim Yapınız", new[] { "Çek A", "Çek C", "Borç B", "Borç R", "Müşteri", "Tedarikçi" } },
                { "2-Alacaklılar  ", new[] { "Çek A", "Çek C" } },
                { "3-Borçlular    ", new[] { "Borç B", "Borç R" } },
                { "4-Müşteriler   ", new[] { "Müşteri" } },
                { "5-Tedarikçiler ", new[] { "Tedarikçi" } },
            };
            foreach (KeyValuePair<string, string[]> pair in expected)
            {
                category.Text = pair.Key;
                search.PerformClick();
                Assert.Equal(pair.Value, Titles(form));
            }
        }
    }

    [Fact]
    public void BalanceRangeListsTheEntriesBetweenItsBounds()
    {
        using (TestDatabase db = WithEntries())
        {
            RecordsForm form = db.Open(new RecordsForm());
            // Both bounds are inclusive: 75, 120 and 300 are listed, while 50, 500 and 900 are
            // not.
            Private.Get<NumericTextBox>(form, "startBalanceBox").Text = "75";
            Private.Get<NumericTextBox>(form, "endBalanceBox").Text = "300";
            Private.Get<Button>(form, "rangeSearchButton").PerformClick();

            Assert.Equal(new[] { "Çek A", "Çek C", "Müşteri" }, Titles(form));
        }
    }

    [Fact]
    public void DeletingAnEntryReversesItInTheBalanceAndRemovesItsRows()
    {
        using (TestDatabase db = WithEntries())
        {
            // cekden holds IDs 4 and 5, and carikart holds 4; deleting entry 4 removes both of its
            // rows and leaves ID 5's cekden row, hence the final count of 1.
            db.Execute("insert into cekden values (4); insert into carikart values (4); insert into cekden values (5)");
            RecordsForm form = db.Open(new RecordsForm());
            Private.Get<Button>(form, "searchButton").PerformClick();
            DataGridView grid = Private.Get<DataGridView>(form, "recordsGrid");
            // With everything listed, row 3 is 'Borç R', which has ID 4, CARIKOD K4 and a balance
            // of 500.
            grid.CurrentCell = grid.Rows[3].Cells[1];

            // OK on the confirmation lets the deletion go ahead.
            Dialogs.Answer(DialogResult.OK, () => Private.Get<ToolStripMenuItem>(form, "deleteMenuItem").PerformClick());

            // R is a debtor type, so its amount is taken away.
            Assert.Equal(0.0, db.Scalar("select BAKIYE from cari where CARIKOD='K4'"));
            // The debtor's 500 is taken from its own 500, leaving 0.
            Assert.Equal(0L, db.Scalar("select count(*) from cekden where ID=4"));
            Assert.Equal(0L, db.Scalar("select count(*) from carikart where ID=4"));
            Assert.Equal(1L, db.Scalar("select count(*) from cekden"));
        }
    }

    [Fact]
    public void DeletingACreditorEntryAddsItsAmountBackAndOtherTypesKeepTheBalance()
    {
        using (TestDatabase db = WithEntries())
        {
            RecordsForm form = db.Open(new RecordsForm());
            Private.Get<Button>(form, "searchButton").PerformClick();
            DataGridView grid = Private.Get<DataGridView>(form, "recordsGrid");
            ToolStripMenuItem delete = Private.Get<ToolStripMenuItem>(form, "deleteMenuItem");

            // Row 0 is 'Çek A', a creditor with 120, so deleting it adds the amount back: 120 +
            // 120 = 240. Row 4 is 'Müşteri', type D, which keeps its 75.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Dialogs.Answer(DialogResult.OK, () => delete.PerformClick());
            grid.CurrentCell = grid.Rows[4].Cells[1];
            Dialogs.Answer(DialogResult.OK, () => delete.PerformClick());

            Assert.Equal(240.0, db.Scalar("select BAKIYE from cari where CARIKOD='K1'"));
            Assert.Equal(75.0, db.Scalar("select BAKIYE from cari where CARIKOD='K5'"));
        }
    }

    [Fact]
    public void AFailedSearchLeavesTheNextOneWorking()
    {
        using (TestDatabase db = WithEntries())
        {
            RecordsForm form = db.Open(new RecordsForm());
            ComboBox category = Private.Get<ComboBox>(form, "categoryComboBox");
            Button search = Private.Get<Button>(form, "searchButton");

            // A category typed by hand that is not in the list gives no query.
            category.Text = "6-Diğer";
            Assert.ThrowsAny<Exception>(() => search.PerformClick());

            // The same form and button still list correctly after the throw above.
            category.Text = "4-Müşteriler   ";
            search.PerformClick();
            Assert.Equal(new[] { "Müşteri" }, Titles(form));
        }
    }
}
