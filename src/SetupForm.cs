/*
 * Lists the names of the tbl columns that follow the fixed ones, and lets a RecordEntryForm add
 * more. The list is rebuilt when the form loads and again each time that dialog reports it has
 * closed. No row of tbl is read, only its column set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

/// <summary>
/// Lists the account columns of tbl and adds new ones through RecordEntryForm. Every account is a
/// column of its own, added after the fixed columns that ReportForm reads.
/// </summary>
public sealed class SetupForm : Form
{
    /// <summary>
    /// The fixed columns of tbl that ReportForm indexes, 0 to 9; account columns follow them.
    /// </summary>
    private const int FixedColumnCount = 10;
    private readonly MainForm mainForm = new MainForm();
    private ListBox accountsListBox;
    private Button addButton;
    private IContainer components = null;

    public SetupForm()
    {
        InitializeComponent();
    }

    private void SetupForm_Load(object sender, EventArgs e)
    {
        LoadAccounts();
    }

    private void LoadAccounts()
    {
        // No row is read; only the column names are wanted.
        OleDbDataAdapter adapter = new OleDbDataAdapter("select * from tbl where 1=0", mainForm.Connection);
        DataTable table = new DataTable();
        adapter.Fill(table);
        adapter.Dispose();
        // Clearing first keeps a reload from listing every name twice.
        accountsListBox.Items.Clear();
        // With 12 columns, i runs over 10 and 11, so two names are listed. With 10 or fewer
        // columns the loop does not run and the list stays empty.
        for (int i = FixedColumnCount; i < table.Columns.Count; i++)
        {
            accountsListBox.Items.Add(table.Columns[i].ColumnName);
        }
    }

    private void AddButton_Click(object sender, EventArgs e)
    {
        RecordEntryForm RecordEntryFrm = new RecordEntryForm();
        // A new dialog and a new registration on each click, so LoadAccounts runs once per dialog
        // closed. The handler does not pile up on a shared instance.
        RecordEntryFrm.AddClosedHandler(new RecordEntryForm.ClosedHandler(LoadAccounts));
        RecordEntryFrm.ShowDialog();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.accountsListBox = new ListBox();
        this.addButton = new Button();
        this.SuspendLayout();
        // 
        // accountsListBox
        // 
        this.accountsListBox.FormattingEnabled = true;
        this.accountsListBox.ItemHeight = 16;
        this.accountsListBox.Location = new Point(12, 12);
        this.accountsListBox.Name = "accountsListBox";
        this.accountsListBox.Size = new Size(300, 260);
        this.accountsListBox.TabIndex = 0;
        // 
        // addButton
        // 
        this.addButton.BackColor = Color.Green;
        this.addButton.ForeColor = Color.White;
        this.addButton.Location = new Point(212, 282);
        this.addButton.Name = "addButton";
        this.addButton.Size = new Size(100, 30);
        this.addButton.TabIndex = 1;
        this.addButton.Text = "Hesap Ekle";
        this.addButton.UseVisualStyleBackColor = false;
        this.addButton.Click += new EventHandler(this.AddButton_Click);
        // 
        // SetupForm
        // 
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Linen;
        this.ClientSize = new Size(324, 324);
        this.Controls.Add(this.addButton);
        this.Controls.Add(this.accountsListBox);
        this.Name = "SetupForm";
        this.Text = "Hesaplar";
        this.Load += new EventHandler(this.SetupForm_Load);
        this.ResumeLayout(false);
    }
}
