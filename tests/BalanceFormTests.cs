/*
 * Drives BalanceForm against a TestDatabase. The tests insert accounts and invoices, answer each
 * dialog the form opens through Dialogs.Handle, and read private controls by name through Private.
 * The first test checks what picking an account fills in. The second checks OK both before and
 * after an account is picked.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class BalanceFormTests
{
    [Fact]
    public void PickingAnAccountShowsItsInvoiceAmountAndTitle()
    {
        using (TestDatabase db = new TestDatabase())
        {
            db.Execute("insert into CariHesaplar values (5, 'Demir Ltd', 0, 0, 0, 0), (6, 'Ana Kasa', 1, 0, 0, 0), (7, 'Çelik AŞ', 0, 0, 0, 0);"
                + "insert into Faturalar values (7, 7, 0, 0, 0, 0, 1234.5), (7, 7, 2, 0, 0, 0, 99)");
            BalanceForm form = db.Open(new BalanceForm("BORÇ"));

            // ARA shows the account list; a double-click on its second row picks account 7.
            Dialogs.Handle(Private.Get<Button>(form, "button1").PerformClick, delegate(Form search)
            {
                DataGridView grid = Private.Get<DataGridView>(search, "accountsGrid");
                // Of the three inserted accounts only two reach the grid, so row 1 is account 7.
                Assert.Equal(2, grid.Rows.Count);
                // The arguments are column 0 and row 1.
                Private.Call(search, "AccountsGrid_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 1));
            });

            Assert.Equal("7", Private.Get<TextBox>(form, "FaturaNo").Text);
            // Only 1234.5, of account 7's two invoice amounts, appears. It is formatted with comma
            // grouping and two decimals.
            Assert.Equal("1,234.50", Private.Get<Label>(form, "label9").Text);
            Assert.Equal("Çelik AŞ", Private.Get<Label>(form, "label3").Text);
        }
    }

    [Fact]
    public void OkAsksForAnAccountFirstAndAFailedSaveLeavesThePickWorking()
    {
        using (TestDatabase db = new TestDatabase())
        {
            db.Execute("insert into CariHesaplar values (7, 'Çelik AŞ', 0, 0, 0, 0);"
                + "insert into Faturalar values (7, 7, 0, 0, 0, 0, 1234.5)");
            BalanceForm form = db.Open(new BalanceForm("BORÇ"));
            Private.Get<NumericTextBox>(form, "Kalemi").Text = "100";
            Button ok = Private.Get<Button>(form, "OK");
            // Each call opens the search and double-clicks row 0, the only account.
            Action pick = () => Dialogs.Handle(Private.Get<Button>(form, "button1").PerformClick, delegate(Form search)
            {
                Private.Call(search, "AccountsGrid_CellDoubleClick", Private.Get<DataGridView>(search, "accountsGrid"), new DataGridViewCellEventArgs(0, 0));
            });

            int messages = 0;
            Dialogs.Handle(ok.PerformClick, delegate(Form message) { messages++; message.DialogResult = DialogResult.OK; });
            // With no account picked, OK shows exactly one message box, which the handler answers
            // with OK.
            Assert.Equal(1, messages);

            // The save's own INSERT is hidden, so it stops there; the next pick still reads.
            pick();
            Assert.ThrowsAny<Exception>(() => ok.PerformClick());
            // Clearing the title first shows that the second pick sets it again, rather than
            // leaving the earlier text in place.
            Private.Get<Label>(form, "label3").Text = "";
            pick();
            Assert.Equal("Çelik AŞ", Private.Get<Label>(form, "label3").Text);
        }
    }
}
