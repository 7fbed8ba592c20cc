/*
 * Shows one company's details and its cash movements in a grid with a running balance, prints them
 * over as many pages as needed, and removes from the grid's bound table the movements dated before
 * a chosen day. The constructor stores the id and hooks the page handler. The Load handler runs
 * both queries through one OleDbCommand on the connection of a MainForm instance, then adds the
 * balance column. Printing resets rowIndex, and the page handler draws rows from the grid,
 * carrying rowIndex, rowFont and drawPosition from page to page in fields.
 */
#pragma warning disable 1591

public sealed class RecordReportForm : System.Windows.Forms.Form
{
    
    private System.Windows.Forms.Label titleLabel;
    
    private System.Windows.Forms.Label companyNameCaptionLabel;
    
    private System.Windows.Forms.Label addressCaptionLabel;
    
    private System.Windows.Forms.Label companyNameLabel;
    
    private System.Windows.Forms.GroupBox companyGroupBox;
    
    private System.Windows.Forms.Label mainAccountCaptionLabel;
    
    private System.Windows.Forms.Label mainAccountLabel;
    
    private System.Windows.Forms.Label accountingCaptionLabel;
    
    private System.Windows.Forms.Label accountingLabel;
    
    private System.Windows.Forms.Label taxNumberCaptionLabel;
    
    private System.Windows.Forms.Label taxNumberLabel;
    
    private System.Windows.Forms.Label taxOfficeCaptionLabel;
    
    private System.Windows.Forms.Label taxOfficeLabel;
    
    private System.Windows.Forms.Label cityCaptionLabel;
    
    private System.Windows.Forms.Label cityLabel;
    
    private System.Windows.Forms.Label districtCaptionLabel;
    
    private System.Windows.Forms.Label districtLabel;
    
    private System.Windows.Forms.TextBox detailTextBox;
    
    private System.Windows.Forms.Label phoneCaptionLabel;
    
    private System.Windows.Forms.Label phoneLabel;
    
    private System.Windows.Forms.Label contactCaptionLabel;
    
    private System.Windows.Forms.Label contactLabel;
    
    private System.Windows.Forms.DataGridView movementsGrid;
    
    private System.Windows.Forms.Button printButton;
    
    private System.Windows.Forms.Button deleteButton;
    
    private System.Windows.Forms.DateTimePicker untilDatePicker;
    
    private System.Windows.Forms.Label untilCaptionLabel;
    
    private System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
    
    private MainForm mainForm = new MainForm();
    
    private System.Data.DataTable table = new System.Data.DataTable();
    
    private System.Data.DataSet dataSet = new System.Data.DataSet();
    
    private System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
    /// <summary>
    /// Id of the company to show; bound as the single parameter shared by both queries in the Load
    /// handler.
    /// </summary>
    private string recordId;
    
    /// <summary>
    /// Running total, added to as each grid row is visited in grid order.
    /// </summary>
    private double balance;
    
    private double amount;
    
    private string movementType;
    
    /// <summary>
    /// Next grid row to print. The print button sets it to 0 and the page handler advances it, so a
    /// later page starts where the previous one stopped.
    /// </summary>
    private int rowIndex = 0;
    
    private System.Drawing.Point drawPosition;
    
    /// <summary>
    /// Starts null, so the first printed row does not match regularFont and gets it; rows then go
    /// regular, bold, regular and so on.
    /// </summary>
    private System.Drawing.Font rowFont;
    
    private System.Drawing.Font regularFont = new System.Drawing.Font("Calibri", 8, System.Drawing.FontStyle.Regular);
    
    private System.Drawing.Font boldFont = new System.Drawing.Font("Calibri", 8, System.Drawing.FontStyle.Bold);
    
    private System.Drawing.Font headerFont = new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold);
    
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent must run first, since it creates the controls the Load and print
    /// handlers read.
    /// </summary>
    public RecordReportForm(string id)
    {
        this.InitializeComponent();
        printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
        recordId = id;
    }

    /// <summary>
    /// Fills the labels and the grid from the database, then writes a running balance into an added
    /// column.
    /// </summary>
    private void RecordReportForm_Load(object sender, System.EventArgs e)
    {
        command.CommandText = ("SELECT tblfirmalar.FirmaUnvan, tblfirmalar.FirmaVergiDairesi, "
                    + (("tblfirmalar.FirmaTelefon, tblfirmalar.FirmaIl, tblfirmalar.FirmaIlce, tblfirmalar.FirmaAdres, " +
                        "tblfirmalar.FirmaVergiNo, tblfirmalar.FirmaMuhasebe, tblfirmalar.FirmaMuhasebeAnaHesap, tblfirmalar.FirmaID FROM " +
                        "tblfirmalar WHERE tblfirmalar.FirmaID=") 
                    + "?"));
        // OleDb binds "?" placeholders by position, so this value fills the only placeholder no
        // matter what name is given here.
        command.Parameters.AddWithValue("?", recordId);
        command.Connection = mainForm.Connection;
        // The connection is opened here and closed only after Fill, so the reader and the adapter
        // both run on this open connection.
        mainForm.Connection.Open();
        System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
        // If several rows match, the labels end up showing the last one; if none match, they stay
        // empty.
        while (reader.Read())
        {
            this.companyNameLabel.Text = reader["FirmaUnvan"].ToString();
            this.contactLabel.Text = reader["FirmaID"].ToString();
            this.phoneLabel.Text = reader["FirmaTelefon"].ToString();
            this.taxOfficeLabel.Text = reader["FirmaVergiDairesi"].ToString();
            this.taxNumberLabel.Text = reader["FirmaVergiNo"].ToString();
            this.detailTextBox.Text = reader["FirmaAdres"].ToString();
            this.accountingLabel.Text = reader["FirmaMuhasebe"].ToString();
            this.cityLabel.Text = reader["FirmaIl"].ToString();
            this.districtLabel.Text = reader["FirmaIlce"].ToString();
            this.mainAccountLabel.Text = reader["FirmaMuhasebeAnaHesap"].ToString();
        }
        reader.Close();
        command.CommandText = ("SELECT tblkasalarhareketler.KasalarHareketTarih, tblkurlar.KurAdi, tblkasalarhareketler" +
                ".KasalarHareketTipi, tblkasalarhareketler.KasalarHareketTutar, tblkasalarhareketler.KasalarHareketAciklam" +
                "a, tblkasalarhareketler.KasalarHareketKullanici, tblkasalarhareketler.KasalarHareketFaturaNo, tblkasalar" +
                "hareketler.KasalarID, tblkasalarhareketler.KurID, tblkasalarhareketler.KasalarHareketID FROM tblkasalarhar" +
                "eketler INNER JOIN tblkurlar ON tblkasalarhareketler.KurID = tblkurlar.KurID WHERE tblkasalarhareketler.K" +
                    "asalarID=");
        // The parameter added for the first query is still on the command, so the same recordId
        // fills this placeholder and selects movements by KasalarID, ordered by date.
        command.CommandText = (command.CommandText 
                    + ("?" + " ORDER BY tblkasalarhareketler.KasalarHareketTarih"));
        System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(command);
        adapter.Fill(this.dataSet);
        this.movementsGrid.DataSource = this.dataSet.Tables[0];
        adapter.Dispose();
        this.table.Clear();
        mainForm.Connection.Close();
        // Indexes follow the SELECT order (0 date, 1 currency name, 2 type, 3 amount, 4
        // description, then user, invoice number and three ids), so only date, type and amount
        // stay visible.
        this.movementsGrid.Columns[4].Visible = false;
        this.movementsGrid.Columns[1].Visible = false;
        this.movementsGrid.Columns[6].Visible = false;
        this.movementsGrid.Columns[5].Visible = false;
        this.movementsGrid.Columns[7].Visible = false;
        this.movementsGrid.Columns[8].Visible = false;
        this.movementsGrid.Columns[9].Visible = false;
        this.movementsGrid.Columns[2].HeaderText = "Hareket Tipi";
        this.movementsGrid.Columns[3].HeaderText = "Tutar";
        this.movementsGrid.Columns[0].HeaderText = "Tarih";
        // An unbound column: its cells are written directly and are not part of the filled table.
        this.movementsGrid.Columns.Add("Bakiye", "Bakiye");
        // Rows come in the query's date order, so each Bakiye cell is the cumulative total up to
        // that movement.
        foreach (System.Windows.Forms.DataGridViewRow row in this.movementsGrid.Rows)
        {
            this.movementType = row.Cells[2].Value.ToString();
            // The amount text is parsed with the current culture's separators.
            this.amount = System.Convert.ToDouble(row.Cells[3].Value.ToString());
            // Movements of these types add to the balance and every other type subtracts. For
            // example, GİRİŞ 100 then a different type of 30 gives 100.00 and then 70.00.
            if (((this.movementType == "GİRİŞ") 
                        || ((this.movementType == "DÖVİZ ALIŞ") 
                        || ((this.movementType == "DEVİR") 
                        || ((this.movementType == "ZİMMET") 
                        || ((this.movementType == "MALZEME") | (this.movementType == "E-KASA")))))))
            {
                this.amount = (1 * this.amount);
            }
            else
            {
                this.amount = (-1 * this.amount);
            }
            this.balance = (this.balance + this.amount);
            // "#,0.00" keeps the zero before the point, so a zero balance shows as "0.00".
            row.Cells["Bakiye"].Value = this.balance.ToString("#,0.00");
        }
    }

    /// <summary>
    /// Resets rowIndex so every print job starts at the first grid row.
    /// </summary>
    private void printButton_Click(object sender, System.EventArgs e)
    {
        this.rowIndex = 0;
        System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
        dialog.Document = this.printDocument;
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            // Print raises PrintPage once per page until a handler sets HasMorePages to false.
            printDocument.Print();
        }
    }

    /// <summary>
    /// Each page redraws the company name, address and headings at fixed positions, then prints
    /// grid rows from rowIndex downward.
    /// </summary>
    private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        System.Drawing.Brush brush = System.Drawing.Brushes.Black;
        int pageBottom = e.MarginBounds.Bottom;
        this.drawPosition.X = 20;
        this.drawPosition.Y = 20;
        e.Graphics.DrawString(this.companyNameLabel.Text, headerFont, brush, this.drawPosition);
        this.drawPosition.X = 20;
        this.drawPosition.Y = 40;
        e.Graphics.DrawString(this.detailTextBox.Text, headerFont, brush, this.drawPosition);
        this.drawPosition.X = 650;
        this.drawPosition.Y = 20;
        e.Graphics.DrawString(StringResolver.GetString(739017881), regularFont, brush, this.drawPosition);
        // The title starts at the middle of the page, so its left edge sits at half the page
        // width.
        this.drawPosition.X = (e.PageBounds.Right / 2);
        this.drawPosition.Y = 80;
        e.Graphics.DrawString("Kasa Hareketleri", headerFont, brush, this.drawPosition);
        // Column headings sit at x 100, 300, 500 and 700, the same 200-unit steps used for each
        // row below.
        this.drawPosition.X = 100;
        this.drawPosition.Y = 135;
        e.Graphics.DrawString("Hareket Tipi", headerFont, brush, this.drawPosition);
        this.drawPosition.X = (this.drawPosition.X + 200);
        e.Graphics.DrawString("Tutar", headerFont, brush, this.drawPosition);
        this.drawPosition.X = (this.drawPosition.X + 200);
        e.Graphics.DrawString("Bakiye", headerFont, brush, this.drawPosition);
        this.drawPosition.X = (this.drawPosition.X + 200);
        e.Graphics.DrawString("Tarih", headerFont, brush, this.drawPosition);
        this.drawPosition.X = 100;
        // Rows start at y 160 and advance 20 each. With a bottom margin of 1000, rows land at 160
        // through 980, so 42 rows fit on a page.
        this.drawPosition.Y = 160;
        // Stops at the bottom margin, where the printable area of the page ends.
        while (((this.drawPosition.Y < pageBottom) 
                    && (this.rowIndex < this.movementsGrid.RowCount)))
        {
            // The fonts are kept on the form, so rows alternate across page breaks too.
            if ((this.rowFont == regularFont))
            {
                this.rowFont = boldFont;
            }
            else
            {
                this.rowFont = regularFont;
            }
            e.Graphics.DrawString(this.movementsGrid.Rows[this.rowIndex].Cells[2].Value.ToString(), this.rowFont, brush, this.drawPosition);
            this.drawPosition.X = (this.drawPosition.X + 200);
            e.Graphics.DrawString(this.movementsGrid.Rows[this.rowIndex].Cells[3].Value.ToString(), this.rowFont, brush, this.drawPosition);
            this.drawPosition.X = (this.drawPosition.X + 200);
            e.Graphics.DrawString(this.movementsGrid.Rows[this.rowIndex].Cells["Bakiye"].Value.ToString(), this.rowFont, brush, this.drawPosition);
            this.drawPosition.X = (this.drawPosition.X + 200);
            // FormattedValue prints the date in the form the grid displays it.
            e.Graphics.DrawString(this.movementsGrid.Rows[this.rowIndex].Cells[0].FormattedValue.ToString(), this.rowFont, brush, this.drawPosition);
            this.drawPosition.Y = (this.drawPosition.Y + 20);
            this.drawPosition.X = 100;
            this.rowIndex = (this.rowIndex + 1);
        }
        // Another page is requested when the loop stopped because the page filled, not because the
        // rows ran out.
        e.HasMorePages = (this.drawPosition.Y >= pageBottom);
    }

    /// <summary>
    /// Each pass takes one off the counter per deleted row and then adds one, and passes repeat
    /// while the counter is negative. Deleting 3 rows gives -2 and then another pass; a pass that
    /// deletes none gives -1 and then a further pass, after which it is 0 and the loop stops. With
    /// nothing to delete, a single pass ends it.
    /// </summary>
    private void deleteButton_Click(object sender, System.EventArgs e)
    {
        int removedCount = 0;
        do
        {
            // The rows are walked in a copy, since the grid's own collection may not change while
            // it is enumerated, and each is removed through its bound data row, which takes the
            // grid row with it; the grid's own RemoveAt leaves a bound row's data in place on Mono.
            foreach (System.Windows.Forms.DataGridViewRow row in new System.Collections.ArrayList(this.movementsGrid.Rows))
            {
                // Both texts are parsed with the current culture. The picker's short format
                // carries no time, so only rows earlier than midnight of the picked day are
                // removed.
                if ((System.Convert.ToDateTime(row.Cells[0].Value.ToString()) < System.Convert.ToDateTime(untilDatePicker.Text)))
                {
                    ((System.Data.DataRowView)row.DataBoundItem).Delete();
                    removedCount = (removedCount - 1);
                }
            }
            removedCount = (removedCount + 1);
        }
        while ((removedCount < 0));
    }

    /// <summary>
    /// Disposes the designer container, if one was created, before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if ((disposing && (this.components != null)))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires the Load, print and delete handlers. The grid is
    /// read-only and blocks user adds and deletes, so rows change only through the code above.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordReportForm));
        this.titleLabel = new System.Windows.Forms.Label();
        this.companyNameCaptionLabel = new System.Windows.Forms.Label();
        this.addressCaptionLabel = new System.Windows.Forms.Label();
        this.companyNameLabel = new System.Windows.Forms.Label();
        this.companyGroupBox = new System.Windows.Forms.GroupBox();
        this.mainAccountCaptionLabel = new System.Windows.Forms.Label();
        this.mainAccountLabel = new System.Windows.Forms.Label();
        this.accountingCaptionLabel = new System.Windows.Forms.Label();
        this.accountingLabel = new System.Windows.Forms.Label();
        this.taxNumberCaptionLabel = new System.Windows.Forms.Label();
        this.taxNumberLabel = new System.Windows.Forms.Label();
        this.taxOfficeCaptionLabel = new System.Windows.Forms.Label();
        this.taxOfficeLabel = new System.Windows.Forms.Label();
        this.cityCaptionLabel = new System.Windows.Forms.Label();
        this.cityLabel = new System.Windows.Forms.Label();
        this.districtCaptionLabel = new System.Windows.Forms.Label();
        this.districtLabel = new System.Windows.Forms.Label();
        this.detailTextBox = new System.Windows.Forms.TextBox();
        this.phoneCaptionLabel = new System.Windows.Forms.Label();
        this.phoneLabel = new System.Windows.Forms.Label();
        this.contactCaptionLabel = new System.Windows.Forms.Label();
        this.contactLabel = new System.Windows.Forms.Label();
        this.movementsGrid = new System.Windows.Forms.DataGridView();
        this.printButton = new System.Windows.Forms.Button();
        this.deleteButton = new System.Windows.Forms.Button();
        this.untilDatePicker = new System.Windows.Forms.DateTimePicker();
        this.untilCaptionLabel = new System.Windows.Forms.Label();
        this.companyGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.movementsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.titleLabel.ForeColor = System.Drawing.Color.SlateBlue;
        this.titleLabel.Location = new System.Drawing.Point(38, 25);
        this.titleLabel.Name = "label1";
        this.titleLabel.Size = new System.Drawing.Size(184, 25);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = "Kasa Dokümu";
        // 
        // companyNameCaptionLabel
        // 
        this.companyNameCaptionLabel.AutoSize = true;
        this.companyNameCaptionLabel.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.companyNameCaptionLabel.Location = new System.Drawing.Point(19, 30);
        this.companyNameCaptionLabel.Name = "label2";
        this.companyNameCaptionLabel.Size = new System.Drawing.Size(74, 20);
        this.companyNameCaptionLabel.TabIndex = 1;
        this.companyNameCaptionLabel.Text = "Ünvanı :";
        // 
        // addressCaptionLabel
        // 
        this.addressCaptionLabel.AutoSize = true;
        this.addressCaptionLabel.Location = new System.Drawing.Point(220, 70);
        this.addressCaptionLabel.Name = "label3";
        this.addressCaptionLabel.Size = new System.Drawing.Size(53, 17);
        this.addressCaptionLabel.TabIndex = 2;
        this.addressCaptionLabel.Text = "Adres :";
        // 
        // companyNameLabel
        // 
        this.companyNameLabel.AutoSize = true;
        this.companyNameLabel.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.companyNameLabel.Location = new System.Drawing.Point(99, 30);
        this.companyNameLabel.Name = "label5";
        this.companyNameLabel.Size = new System.Drawing.Size(0, 20);
        this.companyNameLabel.TabIndex = 3;
        // 
        // companyGroupBox
        // 
        this.companyGroupBox.Controls.Add(this.mainAccountCaptionLabel);
        this.companyGroupBox.Controls.Add(this.mainAccountLabel);
        this.companyGroupBox.Controls.Add(this.accountingCaptionLabel);
        this.companyGroupBox.Controls.Add(this.accountingLabel);
        this.companyGroupBox.Controls.Add(this.taxNumberCaptionLabel);
        this.companyGroupBox.Controls.Add(this.taxNumberLabel);
        this.companyGroupBox.Controls.Add(this.taxOfficeCaptionLabel);
        this.companyGroupBox.Controls.Add(this.taxOfficeLabel);
        this.companyGroupBox.Controls.Add(this.cityCaptionLabel);
        this.companyGroupBox.Controls.Add(this.cityLabel);
        this.companyGroupBox.Controls.Add(this.districtCaptionLabel);
        this.companyGroupBox.Controls.Add(this.districtLabel);
        this.companyGroupBox.Controls.Add(this.detailTextBox);
        this.companyGroupBox.Controls.Add(this.phoneCaptionLabel);
        this.companyGroupBox.Controls.Add(this.phoneLabel);
        this.companyGroupBox.Controls.Add(this.contactCaptionLabel);
        this.companyGroupBox.Controls.Add(this.contactLabel);
        this.companyGroupBox.Controls.Add(this.companyNameCaptionLabel);
        this.companyGroupBox.Controls.Add(this.addressCaptionLabel);
        this.companyGroupBox.Controls.Add(this.companyNameLabel);
        this.companyGroupBox.Location = new System.Drawing.Point(12, 73);
        this.companyGroupBox.Name = "groupBoxIs";
        this.companyGroupBox.Size = new System.Drawing.Size(987, 213);
        this.companyGroupBox.TabIndex = 0;
        this.companyGroupBox.TabStop = false;
        this.companyGroupBox.Text = "Firma Bilgileri";
        // 
        // mainAccountCaptionLabel
        // 
        this.mainAccountCaptionLabel.AutoSize = true;
        this.mainAccountCaptionLabel.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.mainAccountCaptionLabel.Location = new System.Drawing.Point(634, 167);
        this.mainAccountCaptionLabel.Name = "label20";
        this.mainAccountCaptionLabel.Size = new System.Drawing.Size(69, 20);
        this.mainAccountCaptionLabel.TabIndex = 19;
        this.mainAccountCaptionLabel.Text = "MuhAna :";
        // 
        // mainAccountLabel
        // 
        this.mainAccountLabel.AutoSize = true;
        this.mainAccountLabel.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.mainAccountLabel.Location = new System.Drawing.Point(733, 167);
        this.mainAccountLabel.Name = "label21";
        this.mainAccountLabel.Size = new System.Drawing.Size(0, 20);
        this.mainAccountLabel.TabIndex = 20;
        // 
        // accountingCaptionLabel
        // 
        this.accountingCaptionLabel.AutoSize = true;
        this.accountingCaptionLabel.Location = new System.Drawing.Point(635, 119);
        this.accountingCaptionLabel.Name = "label18";
        this.accountingCaptionLabel.Size = new System.Drawing.Size(64, 17);
        this.accountingCaptionLabel.TabIndex = 17;
        this.accountingCaptionLabel.Text = "Muhasebe :";
        // 
        // accountingLabel
        // 
        this.accountingLabel.AutoSize = true;
        this.accountingLabel.Location = new System.Drawing.Point(734, 119);
        this.accountingLabel.Name = "label19";
        this.accountingLabel.Size = new System.Drawing.Size(0, 17);
        this.accountingLabel.TabIndex = 18;
        // 
        // taxNumberCaptionLabel
        // 
        this.taxNumberCaptionLabel.AutoSize = true;
        this.taxNumberCaptionLabel.Location = new System.Drawing.Point(635, 60);
        this.taxNumberCaptionLabel.Name = "label16";
        this.taxNumberCaptionLabel.Size = new System.Drawing.Size(67, 17);
        this.taxNumberCaptionLabel.TabIndex = 15;
        this.taxNumberCaptionLabel.Text = "V.Numarası :";
        // 
        // taxNumberLabel
        // 
        this.taxNumberLabel.AutoSize = true;
        this.taxNumberLabel.Location = new System.Drawing.Point(734, 60);
        this.taxNumberLabel.Name = "label17";
        this.taxNumberLabel.Size = new System.Drawing.Size(0, 17);
        this.taxNumberLabel.TabIndex = 16;
        // 
        // taxOfficeCaptionLabel
        // 
        this.taxOfficeCaptionLabel.AutoSize = true;
        this.taxOfficeCaptionLabel.Location = new System.Drawing.Point(635, 30);
        this.taxOfficeCaptionLabel.Name = "label14";
        this.taxOfficeCaptionLabel.Size = new System.Drawing.Size(93, 17);
        this.taxOfficeCaptionLabel.TabIndex = 13;
        this.taxOfficeCaptionLabel.Text = "Vergi Dairesi :";
        // 
        // taxOfficeLabel
        // 
        this.taxOfficeLabel.AutoSize = true;
        this.taxOfficeLabel.Location = new System.Drawing.Point(734, 30);
        this.taxOfficeLabel.Name = "label15";
        this.taxOfficeLabel.Size = new System.Drawing.Size(0, 17);
        this.taxOfficeLabel.TabIndex = 14;
        // 
        // cityCaptionLabel
        // 
        this.cityCaptionLabel.AutoSize = true;
        this.cityCaptionLabel.Location = new System.Drawing.Point(28, 177);
        this.cityCaptionLabel.Name = "label12";
        this.cityCaptionLabel.Size = new System.Drawing.Size(22, 17);
        this.cityCaptionLabel.TabIndex = 11;
        this.cityCaptionLabel.Text = "Il :";
        // 
        // cityLabel
        // 
        this.cityLabel.AutoSize = true;
        this.cityLabel.Location = new System.Drawing.Point(103, 177);
        this.cityLabel.Name = "label13";
        this.cityLabel.Size = new System.Drawing.Size(0, 17);
        this.cityLabel.TabIndex = 12;
        // 
        // districtCaptionLabel
        // 
        this.districtCaptionLabel.AutoSize = true;
        this.districtCaptionLabel.Location = new System.Drawing.Point(28, 147);
        this.districtCaptionLabel.Name = "label10";
        this.districtCaptionLabel.Size = new System.Drawing.Size(37, 17);
        this.districtCaptionLabel.TabIndex = 9;
        this.districtCaptionLabel.Text = "İlçe :";
        // 
        // districtLabel
        // 
        this.districtLabel.AutoSize = true;
        this.districtLabel.Location = new System.Drawing.Point(103, 147);
        this.districtLabel.Name = "label11";
        this.districtLabel.Size = new System.Drawing.Size(0, 17);
        this.districtLabel.TabIndex = 10;
        // 
        // detailTextBox
        // 
        this.detailTextBox.BackColor = System.Drawing.SystemColors.Menu;
        this.detailTextBox.Location = new System.Drawing.Point(280, 70);
        this.detailTextBox.Multiline = true;
        this.detailTextBox.Name = "textBoxMuhasDetayAdi";
        this.detailTextBox.ReadOnly = true;
        this.detailTextBox.Size = new System.Drawing.Size(220, 90);
        this.detailTextBox.TabIndex = 8;
        // 
        // phoneCaptionLabel
        // 
        this.phoneCaptionLabel.AutoSize = true;
        this.phoneCaptionLabel.Location = new System.Drawing.Point(24, 103);
        this.phoneCaptionLabel.Name = "label8";
        this.phoneCaptionLabel.Size = new System.Drawing.Size(53, 17);
        this.phoneCaptionLabel.TabIndex = 6;
        this.phoneCaptionLabel.Text = "Telefon :";
        // 
        // phoneLabel
        // 
        this.phoneLabel.AutoSize = true;
        this.phoneLabel.Location = new System.Drawing.Point(99, 103);
        this.phoneLabel.Name = "label9";
        this.phoneLabel.Size = new System.Drawing.Size(0, 17);
        this.phoneLabel.TabIndex = 7;
        // 
        // contactCaptionLabel
        // 
        this.contactCaptionLabel.AutoSize = true;
        this.contactCaptionLabel.Location = new System.Drawing.Point(24, 73);
        this.contactCaptionLabel.Name = "label6";
        this.contactCaptionLabel.Size = new System.Drawing.Size(53, 17);
        this.contactCaptionLabel.TabIndex = 4;
        this.contactCaptionLabel.Text = "Yetkili :";
        // 
        // contactLabel
        // 
        this.contactLabel.AutoSize = true;
        this.contactLabel.Location = new System.Drawing.Point(99, 73);
        this.contactLabel.Name = "label7";
        this.contactLabel.Size = new System.Drawing.Size(0, 17);
        this.contactLabel.TabIndex = 5;
        // 
        // movementsGrid
        // 
        this.movementsGrid.AllowUserToAddRows = false;
        this.movementsGrid.AllowUserToDeleteRows = false;
        this.movementsGrid.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
        headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        headerStyle.BackColor = System.Drawing.SystemColors.Control;
        headerStyle.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        headerStyle.ForeColor = System.Drawing.Color.Black;
        headerStyle.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        headerStyle.SelectionForeColor = System.Drawing.Color.Black;
        headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.movementsGrid.ColumnHeadersDefaultCellStyle = headerStyle;
        this.movementsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.movementsGrid.Location = new System.Drawing.Point(12, 322);
        this.movementsGrid.Name = "dataGridView1";
        this.movementsGrid.ReadOnly = true;
        this.movementsGrid.RowTemplate.Height = 24;
        this.movementsGrid.Size = new System.Drawing.Size(982, 389);
        this.movementsGrid.TabIndex = 7;
        // 
        // printButton
        // 
        this.printButton.Location = new System.Drawing.Point(877, 25);
        this.printButton.Name = "buttonYaz";
        this.printButton.Size = new System.Drawing.Size(122, 42);
        this.printButton.TabIndex = 8;
        this.printButton.Text = "Yazdır";
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // deleteButton
        // 
        this.deleteButton.Location = new System.Drawing.Point(919, 292);
        this.deleteButton.Name = "buttonTemizle";
        this.deleteButton.Size = new System.Drawing.Size(75, 23);
        this.deleteButton.TabIndex = 9;
        this.deleteButton.Text = "Sil";
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
        // 
        // untilDatePicker
        // 
        this.untilDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.untilDatePicker.Location = new System.Drawing.Point(798, 294);
        this.untilDatePicker.Name = "dateTimePicker1";
        this.untilDatePicker.Size = new System.Drawing.Size(115, 22);
        this.untilDatePicker.TabIndex = 10;
        // 
        // untilCaptionLabel
        // 
        this.untilCaptionLabel.AutoSize = true;
        this.untilCaptionLabel.Location = new System.Drawing.Point(707, 294);
        this.untilCaptionLabel.Name = "label1";
        this.untilCaptionLabel.Size = new System.Drawing.Size(85, 17);
        this.untilCaptionLabel.TabIndex = 11;
        this.untilCaptionLabel.Text = "Buna Kadar :";
        // 
        // RecordReportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(1006, 723);
        this.Controls.Add(this.untilCaptionLabel);
        this.Controls.Add(this.untilDatePicker);
        this.Controls.Add(this.deleteButton);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.movementsGrid);
        this.Controls.Add(this.companyGroupBox);
        this.Controls.Add(this.titleLabel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "SubeRaporTablosu";
        this.Text = "Kasa Hareketleri";
        this.Load += new System.EventHandler(this.RecordReportForm_Load);
        this.companyGroupBox.ResumeLayout(false);
        this.companyGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.movementsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

#pragma warning restore 1591
