/*
 * Lists account rows from the `cari` table in a grid, filtered either by a category chosen in the
 * combo box or by a balance range, and removes a selected row through the grid's context menu.
 * Every database step goes through `mainForm.Connection`: it is opened just before the work and
 * closed in a `finally` block. Both search handlers fill a fresh `DataSet` and then set up the
 * grid columns by position. The delete handler reads the stored balance, adjusts it by the
 * selected row's amount, writes it back, and deletes the row from two tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;

public sealed class RecordsForm : Form
{
    /// <summary>
    /// Holds the last SQL text built by either search handler, so an unmatched category leaves the
    /// previous query in place.
    /// </summary>
    private string query;
    private double currentBalance;
    private double newBalance;
    private double amount;
    private OleDbDataReader reader;
    private string recordType;
    /// <summary>
    /// A separate instance created with this form; only its `Connection` is used, and each handler
    /// opens and closes it around its own work.
    /// </summary>
    private readonly MainForm mainForm = new MainForm();
    /// <summary>
    /// Reused by every delete; parameters are cleared before each new command text because OleDb
    /// binds `?` placeholders by position, not by name.
    /// </summary>
    private readonly OleDbCommand command = new OleDbCommand();
    private ComboBox categoryComboBox;
    private Button searchButton;
    private DataGridView recordsGrid;
    private NumericTextBox startBalanceBox;
    private NumericTextBox endBalanceBox;
    private Label balanceRangeLabel;
    private Button rangeSearchButton;
    private ContextMenuStrip gridContextMenu;
    private ToolStripMenuItem deleteMenuItem;
    private Label warningLabel;
    private IContainer components = null;

    public RecordsForm()
    {
        InitializeComponent();
    }

    private void SearchButton_Click(object sender, EventArgs e)
    {
        // Matches must be exact, trailing spaces included, against the combo box items added in
        // `InitializeComponent`.
        if (categoryComboBox.Text == "1-Seçim Yapınız") query = "select * from cari";
        if (categoryComboBox.Text == "2-Alacaklılar  ") query = "select * from cari where cs1='C' or cs1='A'";
        if (categoryComboBox.Text == "3-Borçlular    ") query = "select * from cari where cs1='B' or cs1='R'";
        if (categoryComboBox.Text == "4-Müşteriler   ") query = "select * from cari where cs1='D'";
        if (categoryComboBox.Text == "5-Tedarikçiler ") query = "select * from cari where cs1='E'";

        var adapter = new OleDbDataAdapter(query, mainForm.Connection);
        var dataSet = new DataSet();
        // Opened by hand and closed in `finally`, so the connection is released even if `Fill`
        // throws.
        mainForm.Connection.Open();
        try { adapter.Fill(dataSet); }
        finally { mainForm.Connection.Close(); }
        recordsGrid.DataSource = dataSet.Tables[0];
        // Columns are addressed by index, so this relies on the column order of `select * from
        // cari`. The `DisplayIndex` values reorder the visible columns to UNVAN, TUR, BAKİYE,
        // TARİH, TANIM.
        recordsGrid.Columns[0].Visible = false;
        recordsGrid.Columns[6].Visible = false;
        recordsGrid.Columns[1].HeaderText = "UNVAN";
        recordsGrid.Columns[1].DisplayIndex = 1;
        recordsGrid.Columns[1].Width = 250;
        recordsGrid.Columns[2].HeaderText = "BAKİYE";
        recordsGrid.Columns[2].DisplayIndex = 3;
        recordsGrid.Columns[3].HeaderText = "TARİH";
        recordsGrid.Columns[3].DisplayIndex = 4;
        recordsGrid.Columns[4].HeaderText = "TANIM";
        recordsGrid.Columns[4].DisplayIndex = 5;
        recordsGrid.Columns[4].Width = 150;
        recordsGrid.Columns[5].HeaderText = "TUR";
        recordsGrid.Columns[5].DisplayIndex = 2;
        recordsGrid.Columns[5].Width = 120;
    }

    private void RangeSearchButton_Click(object sender, EventArgs e)
    {
        // The two `?` placeholders take the range bounds in the order they are added: the start
        // box first, then the end box.
        query = "select * from cari where BAKIYE BETWEEN ? AND ?";
        var adapter = new OleDbDataAdapter(query, mainForm.Connection);
        adapter.SelectCommand.Parameters.AddWithValue("?", startBalanceBox.Text);
        adapter.SelectCommand.Parameters.AddWithValue("?", endBalanceBox.Text);
        var dataSet = new DataSet();
        mainForm.Connection.Open();
        try { adapter.Fill(dataSet); }
        finally { mainForm.Connection.Close(); }
        recordsGrid.DataSource = dataSet.Tables[0];
        recordsGrid.Columns[0].Visible = false;
        recordsGrid.Columns[6].Visible = false;
        recordsGrid.Columns[1].HeaderText = "UNVAN";
        recordsGrid.Columns[1].DisplayIndex = 1;
        recordsGrid.Columns[1].Width = 250;
        recordsGrid.Columns[2].HeaderText = "BAKİYE";
        recordsGrid.Columns[2].DisplayIndex = 3;
        recordsGrid.Columns[3].HeaderText = "TARİH";
        recordsGrid.Columns[3].DisplayIndex = 4;
        recordsGrid.Columns[4].HeaderText = "TANIM";
        recordsGrid.Columns[4].DisplayIndex = 5;
        recordsGrid.Columns[4].Width = 150;
        recordsGrid.Columns[5].HeaderText = "TUR";
        recordsGrid.Columns[5].DisplayIndex = 2;
        recordsGrid.Columns[5].Width = 120;
    }

    private void DeleteMenuItem_Click(object sender, EventArgs e)
    {
        mainForm.Connection.Open();
        try
        {
            command.Connection = mainForm.Connection;
            command.CommandText = "select BAKIYE from cari where CARIKOD=?";
            command.Parameters.Clear();
            // The hidden column 6 supplies the `CARIKOD` key used for both the balance read and
            // the update.
            command.Parameters.AddWithValue("?", recordsGrid.CurrentRow.Cells[6].Value);
            reader = command.ExecuteReader();

            // If several rows match, the balance from the last row read is kept.
            while (reader.Read())
            {
                currentBalance = Convert.ToDouble(reader["BAKIYE"]);
            }

            // The reader must be closed before the same connection can run the update and delete
            // commands.
            reader.Close();
            // Column 5 holds the entry type shown under TUR, and column 2 holds its amount.
            recordType = recordsGrid.CurrentRow.Cells[5].Value.ToString();
            amount = Convert.ToDouble(recordsGrid.CurrentRow.Cells[2].Value);
            // A creditor-type entry adds its amount back and a debtor-type entry subtracts it; any
            // other type leaves the balance as it is. For example, a balance of 500 and an entry of
            // 120 give 620 for a creditor and 380 for a debtor.
            newBalance = currentBalance;
            if (recordType == "2-Alacaklılar  " || recordType == "A") newBalance = currentBalance + amount;
            if (recordType == "3-Borçlular    " || recordType == "R") newBalance = currentBalance - amount;

            // The balance is written back first, then the row is deleted from `cekden` and
            // `carikart` by the hidden column 0 ID. If any step throws, the later steps are
            // skipped and the connection still closes.
            command.CommandText = "update cari set BAKIYE=? where CARIKOD=?";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("?", newBalance);
            command.Parameters.AddWithValue("?", recordsGrid.CurrentRow.Cells[6].Value);
            command.ExecuteNonQuery();
            command.CommandText = "delete from cekden where ID=?";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("?", recordsGrid.CurrentRow.Cells[0].Value);
            command.ExecuteNonQuery();
            command.CommandText = "delete from carikart where ID=?";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("?", recordsGrid.CurrentRow.Cells[0].Value);
            command.ExecuteNonQuery();
        }
        finally
        {
            mainForm.Connection.Close();
        }
        // Shown only when every command succeeded; the grid is not reloaded here, so the deleted
        // row stays visible until the next search.
        MessageBox.Show("Seçilen Kayıt Silinmiştir...");
    }

    /// <summary>
    /// Kullanılan tüm kaynakları temizleyin.
    /// </summary>
    /// <param name="disposing">true ise yönetiliyorsa kaynakları temizler; aksi halde false.</param>
    protected override void Dispose(bool disposing)
    {
        // `components` owns the context menu, so it is disposed together with the form.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Bileşen Tasarımcısı üretimli kod

    /// <summary>
    /// Tasarımcı desteği için gerekli metot - bu metodun içeriğini
    /// kod düzenleyici ile değiştirmeyin.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordsForm));
        this.categoryComboBox = new System.Windows.Forms.ComboBox();
        this.searchButton = new System.Windows.Forms.Button();
        this.recordsGrid = new System.Windows.Forms.DataGridView();
        this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.startBalanceBox = new NumericTextBox();
        this.endBalanceBox = new NumericTextBox();
        this.balanceRangeLabel = new System.Windows.Forms.Label();
        this.rangeSearchButton = new System.Windows.Forms.Button();
        this.warningLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
        this.gridContextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Items.AddRange(new object[] {
        "1-Seçim Yapınız",
        "2-Alacaklılar  ",
        "3-Borçlular    ",
        "5-Tedarikçiler ",
        "4-Müşteriler   "});
        this.categoryComboBox.Location = new System.Drawing.Point(53, 34);
        this.categoryComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.categoryComboBox.Name = "comboBox1";
        this.categoryComboBox.Size = new System.Drawing.Size(121, 24);
        this.categoryComboBox.TabIndex = 0;
        this.categoryComboBox.Text = "1-Seçim Yapınız";
        // 
        // searchButton
        // 
        this.searchButton.Location = new System.Drawing.Point(197, 28);
        this.searchButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.searchButton.Name = "button1";
        this.searchButton.Size = new System.Drawing.Size(76, 34);
        this.searchButton.TabIndex = 1;
        this.searchButton.Text = "Ara";
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(this.SearchButton_Click);
        // 
        // recordsGrid
        // 
        this.recordsGrid.AllowUserToAddRows = false;
        this.recordsGrid.AllowUserToDeleteRows = false;
        this.recordsGrid.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
        this.recordsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
        headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        headerStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        headerStyle.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        headerStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
        headerStyle.SelectionForeColor = System.Drawing.SystemColors.Desktop;
        headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.recordsGrid.ColumnHeadersDefaultCellStyle = headerStyle;
        this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.recordsGrid.ContextMenuStrip = this.gridContextMenu;
        this.recordsGrid.GridColor = System.Drawing.SystemColors.Highlight;
        this.recordsGrid.Location = new System.Drawing.Point(12, 109);
        this.recordsGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.recordsGrid.Name = "dataGridView1";
        this.recordsGrid.ReadOnly = true;
        rowStyle.BackColor = System.Drawing.Color.Azure;
        rowStyle.ForeColor = System.Drawing.Color.Black;
        rowStyle.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        rowStyle.SelectionForeColor = System.Drawing.Color.Black;
        this.recordsGrid.RowsDefaultCellStyle = rowStyle;
        this.recordsGrid.RowTemplate.Height = 24;
        this.recordsGrid.Size = new System.Drawing.Size(1008, 602);
        this.recordsGrid.TabIndex = 2;
        // 
        // gridContextMenu
        // 
        this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.deleteMenuItem});
        this.gridContextMenu.Name = "contextMenuStrip1";
        this.gridContextMenu.Size = new System.Drawing.Size(138, 28);
        // 
        // deleteMenuItem
        // 
        this.deleteMenuItem.Name = "toolStripMenuItem1";
        this.deleteMenuItem.Size = new System.Drawing.Size(137, 24);
        this.deleteMenuItem.Text = "Cari Sil";
        this.deleteMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
        // 
        // startBalanceBox
        // 
        this.startBalanceBox.Location = new System.Drawing.Point(431, 28);
        this.startBalanceBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.startBalanceBox.Name = "dateTimePicker1";
        this.startBalanceBox.Size = new System.Drawing.Size(109, 22);
        this.startBalanceBox.TabIndex = 3;
        // 
        // endBalanceBox
        // 
        this.endBalanceBox.Location = new System.Drawing.Point(431, 57);
        this.endBalanceBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.endBalanceBox.Name = "dateTimePicker2";
        this.endBalanceBox.Size = new System.Drawing.Size(109, 22);
        this.endBalanceBox.TabIndex = 4;
        // 
        // balanceRangeLabel
        // 
        this.balanceRangeLabel.AutoSize = true;
        this.balanceRangeLabel.Location = new System.Drawing.Point(431, 5);
        this.balanceRangeLabel.Name = "label1";
        this.balanceRangeLabel.Size = new System.Drawing.Size(84, 17);
        this.balanceRangeLabel.TabIndex = 5;
        this.balanceRangeLabel.Text = "Bakiye Aralığı";
        // 
        // rangeSearchButton
        // 
        this.rangeSearchButton.Location = new System.Drawing.Point(547, 34);
        this.rangeSearchButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.rangeSearchButton.Name = "button2";
        this.rangeSearchButton.Size = new System.Drawing.Size(76, 39);
        this.rangeSearchButton.TabIndex = 6;
        this.rangeSearchButton.Text = "Ara";
        this.rangeSearchButton.UseVisualStyleBackColor = true;
        this.rangeSearchButton.Click += new System.EventHandler(this.RangeSearchButton_Click);
        // 
        // warningLabel
        // 
        this.warningLabel.AutoSize = true;
        this.warningLabel.Location = new System.Drawing.Point(571, 90);
        this.warningLabel.Name = "label2";
        this.warningLabel.Size = new System.Drawing.Size(449, 17);
        this.warningLabel.TabIndex = 7;
        this.warningLabel.Text = "SEÇTİĞİNİZ KAYIT SADECE CARİ LİSTESİNDEN SİLİNECEKTİR...";
        // 
        // RecordsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.ClientSize = new System.Drawing.Size(1035, 722);
        this.Controls.Add(this.warningLabel);
        this.Controls.Add(this.rangeSearchButton);
        this.Controls.Add(this.balanceRangeLabel);
        this.Controls.Add(this.endBalanceBox);
        this.Controls.Add(this.startBalanceBox);
        this.Controls.Add(this.searchButton);
        this.Controls.Add(this.recordsGrid);
        this.Controls.Add(this.categoryComboBox);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.Name = "frmCariListesi";
        this.Text = "CARİ LİSTESİ          SANAL MUHASEBE";
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
        this.gridContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
