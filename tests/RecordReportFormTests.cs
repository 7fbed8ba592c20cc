/*
 * Seeds two companies and one currency, then adds cash movements per company. It opens
 * RecordReportForm for company "1" and checks the header labels and the running balance. It also
 * checks which rows stay when rows before a date are deleted, and that the report prints to one
 * page. Another test shows which movement types raise the balance, and a third shows printed rows
 * stop above the bottom margin. Balances are read back as cell text, so every expectation carries
 * the form's two-decimal, comma-grouped format.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class RecordReportFormTests
{
    /// <summary>
    /// The database is handed back undisposed; each caller's using block disposes it.
    /// </summary>
    static TestDatabase WithCompanies()
    {
        TestDatabase db = new TestDatabase();
        db.Execute("insert into tblfirmalar values (1, 'Demir Ltd', 'Kadıköy VD', '0216 111 22 33', 'İstanbul', 'Kadıköy', 'Moda Cd. 5', '1234567890', 'Muhasebe A', '100.01'),"
            + " (2, 'Çelik AŞ', 'Çankaya VD', '0312 444 55 66', 'Ankara', 'Çankaya', 'Atatürk Blv. 9', '9876543210', 'Muhasebe B', '100.02');"
            + "insert into tblkurlar values (1, 'TL');");
        return db;
    }

    static void Movement(TestDatabase db, int id, int company, string date, string type, double amount)
    {
        // InvariantCulture writes the amount with a '.' decimal point in the SQL; the id fills
        // both the first column and the last one as "F" plus the id.
        db.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture,
            "insert into tblkasalarhareketler values ({0}, {1}, 1, '{2} 00:00:00', '{3}', {4}, 'açıklama', 'ali', 'F{0}')",
            id, company, date, type, amount));
    }

    static string[] Balances(RecordReportForm form)
    {
        return Private.Get<DataGridView>(form, "movementsGrid").Rows.Cast<DataGridViewRow>()
            .Select(row => row.Cells["Bakiye"].Value.ToString()).ToArray();
    }

    [Fact]
    public void ShowsTheCompanyAndItsMovementsWithARunningBalanceTrimsAndPrints()
    {
        using (TestDatabase db = WithCompanies())
        {
            // Company 1's movements run +100, -30, +50 (DEVİR adds), -20, giving 100, 70, 120,
            // 100; company 2's 999 never appears in company 1's report.
            Movement(db, 1, 1, "2026-12-01", "GİRİŞ", 100);
            Movement(db, 2, 1, "2026-12-02", "ÇIKIŞ", 30);
            Movement(db, 3, 1, "2026-12-03", "DEVİR", 50);
            Movement(db, 4, 1, "2026-12-04", "ÇIKIŞ", 20);
            Movement(db, 5, 2, "2026-12-01", "GİRİŞ", 999);

            RecordReportForm form = db.Open(new RecordReportForm("1"));

            Func<string, string> text = name => Private.Get<Control>(form, name).Text;
            Assert.Equal("Demir Ltd", text("companyNameLabel"));
            Assert.Equal("0216 111 22 33", text("phoneLabel"));
            Assert.Equal("Kadıköy VD", text("taxOfficeLabel"));
            Assert.Equal("1234567890", text("taxNumberLabel"));
            Assert.Equal("Moda Cd. 5", text("detailTextBox"));
            Assert.Equal("Muhasebe A", text("accountingLabel"));
            Assert.Equal("İstanbul", text("cityLabel"));
            Assert.Equal("Kadıköy", text("districtLabel"));
            Assert.Equal("100.01", text("mainAccountLabel"));
            Assert.Equal(new[] { "100.00", "70.00", "120.00", "100.00" }, Balances(form));

            // The rows dated 1 and 2 Dec go, and the remaining rows keep their earlier balances of
            // 120 and 100 instead of being recomputed from zero.
            Private.Get<DateTimePicker>(form, "untilDatePicker").Value = new DateTime(2026, 12, 3);
            Private.Get<Button>(form, "deleteButton").PerformClick();

            Assert.Equal(new[] { "120.00", "100.00" }, Balances(form));
            Assert.Equal(1, Printing.Pages(form, "printDocument"));
        }
    }

    [Fact]
    public void OnlyTheSixIncomingTypesAddToTheBalance()
    {
        using (TestDatabase db = WithCompanies())
        {
            string[] types = { "GİRİŞ", "DÖVİZ ALIŞ", "DEVİR", "ZİMMET", "MALZEME", "E-KASA", "ÇIKIŞ", "GIRIŞ" };
            // Dates 2026-12-01 to 2026-12-08 keep the rows in array order.
            for (int i = 0; i < types.Length; i++) Movement(db, i + 1, 1, "2026-12-0" + (i + 1), types[i], 1000);

            RecordReportForm form = db.Open(new RecordReportForm("1"));

            Assert.Equal(new[] { "1,000.00", "2,000.00", "3,000.00", "4,000.00", "5,000.00", "6,000.00", "5,000.00", "4,000.00" }, Balances(form));
        }
    }

    [Fact]
    public void PrintedMovementsStayAboveTheBottomMargin()
    {
        using (TestDatabase db = WithCompanies())
        {
            for (int i = 1; i <= 60; i++) Movement(db, i, 1, "2026-12-01", "GİRİŞ", 10);
            RecordReportForm form = db.Open(new RecordReportForm("1"));

            int bottom;
            int rows = Printing.RowsOnFirstPage(form, "printDocument", "rowIndex", out bottom);

            // Rows are drawn 20 apart from Y 160.
            Assert.InRange(rows, 1, 59);
            // The last row on page one sits at 160 + (rows - 1) x 20; for example, 40 rows put it
            // at 940, which must be less than the margin's bottom.
            Assert.True(160 + (rows - 1) * 20 < bottom, rows + " rows pass the margin at " + bottom);
        }
    }
}
