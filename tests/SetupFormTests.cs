/*
 * SetupForm lists tbl's added columns as accounts, and its add button opens a RecordEntryForm
 * dialog that adds a DOUBLE column to tbl and refreshes the list. The second test shows
 * RecordEntryForm alone, so no closed handler is registered. In that test a repeated name throws,
 * and the next name is still added.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class SetupFormTests
{
    [Fact]
    public void AddsAnAccountColumnThroughRecordEntryFormAndListsIt()
    {
        using (TestDatabase db = new TestDatabase())
        {
            // A column added to tbl before the form opens is listed as an account.
            db.Execute("alter table tbl add [Ziraat] DOUBLE");
            SetupForm form = db.Open(new SetupForm());
            ListBox accounts = Private.Get<ListBox>(form, "accountsListBox");
            Assert.Equal(new object[] { "Ziraat" }, accounts.Items.Cast<object>());

            Dialogs.Handle(Private.Get<Button>(form, "addButton").PerformClick, delegate(Form entry)
            {
                // A name with square brackets is typed to show how it is stored.
                Private.Get<TextBox>(entry, "accountNameTextBox").Text = "Yapı [Kredi]";
                Private.Get<Button>(entry, "addButton").PerformClick();
            });

            // The closing bracket is lost, both in the list and in the column name.
            Assert.Equal(new object[] { "Ziraat", "Yapı [Kredi" }, accounts.Items.Cast<object>());
            Assert.Equal("DOUBLE", db.Scalar("select type from pragma_table_info('tbl') where name = 'Yapı [Kredi'"));
        }
    }

    [Fact]
    public void AnAccountThatCannotBeAddedLeavesTheNextAddWorking()
    {
        using (TestDatabase db = new TestDatabase())
        {
            // Shown alone, with no closed handler registered.
            RecordEntryForm entry = db.Open(new RecordEntryForm());
            TextBox name = Private.Get<TextBox>(entry, "accountNameTextBox");
            Button add = Private.Get<Button>(entry, "addButton");
            name.Text = "Ziraat";
            add.PerformClick();

            name.Text = "Ziraat";
            // "Ziraat" is already a column of tbl, so this second add throws.
            Assert.ThrowsAny<Exception>(() => add.PerformClick());

            name.Text = "Vakıf";
            add.PerformClick();
            // Both names exist as columns, so the failed add left the form able to add again.
            Assert.Equal(2L, db.Scalar("select count(*) from pragma_table_info('tbl') where name in ('Ziraat', 'Vakıf')"));
        }
    }
}
