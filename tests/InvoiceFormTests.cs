/*
 * Drives an InvoiceForm, shown inside the test main window, through its private controls to check
 * two flows. In the first, a code typed into the form's stock search lands in the first grid row
 * and hides the search. In the second, printing first drops rows that have no value in column 1,
 * and saving with a non-numeric cell raises exactly one message. Each test builds its own
 * TestDatabase, and disposing it answers the quit prompt and deletes the temporary folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class InvoiceFormTests
{
    [Fact]
    public void TheStockSearchHandsTheTypedCodeToTheCurrentRow()
    {
        using (TestDatabase db = new TestDatabase())
        {
            InvoiceForm form = db.Open(new InvoiceForm(-1, StringResolver.GetString(739024591)));
            SearchForm search = Private.Get<SearchForm>(form, "stockSearch");
            search.Show();
            Private.Get<TextBox>(search, "codeTextBox").Text = "STK-1";

            // The stock's own query that follows is hidden, so it stops there.
            Assert.ThrowsAny<Exception>(() => Private.Get<Button>(search, "okButton").PerformClick());

            // The code is already in row 0 even though the OK click threw, so the hand-off to the
            // row comes before the failing query.
            Assert.Equal("STK-1", Private.Get<DataGridView>(form, "datagrid").Rows[0].Cells[0].Value);
            Assert.False(search.Visible);
        }
    }

    [Fact]
    public void EmptyRowsGoBeforePrintingAndAFaultyCellStopsTheSave()
    {
        using (TestDatabase db = new TestDatabase())
        {
            InvoiceForm form = db.Open(new InvoiceForm(-1, StringResolver.GetString(739024591)));
            DataGridView grid = Private.Get<DataGridView>(form, "datagrid");
            // The grid already has a row at index 0, so after these two adds it has three rows and
            // only index 2 gets a name; printing leaves that single "Elma" row, which is row 0
            // from here on.
            grid.Rows.Add();
            grid.Rows.Add();
            grid.Rows[2].Cells[1].Value = "Elma";

            // The print layout's own connection is hidden, so printing stops after the rows.
            Assert.ThrowsAny<Exception>(() => Private.Get<Button>(form, "printButton").PerformClick());
            Assert.Equal(new object[] { "Elma" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value));

            Private.Get<TextBox>(form, "accountCodeBox").Text = "7";
            grid.Rows[0].Cells[0].Value = "STK-1";
            // Column 2 gets a word instead of digits, which is the faulty cell that stops the
            // save.
            grid.Rows[0].Cells[2].Value = "iki";
            grid.Rows[0].Cells[3].Value = "adet";
            grid.Rows[0].Cells[4].Value = "10";
            int messages = 0;
            // Handle checks the open modal forms every 50 ms and hands each one to the delegate
            // only once, so messages counts distinct dialogs; exactly 1 shows the save reported
            // once and raised no further dialog.
            Dialogs.Handle(Private.Get<Button>(form, "saveButton").PerformClick, delegate(Form message) { messages++; message.DialogResult = DialogResult.OK; });
            Assert.Equal(1, messages);
        }
    }
}
