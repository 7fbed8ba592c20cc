/*
 * Loads the filtered CariHesaplar rows into a single-select, full-row grid. A double-click on a
 * data row, or Enter on the current row, becomes a selection. SelectRow reads the row's first cell
 * as an integer, calls Close, and then raises rowSelected with that id. Every handler added
 * through AddRowSelectedHandler runs once per pick.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

/// <summary>
/// Lists the account rows of CariHesaplar. A double-click or Enter on a row closes the form and
/// hands the row's CariKodu to the registered handlers; callers that reuse one instance show it
/// again with ShowDialog.
/// </summary>
public sealed class RecordSearchForm : Form
{
    private readonly MainForm mainForm = new MainForm();
    private DataGridView accountsGrid;
    private IContainer components = null;

    public RecordSearchForm()
    {
        InitializeComponent();
    }

    public delegate void RowSelectedHandler(int id);

    event RowSelectedHandler rowSelected;

    public void AddRowSelectedHandler(RowSelectedHandler handler)
    {
        // Handlers accumulate under C# event rules, so adding the same handler twice calls it
        // twice per pick.
        rowSelected += handler;
    }

    private void RecordSearchForm_Load(object sender, EventArgs e)
    {
        // The same account filter the callers use when they read an account's rows.
        OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM CariHesaplar WHERE CariKodu<>'' and KasaKodu=0 and DepoKodu=0 and SeriNo=0 and Sinif=0", mainForm.Connection);
        DataTable table = new DataTable();
        adapter.Fill(table);
        accountsGrid.DataSource = table;
        adapter.Dispose();
    }

    private void SelectRow(DataGridViewRow row)
    {
        // Column 0 is CariKodu, the first column of CariHesaplar.
        int id = Convert.ToInt32(row.Cells[0].Value);
        // Handlers get the id only after Close has been called. With no handler registered, a pick
        // just closes the form.
        this.Close();
        if (rowSelected != null) rowSelected(id);
    }

    private void AccountsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // A double-click on the column header gives RowIndex -1 and selects nothing.
        if (e.RowIndex >= 0) SelectRow(accountsGrid.Rows[e.RowIndex]);
    }

    private void AccountsGrid_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter && accountsGrid.CurrentRow != null)
        {
            // Marking the key as handled keeps the grid from also treating Enter as its own move
            // to the next row.
            e.Handled = true;
            SelectRow(accountsGrid.CurrentRow);
        }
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
        this.accountsGrid = new DataGridView();
        ((ISupportInitialize)(this.accountsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // accountsGrid
        // 
        this.accountsGrid.AllowUserToAddRows = false;
        this.accountsGrid.AllowUserToDeleteRows = false;
        this.accountsGrid.BackgroundColor = SystemColors.GradientInactiveCaption;
        this.accountsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.accountsGrid.Dock = DockStyle.Fill;
        this.accountsGrid.MultiSelect = false;
        this.accountsGrid.Name = "accountsGrid";
        this.accountsGrid.ReadOnly = true;
        this.accountsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.accountsGrid.TabIndex = 0;
        this.accountsGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.AccountsGrid_CellDoubleClick);
        this.accountsGrid.KeyDown += new KeyEventHandler(this.AccountsGrid_KeyDown);
        // 
        // RecordSearchForm
        // 
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.GradientActiveCaption;
        this.ClientSize = new Size(700, 400);
        this.Controls.Add(this.accountsGrid);
        this.Name = "RecordSearchForm";
        this.Text = "Cari Arama";
        this.Load += new EventHandler(this.RecordSearchForm_Load);
        ((ISupportInitialize)(this.accountsGrid)).EndInit();
        this.ResumeLayout(false);
    }
}
