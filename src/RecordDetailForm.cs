/*
 * Shows one record's header values and its detail lines in a read-only grid, all loaded once in
 * the constructor from the database chosen by MainForm.ConnectionString. The constructor queries
 * by the given id twice. First it reads one header row into two labels, then it binds the line
 * rows to the grid and hides several columns. Double-clicking a line opens an InvoiceForm built
 * from two cells of that row, and Escape closes the window from either the form or the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

public sealed class RecordDetailForm : Form
{
    private Label titleLabel;
    private DataGridView PlasiyerlerListDataGridView;
    private Label captionLabel1;
    private Label captionLabel2;
    private Label valueLabel2;
    private Label valueLabel1;
    private Label hintLabel;
    /// <summary>
    /// Taken from hidden column 1 of the current grid row on double-click and passed to InvoiceForm
    /// as its first argument.
    /// </summary>
    int HrktId;
    private IContainer components = null;
    //from database connect
    OleDbCommand command = new OleDbCommand();
    /// <summary>
    /// Built only to reach its Connection. Construction runs InitializeComponent but not the Load
    /// handler, so the connection string is the static value already set by the visible main
    /// window.
    /// </summary>
    MainForm mainForm = new MainForm();
    DataTable myDataTable = new DataTable();
    DataSet myDataSet = new DataSet();

    /// <summary>
    /// The id is placed as text between two resolved SQL fragments. The header query must return at
    /// least one row, because Rows[0] is read without a check.
    /// </summary>
    public RecordDetailForm(int id)
    {
        InitializeComponent();
        mainForm.Connection.Open(); //Database connection open
        command.CommandText = StringResolver.GetString(739038939) + id + StringResolver.GetString(739033046);
        OleDbDataAdapter headerAdapter = new OleDbDataAdapter(command.CommandText, mainForm.Connection);
        headerAdapter.Fill(myDataTable);
        DataRow row = myDataTable.Rows[0];
        // Column 0 goes to valueLabel2, shown on the second line, and column 1 to valueLabel1,
        // shown on the first.
        valueLabel2.Text = row[0].ToString();
        valueLabel1.Text = row[1].ToString();
        command.Dispose();
        myDataTable.Clear();
        headerAdapter.Dispose();

        command.CommandText = StringResolver.GetString(739038762) + id + StringResolver.GetString(739038841);
        OleDbDataAdapter linesAdapter = new OleDbDataAdapter(command.CommandText, mainForm.Connection);
        linesAdapter.Fill(myDataSet); //dataset dolduruluyor myDataSet
        // Tables[0] is the table Fill just created, so every index below depends on the column
        // order of that query result.
        PlasiyerlerListDataGridView.DataSource = myDataSet.Tables[0];
        // Hidden columns keep their values, so column 1 can still be read in the double-click
        // handler.
        PlasiyerlerListDataGridView.Columns[0].Visible = false;
        PlasiyerlerListDataGridView.Columns[1].Visible = false;
        PlasiyerlerListDataGridView.Columns[4].Visible = false;
        PlasiyerlerListDataGridView.Columns[3].Visible = false;
        PlasiyerlerListDataGridView.Columns[StringResolver.GetString(739028292)].Visible = false;

        PlasiyerlerListDataGridView.Columns[2].HeaderText = StringResolver.GetString(739031074);
        PlasiyerlerListDataGridView.Columns[2].Width = 200;

        PlasiyerlerListDataGridView.Columns[5].HeaderText = StringResolver.GetString(739020441);
        PlasiyerlerListDataGridView.Columns[6].HeaderText = StringResolver.GetString(739027773);
        PlasiyerlerListDataGridView.Columns[7].HeaderText = StringResolver.GetString(739027612);
        PlasiyerlerListDataGridView.Columns[8].HeaderText = StringResolver.GetString(739038839);
        PlasiyerlerListDataGridView.Columns[9].HeaderText = StringResolver.GetString(739027592);
        PlasiyerlerListDataGridView.Columns[10].HeaderText = StringResolver.GetString(739038821);
        PlasiyerlerListDataGridView.Columns[11].HeaderText = StringResolver.GetString(739020524);
        PlasiyerlerListDataGridView.Columns[12].HeaderText = StringResolver.GetString(739024797);

        // The connection was opened explicitly above, so it stays open across both Fill calls
        // until this Close.
        mainForm.Connection.Close();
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
        DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordDetailForm));
        this.titleLabel = new Label();
        this.PlasiyerlerListDataGridView = new DataGridView();
        this.captionLabel1 = new Label();
        this.captionLabel2 = new Label();
        this.valueLabel2 = new Label();
        this.valueLabel1 = new Label();
        this.hintLabel = new Label();
        ((ISupportInitialize)(this.PlasiyerlerListDataGridView)).BeginInit();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Font = new Font(StringResolver.GetString(739032347), 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.titleLabel.ForeColor = Color.DarkGoldenrod;
        this.titleLabel.Location = new Point(30, 28);
        this.titleLabel.Name = StringResolver.GetString(739032024);
        this.titleLabel.Size = new Size(185, 29);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = StringResolver.GetString(739045467);
        // 
        // PlasiyerlerListDataGridView
        // 
        this.PlasiyerlerListDataGridView.AllowUserToAddRows = false;
        this.PlasiyerlerListDataGridView.AllowUserToDeleteRows = false;
        this.PlasiyerlerListDataGridView.BackgroundColor = SystemColors.GradientInactiveCaption;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        headerStyle.BackColor = SystemColors.Control;
        headerStyle.Font = new Font(StringResolver.GetString(739032347), 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        headerStyle.ForeColor = Color.Black;
        headerStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
        headerStyle.SelectionForeColor = Color.Black;
        headerStyle.WrapMode = DataGridViewTriState.True;
        this.PlasiyerlerListDataGridView.ColumnHeadersDefaultCellStyle = headerStyle;
        this.PlasiyerlerListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.PlasiyerlerListDataGridView.Location = new Point(12, 136);
        this.PlasiyerlerListDataGridView.Name = StringResolver.GetString(739031885);
        this.PlasiyerlerListDataGridView.ReadOnly = true;
        rowStyle.BackColor = Color.MintCream;
        rowStyle.ForeColor = SystemColors.ActiveCaptionText;
        rowStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
        rowStyle.SelectionForeColor = SystemColors.ControlText;
        this.PlasiyerlerListDataGridView.RowsDefaultCellStyle = rowStyle;
        this.PlasiyerlerListDataGridView.RowTemplate.Height = 24;
        this.PlasiyerlerListDataGridView.Size = new Size(1101, 575);
        this.PlasiyerlerListDataGridView.TabIndex = 1;
        this.PlasiyerlerListDataGridView.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.PlasiyerlerListDataGridView_CellMouseDoubleClick);
        this.PlasiyerlerListDataGridView.KeyUp += new KeyEventHandler(this.PlasiyerlerListDataGridView_KeyUp);
        // 
        // captionLabel1
        // 
        this.captionLabel1.AutoSize = true;
        this.captionLabel1.Location = new Point(35, 67);
        this.captionLabel1.Name = StringResolver.GetString(739032057);
        this.captionLabel1.Size = new Size(77, 17);
        this.captionLabel1.TabIndex = 2;
        this.captionLabel1.Text = StringResolver.GetString(739039024);
        // 
        // captionLabel2
        // 
        this.captionLabel2.AutoSize = true;
        this.captionLabel2.Location = new Point(35, 96);
        this.captionLabel2.Name = StringResolver.GetString(739031969);
        this.captionLabel2.Size = new Size(64, 17);
        this.captionLabel2.TabIndex = 3;
        this.captionLabel2.Text = StringResolver.GetString(739039009);
        // 
        // valueLabel2
        // 
        this.valueLabel2.AutoSize = true;
        this.valueLabel2.Location = new Point(118, 96);
        this.valueLabel2.Name = StringResolver.GetString(739032135);
        this.valueLabel2.Size = new Size(0, 17);
        this.valueLabel2.TabIndex = 5;
        // 
        // valueLabel1
        // 
        this.valueLabel1.AutoSize = true;
        this.valueLabel1.Location = new Point(118, 67);
        this.valueLabel1.Name = StringResolver.GetString(739032163);
        this.valueLabel1.Size = new Size(0, 17);
        this.valueLabel1.TabIndex = 4;
        // 
        // hintLabel
        // 
        this.hintLabel.AutoSize = true;
        this.hintLabel.Location = new Point(676, 116);
        this.hintLabel.Name = StringResolver.GetString(739032021);
        this.hintLabel.Size = new Size(437, 17);
        this.hintLabel.TabIndex = 6;
        this.hintLabel.Text = StringResolver.GetString(739038993);
        // 
        // RecordDetailForm
        // 
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.GradientActiveCaption;
        this.ClientSize = new Size(1127, 723);
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.valueLabel2);
        this.Controls.Add(this.valueLabel1);
        this.Controls.Add(this.captionLabel2);
        this.Controls.Add(this.captionLabel1);
        this.Controls.Add(this.PlasiyerlerListDataGridView);
        this.Controls.Add(this.titleLabel);
        this.Icon = ((Icon)(resources.GetObject(StringResolver.GetString(739031820))));
        this.Name = StringResolver.GetString(739038972);
        this.Text = StringResolver.GetString(739045467);
        this.Load += new EventHandler(this.RecordDetailForm_Load);
        this.KeyUp += new KeyEventHandler(this.RecordDetailForm_KeyUp);
        ((ISupportInitialize)(this.PlasiyerlerListDataGridView)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void PlasiyerlerListDataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        try
        {
            // Column 1 is hidden but holds the id, and column 8 is the one captioned in the
            // constructor. Any exception, such as a null cell value, is swallowed and no form
            // opens.
            HrktId = Convert.ToInt32(PlasiyerlerListDataGridView.CurrentRow.Cells[1].Value);
            string invoiceType = PlasiyerlerListDataGridView.CurrentRow.Cells[8].Value.ToString();
            InvoiceForm invoiceForm = new InvoiceForm(HrktId, invoiceType);
            // Opened without an MdiParent, so it appears as a top-level window.
            invoiceForm.Show();
        }
        catch
        {
            
        }

    }

    private void RecordDetailForm_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
            this.Close();

    }

    private void PlasiyerlerListDataGridView_KeyUp(object sender, KeyEventArgs e)
    {
        // Needed as well as the form handler: key events go to the focused control and KeyPreview
        // is not set, so Escape pressed in the grid would not reach RecordDetailForm_KeyUp.
        if (e.KeyCode == Keys.Escape)
            this.Close();

    }

    private void RecordDetailForm_Load(object sender, EventArgs e)
    {

    }
}
