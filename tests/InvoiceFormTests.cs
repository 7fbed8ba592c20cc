using System;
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

            Assert.Equal("STK-1", Private.Get<DataGridView>(form, "datagrid").Rows[0].Cells[0].Value);
            Assert.False(search.Visible);
        }
    }
}
