using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Timer = System.Windows.Forms.Timer;

/// <summary>
/// A database made from db/schema.sql in a temporary working folder, and a shown MainForm whose
/// Load has pointed the program's connection at it.
/// </summary>
sealed class TestDatabase : IDisposable
{
    public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    public readonly MainForm MainForm;

    public TestDatabase()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        string file = Path.Combine(Folder, "Firmalar", "1", "1.mdb");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        SqliteConnection.CreateFile(file);
        Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
        StoredPaths.ExportPath = Folder;
        MainForm = new MainForm();
        MainForm.Show();
    }

    public void Execute(string sql)
    {
        Scalar(sql);
    }

    public object Scalar(string sql)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "Firmalar", "1", "1.mdb")))
        {
            connection.Open();
            return new SqliteCommand(sql, connection).ExecuteScalar();
        }
    }

    /// <summary>Shows a screen inside the main window, as the menus do.</summary>
    public T Open<T>(T form) where T : Form
    {
        form.MdiParent = MainForm;
        form.Show();
        return form;
    }

    public void Dispose()
    {
        // Closing the main window asks whether to quit.
        Dialogs.Answer(DialogResult.Yes, MainForm.Dispose);
        Directory.Delete(Folder, true);
    }
}

/// <summary>Reaches the forms' private handlers and controls, as a user's click would.</summary>
static class Private
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, Any).GetValue(target);
    }

    public static object Call(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }
}

/// <summary>Handles the message boxes and dialogs that open while an action runs.</summary>
static class Dialogs
{
    /// <summary>Runs an action; each dialog that opens meanwhile is handed to handle once.</summary>
    public static void Handle(Action action, Action<Form> handle)
    {
        HashSet<Form> handled = new HashSet<Form>();
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (form.Modal && form.Visible && handled.Add(form)) handle(form);
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
    }

    public static void Answer(DialogResult answer, Action action)
    {
        Handle(action, delegate(Form dialog) { dialog.DialogResult = answer; });
    }
}

static class Printing
{
    /// <summary>Prints a form's document to a preview and counts its pages.</summary>
    public static int Pages(object form, string documentField)
    {
        System.Drawing.Printing.PrintDocument document = Private.Get<System.Drawing.Printing.PrintDocument>(form, documentField);
        System.Drawing.Printing.PreviewPrintController preview = new System.Drawing.Printing.PreviewPrintController();
        document.PrintController = preview;
        document.Print();
        return preview.GetPreviewPageInfo().Length;
    }

    /// <summary>
    /// Prints to a preview and gives the form's row counter after the first page, with that page's
    /// bottom margin.
    /// </summary>
    public static int RowsOnFirstPage(object form, string documentField, string rowField, out int marginBottom)
    {
        System.Drawing.Printing.PrintDocument document = Private.Get<System.Drawing.Printing.PrintDocument>(form, documentField);
        int rows = -1, bottom = 0;
        System.Drawing.Printing.PrintPageEventHandler count = delegate(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (rows < 0)
            {
                rows = Private.Get<int>(form, rowField);
                bottom = e.MarginBounds.Bottom;
            }
        };
        document.PrintPage += count;
        Pages(form, documentField);
        document.PrintPage -= count;
        marginBottom = bottom;
        return rows;
    }
}
