/*
 * Loads every tblfirmalar row into a read-only, full-row grid when the form loads. A double-click
 * on a data row reads that row's FirmaID cell as text. It then opens a new RecordReportForm for
 * that firm under this form's MDI parent. Every double-click opens another report form, even for a
 * firm whose report is already open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

/// <summary>
/// Lists the companies of tblfirmalar; a double-click on one opens its RecordReportForm in the
/// main window.
/// </summary>
public sealed class ReportPrintForm : Form
{
    private readonly MainForm mainForm = new MainForm();
    private DataGridView companiesGrid;
    private IContainer components = null;

    public ReportPrintForm()
    {
        InitializeComponent();
    }

    private void ReportPrintForm_Load(object sender, EventArgs e)
    {
        OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM tblfirmalar", mainForm.Connection);
        DataTable table = new DataTable();
        adapter.Fill(table);
        companiesGrid.DataSource = table;
        adapter.Dispose();
    }

    private void CompaniesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Header double-clicks give RowIndex -1 and open nothing.
        if (e.RowIndex < 0) return;
        // Cells["FirmaID"] throws if the query returned no column of that name. A DBNull value
        // reaches the report as an empty string through ToString.
        RecordReportForm RecordReportFrm = new RecordReportForm(companiesGrid.Rows[e.RowIndex].Cells["FirmaID"].Value.ToString());
        RecordReportFrm.MdiParent = this.MdiParent;
        RecordReportFrm.Show();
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
        this.companiesGrid = new DataGridView();
        ((ISupportInitialize)(this.companiesGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // companiesGrid
        // 
        this.companiesGrid.AllowUserToAddRows = false;
        this.companiesGrid.AllowUserToDeleteRows = false;
        this.companiesGrid.BackgroundColor = SystemColors.GradientInactiveCaption;
        this.companiesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.companiesGrid.Dock = DockStyle.Fill;
        this.companiesGrid.Name = "companiesGrid";
        this.companiesGrid.ReadOnly = true;
        this.companiesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.companiesGrid.TabIndex = 0;
        this.companiesGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.CompaniesGrid_CellDoubleClick);
        // 
        // ReportPrintForm
        // 
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(800, 450);
        this.Controls.Add(this.companiesGrid);
        this.Name = "ReportPrintForm";
        this.Text = "Firma Raporları";
        this.Load += new EventHandler(this.ReportPrintForm_Load);
        ((ISupportInitialize)(this.companiesGrid)).EndInit();
        this.ResumeLayout(false);
    }
}
