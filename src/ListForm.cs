/*
 * Fills a read-only, docked grid with every row and column of Faturalar when the form loads. The
 * grid's columns come from whatever the query returns, so nothing here names them. The rows are
 * read once per load and are not refreshed while the form stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

/// <summary>
/// Lists the rows of Faturalar.
/// </summary>
public sealed class ListForm : Form
{
    private readonly MainForm mainForm = new MainForm();
    private DataGridView invoicesGrid;
    private IContainer components = null;

    public ListForm()
    {
        InitializeComponent();
    }

    private void ListForm_Load(object sender, EventArgs e)
    {
        OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM Faturalar", mainForm.Connection);
        DataTable table = new DataTable();
        adapter.Fill(table);
        invoicesGrid.DataSource = table;
        adapter.Dispose();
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
        this.invoicesGrid = new DataGridView();
        ((ISupportInitialize)(this.invoicesGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // invoicesGrid
        // 
        this.invoicesGrid.AllowUserToAddRows = false;
        this.invoicesGrid.AllowUserToDeleteRows = false;
        this.invoicesGrid.BackgroundColor = SystemColors.GradientInactiveCaption;
        this.invoicesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.invoicesGrid.Dock = DockStyle.Fill;
        this.invoicesGrid.Name = "invoicesGrid";
        this.invoicesGrid.ReadOnly = true;
        this.invoicesGrid.TabIndex = 0;
        // 
        // ListForm
        // 
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(800, 450);
        this.Controls.Add(this.invoicesGrid);
        this.Name = "ListForm";
        this.Text = "Fatura Listesi";
        this.Load += new EventHandler(this.ListForm_Load);
        ((ISupportInitialize)(this.invoicesGrid)).EndInit();
        this.ResumeLayout(false);
    }
}
