/*
 * Checks the main window that TestDatabase shows. The tests cover its menu count, the invoice list
 * item opening a ListForm as the only MDI child with the inserted invoice in it, and Exit closing
 * the program only on a Yes answer. The assembly attribute stops tests from running in parallel.
 * Dialogs scans Application.OpenForms, and that collection is shared by every open test window.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainFormTests
{
    [Fact]
    public void LoadConnectsToTheFirmDatabaseAndMenusOpenScreensInsideTheMainWindow()
    {
        using (TestDatabase db = new TestDatabase())
        {
            // The first value, 7, is what the list shows as FaturaNo; SQLite hands integers back
            // as long, hence 7L below.
            db.Execute("insert into Faturalar values (7, 3, 0, 0, 0, 0, 150)");
            MenuStrip menu = db.MainForm.MainMenuStrip;
            Assert.Equal(11, menu.Items.Count);

            // Invoices > list
            ((ToolStripMenuItem)menu.Items[3]).DropDownItems[4].PerformClick();

            ListForm list = Assert.IsType<ListForm>(Assert.Single(db.MainForm.MdiChildren));
            DataGridView grid = Private.Get<DataGridView>(list, "invoicesGrid");
            Assert.Equal(7L, grid.Rows[0].Cells["FaturaNo"].Value);
        }
    }

    [Fact]
    public void ExitAsksFirstAndOnlyYesClosesTheProgram()
    {
        using (TestDatabase db = new TestDatabase())
        {
            // Item 2 of the first menu's drop-down is Exit.
            ToolStripItem exit = ((ToolStripMenuItem)db.MainForm.MainMenuStrip.Items[0]).DropDownItems[2];

            // Answering No leaves the window visible; only the Yes answer below disposes it.
            Dialogs.Answer(DialogResult.No, exit.PerformClick);
            Assert.True(db.MainForm.Visible);

            Dialogs.Answer(DialogResult.Yes, exit.PerformClick);
            Assert.True(db.MainForm.IsDisposed);
        }
        // Takes in the quit message that Application.Exit leaves, which would end the next dialog.
        Application.DoEvents();
    }
}
