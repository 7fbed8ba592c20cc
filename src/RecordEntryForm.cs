/*
 * Adds a DOUBLE column to the table tbl, named from the text box, then closes the form and raises
 * the closed callback. AddClosedHandler and RemoveClosedHandler maintain the list of handlers that
 * AddButton_Click calls.
 */
using System;using System.Windows.Forms;using System.Data.OleDb;using System.Drawing;using System.Collections;using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

public sealed partial class RecordEntryForm : Form
{
    MainForm mainForm = new MainForm();

    public RecordEntryForm()
    {
        InitializeComponent();
    }

    public void AddClosedHandler(ClosedHandler handler)
    {
        ClosedHandler current = closed;
        ClosedHandler previous;

        // The loop retries until no other thread replaced closed between the read and
        // CompareExchange, so concurrent adds or removes are not lost.
        do
        {
            previous = current;

            ClosedHandler combined = (ClosedHandler)System.Delegate.Combine(previous, handler);

            current = System.Threading.Interlocked.CompareExchange(ref closed, combined, previous);

        } while (!object.ReferenceEquals(current, previous));
    }
    public void RemoveClosedHandler(ClosedHandler handler)
    {
        ClosedHandler current = closed;
        ClosedHandler previous;

        do
        {
            previous = current;

            ClosedHandler reduced = (ClosedHandler)System.Delegate.Remove(previous, handler);

            current = System.Threading.Interlocked.CompareExchange(ref closed, reduced, previous);

        } while (!object.ReferenceEquals(current, previous));
    }

    void AddButton_Click(object sender, EventArgs e)
    {
       mainForm.Connection.Open();
       // Removing ']' keeps the typed name inside the bracketed identifier.
       OleDbCommand command = new OleDbCommand("ALTER TABLE tbl ADD [" + accountNameTextBox.Text.Replace("]", "") + "] DOUBLE", mainForm.Connection);
       try { command.ExecuteNonQuery(); }
       finally
       {
           command.Dispose();
           mainForm.Connection.Close();
       }

		this.Close();

        // Subscribers run only after the column is added and the form is closed; with none
        // registered, nothing is called.
        if (closed != null) closed();
    }

    ClosedHandler closed;

    public delegate void ClosedHandler();
}
