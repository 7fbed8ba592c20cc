partial class InvoiceForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceForm));
        this.datagrid = new System.Windows.Forms.DataGridView();
        this.stockNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.stockNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unitPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.discountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hiddenColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hiddenColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.vatRateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.netColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.selectColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.stockIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.accountCodeBox = new System.Windows.Forms.TextBox();
        this.accountCodeCaption = new System.Windows.Forms.Label();
        this.selectAccountButton = new System.Windows.Forms.Button();
        this.accountNameCaption = new System.Windows.Forms.Label();
        this.accountNameLabel = new System.Windows.Forms.Label();
        this.addressCaption = new System.Windows.Forms.Label();
        this.phoneCaption = new System.Windows.Forms.Label();
        this.taxNoCaption = new System.Windows.Forms.Label();
        this.infoCaption = new System.Windows.Forms.Label();
        this.taxNoLabel = new System.Windows.Forms.Label();
        this.addressLabel = new System.Windows.Forms.Label();
        this.phoneLabel = new System.Windows.Forms.Label();
        this.saveButton = new System.Windows.Forms.Button();
        this.shortcutLabel = new System.Windows.Forms.Label();
        this.grandTotalCaption = new System.Windows.Forms.Label();
        this.grandTotalLabel = new System.Windows.Forms.Label();
        this.dateCaption = new System.Windows.Forms.Label();
        this.datePicker = new System.Windows.Forms.DateTimePicker();
        this.infoBox = new System.Windows.Forms.RichTextBox();
        this.detailLabel1 = new System.Windows.Forms.Label();
        this.detailLabel2 = new System.Windows.Forms.Label();
        this.detailCaption1 = new System.Windows.Forms.Label();
        this.detailCaption2 = new System.Windows.Forms.Label();
        this.contactLabel = new System.Windows.Forms.Label();
        this.contactCaption = new System.Windows.Forms.Label();
        this.subtotalLabel = new System.Windows.Forms.Label();
        this.subtotalCaption = new System.Windows.Forms.Label();
        this.taxAmountLabel = new System.Windows.Forms.Label();
        this.taxAmountCaption = new System.Windows.Forms.Label();
        this.formulaCaption = new System.Windows.Forms.Label();
        this.oldBalanceCaption = new System.Windows.Forms.Label();
        this.newBalanceCaption = new System.Windows.Forms.Label();
        this.oldBalanceLabel = new System.Windows.Forms.Label();
        this.newBalanceLabel = new System.Windows.Forms.Label();
        this.printButton = new System.Windows.Forms.Button();
        this.layoutBox = new System.Windows.Forms.ComboBox();
        this.headerGroup = new System.Windows.Forms.GroupBox();
        this.timeBox = new System.Windows.Forms.MaskedTextBox();
        this.timeCaption = new System.Windows.Forms.Label();
        this.invoiceNoBox = new System.Windows.Forms.TextBox();
        this.invoiceNoCaption = new System.Windows.Forms.Label();
        this.dueDatePicker = new System.Windows.Forms.DateTimePicker();
        this.dueDateCaption = new System.Windows.Forms.Label();
        this.accountHintLabel = new System.Windows.Forms.Label();
        this.vatIncludedCheck = new System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.datagrid)).BeginInit();
        this.headerGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // datagrid
        // 
        this.datagrid.AllowUserToAddRows = false;
        this.datagrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.datagrid.BackgroundColor = System.Drawing.Color.LightBlue;
        this.datagrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.datagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.stockNoColumn,
        this.stockNameColumn,
        this.quantityColumn,
        this.unitPriceColumn,
        this.priceColumn,
        this.discountColumn,
        this.hiddenColumn1,
        this.hiddenColumn2,
        this.valueColumn,
        this.vatRateColumn,
        this.netColumn,
        this.totalColumn,
        this.selectColumn,
        this.stockIdColumn});
        this.datagrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
        this.datagrid.GridColor = System.Drawing.SystemColors.ActiveCaption;
        this.datagrid.Location = new System.Drawing.Point(12, 204);
        this.datagrid.Margin = new System.Windows.Forms.Padding(4);
        this.datagrid.MultiSelect = false;
        this.datagrid.Name = StringResolver.GetString(739031885);
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Navy;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.datagrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.Honeydew;
        dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
        this.datagrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
        this.datagrid.RowTemplate.Height = 24;
        this.datagrid.Size = new System.Drawing.Size(1272, 432);
        this.datagrid.TabIndex = 1;
        this.datagrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_CellContentClick);
        this.datagrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Datagrid_CellMouseDoubleClick);
        this.datagrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Datagrid_RowsAdded);
        this.datagrid.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.Datagrid_UserAddedRow);
        this.datagrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Datagrid_KeyDown);
        this.datagrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datagrid_KeyPress);
        // 
        // stockNoColumn
        // 
        this.stockNoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.stockNoColumn.FillWeight = 98.10364F;
        this.stockNoColumn.HeaderText = StringResolver.GetString(739027244);
        this.stockNoColumn.Name = StringResolver.GetString(739027228);
        // 
        // stockNameColumn
        // 
        this.stockNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.stockNameColumn.FillWeight = 196.2072F;
        this.stockNameColumn.HeaderText = StringResolver.GetString(739027640);
        this.stockNameColumn.Name = StringResolver.GetString(739027215);
        this.stockNameColumn.ReadOnly = true;
        // 
        // quantityColumn
        // 
        this.quantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.quantityColumn.FillWeight = 98.10364F;
        this.quantityColumn.HeaderText = StringResolver.GetString(739027619);
        this.quantityColumn.Name = StringResolver.GetString(739024525);
        // 
        // unitPriceColumn
        // 
        this.unitPriceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.unitPriceColumn.FillWeight = 98.10364F;
        this.unitPriceColumn.HeaderText = StringResolver.GetString(739027773);
        this.unitPriceColumn.Name = StringResolver.GetString(739023208);
        this.unitPriceColumn.ReadOnly = true;
        // 
        // priceColumn
        // 
        this.priceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.priceColumn.FillWeight = 98.10364F;
        this.priceColumn.HeaderText = StringResolver.GetString(739027612);
        this.priceColumn.Name = StringResolver.GetString(739027321);
        // 
        // discountColumn
        // 
        this.discountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.discountColumn.FillWeight = 59.52003F;
        this.discountColumn.HeaderText = StringResolver.GetString(739020285);
        this.discountColumn.Name = StringResolver.GetString(739021759);
        // 
        // hiddenColumn1
        // 
        this.hiddenColumn1.HeaderText = StringResolver.GetString(739020268);
        this.hiddenColumn1.Name = StringResolver.GetString(739020255);
        this.hiddenColumn1.Visible = false;
        // 
        // hiddenColumn2
        // 
        this.hiddenColumn2.HeaderText = StringResolver.GetString(739020234);
        this.hiddenColumn2.Name = StringResolver.GetString(739020229);
        this.hiddenColumn2.Visible = false;
        // 
        // valueColumn
        // 
        this.valueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.valueColumn.FillWeight = 57.17373F;
        this.valueColumn.HeaderText = StringResolver.GetString(739027592);
        this.valueColumn.Name = StringResolver.GetString(739027592);
        // 
        // vatRateColumn
        // 
        this.vatRateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.vatRateColumn.FillWeight = 54.82233F;
        this.vatRateColumn.HeaderText = StringResolver.GetString(739020524);
        this.vatRateColumn.Name = StringResolver.GetString(739021738);
        // 
        // netColumn
        // 
        this.netColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.netColumn.FillWeight = 98.10364F;
        this.netColumn.HeaderText = StringResolver.GetString(739020080);
        this.netColumn.Name = StringResolver.GetString(739020896);
        this.netColumn.ReadOnly = true;
        // 
        // totalColumn
        // 
        this.totalColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.totalColumn.FillWeight = 98.10364F;
        this.totalColumn.HeaderText = StringResolver.GetString(739027403);
        this.totalColumn.Name = StringResolver.GetString(739020886);
        this.totalColumn.ReadOnly = true;
        // 
        // selectColumn
        // 
        this.selectColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.selectColumn.FillWeight = 243.6548F;
        this.selectColumn.HeaderText = "";
        this.selectColumn.Name = StringResolver.GetString(739027303);
        this.selectColumn.Width = 40;
        // 
        // stockIdColumn
        // 
        this.stockIdColumn.HeaderText = StringResolver.GetString(739020066);
        this.stockIdColumn.Name = StringResolver.GetString(739028292);
        this.stockIdColumn.ReadOnly = true;
        this.stockIdColumn.Visible = false;
        // 
        // accountCodeBox
        // 
        this.accountCodeBox.BackColor = System.Drawing.Color.SteelBlue;
        this.accountCodeBox.ForeColor = System.Drawing.Color.Gainsboro;
        this.accountCodeBox.Location = new System.Drawing.Point(92, 22);
        this.accountCodeBox.Margin = new System.Windows.Forms.Padding(4);
        this.accountCodeBox.Name = StringResolver.GetString(739029007);
        this.accountCodeBox.ReadOnly = true;
        this.accountCodeBox.Size = new System.Drawing.Size(50, 27);
        this.accountCodeBox.TabIndex = 1;
        this.accountCodeBox.TextChanged += new System.EventHandler(this.AccountCodeBox_TextChanged);
        // 
        // accountCodeCaption
        // 
        this.accountCodeCaption.AutoSize = true;
        this.accountCodeCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.accountCodeCaption.Location = new System.Drawing.Point(2, 25);
        this.accountCodeCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.accountCodeCaption.Name = StringResolver.GetString(739032024);
        this.accountCodeCaption.Size = new System.Drawing.Size(83, 20);
        this.accountCodeCaption.TabIndex = 2;
        this.accountCodeCaption.Text = StringResolver.GetString(739020060);
        // 
        // selectAccountButton
        // 
        this.selectAccountButton.ForeColor = System.Drawing.SystemColors.HotTrack;
        this.selectAccountButton.Location = new System.Drawing.Point(150, 22);
        this.selectAccountButton.Margin = new System.Windows.Forms.Padding(2);
        this.selectAccountButton.Name = StringResolver.GetString(739032429);
        this.selectAccountButton.Size = new System.Drawing.Size(45, 24);
        this.selectAccountButton.TabIndex = 3;
        this.selectAccountButton.Tag = StringResolver.GetString(739021895);
        this.selectAccountButton.Text = StringResolver.GetString(739032415);
        this.selectAccountButton.UseVisualStyleBackColor = true;
        this.selectAccountButton.Click += new System.EventHandler(this.SelectAccountButton_Click);
        // 
        // accountNameCaption
        // 
        this.accountNameCaption.AutoSize = true;
        this.accountNameCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.accountNameCaption.Location = new System.Drawing.Point(2, 63);
        this.accountNameCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.accountNameCaption.Name = StringResolver.GetString(739032057);
        this.accountNameCaption.Size = new System.Drawing.Size(79, 20);
        this.accountNameCaption.TabIndex = 4;
        this.accountNameCaption.Text = StringResolver.GetString(739031954);
        // 
        // accountNameLabel
        // 
        this.accountNameLabel.AutoSize = true;
        this.accountNameLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.accountNameLabel.Location = new System.Drawing.Point(88, 63);
        this.accountNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.accountNameLabel.Name = StringResolver.GetString(739020044);
        this.accountNameLabel.Size = new System.Drawing.Size(0, 20);
        this.accountNameLabel.TabIndex = 5;
        // 
        // addressCaption
        // 
        this.addressCaption.AutoSize = true;
        this.addressCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.addressCaption.Location = new System.Drawing.Point(320, 81);
        this.addressCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.addressCaption.Name = StringResolver.GetString(739031969);
        this.addressCaption.Size = new System.Drawing.Size(51, 20);
        this.addressCaption.TabIndex = 6;
        this.addressCaption.Text = StringResolver.GetString(739030009);
        // 
        // phoneCaption
        // 
        this.phoneCaption.AutoSize = true;
        this.phoneCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.phoneCaption.Location = new System.Drawing.Point(320, 101);
        this.phoneCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.phoneCaption.Name = StringResolver.GetString(739032135);
        this.phoneCaption.Size = new System.Drawing.Size(51, 20);
        this.phoneCaption.TabIndex = 7;
        this.phoneCaption.Text = StringResolver.GetString(739029994);
        // 
        // taxNoCaption
        // 
        this.taxNoCaption.AutoSize = true;
        this.taxNoCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.taxNoCaption.Location = new System.Drawing.Point(320, 136);
        this.taxNoCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.taxNoCaption.Name = StringResolver.GetString(739032163);
        this.taxNoCaption.Size = new System.Drawing.Size(79, 20);
        this.taxNoCaption.TabIndex = 8;
        this.taxNoCaption.Text = StringResolver.GetString(739029971);
        // 
        // infoCaption
        // 
        this.infoCaption.AutoSize = true;
        this.infoCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.infoCaption.Location = new System.Drawing.Point(320, 21);
        this.infoCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.infoCaption.Name = StringResolver.GetString(739032021);
        this.infoCaption.Size = new System.Drawing.Size(58, 20);
        this.infoCaption.TabIndex = 9;
        this.infoCaption.Text = StringResolver.GetString(739020157);
        // 
        // taxNoLabel
        // 
        this.taxNoLabel.AutoSize = true;
        this.taxNoLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.taxNoLabel.Location = new System.Drawing.Point(440, 136);
        this.taxNoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.taxNoLabel.Name = StringResolver.GetString(739020142);
        this.taxNoLabel.Size = new System.Drawing.Size(0, 20);
        this.taxNoLabel.TabIndex = 14;
        // 
        // addressLabel
        // 
        this.addressLabel.AutoSize = true;
        this.addressLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.addressLabel.Location = new System.Drawing.Point(379, 81);
        this.addressLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.addressLabel.Name = StringResolver.GetString(739020127);
        this.addressLabel.Size = new System.Drawing.Size(0, 20);
        this.addressLabel.TabIndex = 15;
        // 
        // phoneLabel
        // 
        this.phoneLabel.AutoSize = true;
        this.phoneLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.phoneLabel.Location = new System.Drawing.Point(379, 101);
        this.phoneLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.phoneLabel.Name = StringResolver.GetString(739020105);
        this.phoneLabel.Size = new System.Drawing.Size(0, 20);
        this.phoneLabel.TabIndex = 16;
        // 
        // saveButton
        // 
        this.saveButton.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.saveButton.ForeColor = System.Drawing.SystemColors.HotTrack;
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(739019963))));
        this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.saveButton.Location = new System.Drawing.Point(48, 166);
        this.saveButton.Margin = new System.Windows.Forms.Padding(2);
        this.saveButton.Name = StringResolver.GetString(739019934);
        this.saveButton.Size = new System.Drawing.Size(118, 29);
        this.saveButton.TabIndex = 17;
        this.saveButton.Text = StringResolver.GetString(739032432);
        this.saveButton.UseVisualStyleBackColor = false;
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // shortcutLabel
        // 
        this.shortcutLabel.AutoSize = true;
        this.shortcutLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
        this.shortcutLabel.Location = new System.Drawing.Point(12, 172);
        this.shortcutLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.shortcutLabel.Name = StringResolver.GetString(739032126);
        this.shortcutLabel.Size = new System.Drawing.Size(28, 20);
        this.shortcutLabel.TabIndex = 18;
        this.shortcutLabel.Text = StringResolver.GetString(739019905);
        this.shortcutLabel.Click += new System.EventHandler(this.ShortcutLabel_Click);
        // 
        // grandTotalCaption
        // 
        this.grandTotalCaption.AutoSize = true;
        this.grandTotalCaption.Location = new System.Drawing.Point(944, 740);
        this.grandTotalCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.grandTotalCaption.Name = StringResolver.GetString(739032308);
        this.grandTotalCaption.Size = new System.Drawing.Size(123, 20);
        this.grandTotalCaption.TabIndex = 19;
        this.grandTotalCaption.Text = StringResolver.GetString(739020405);
        // 
        // grandTotalLabel
        // 
        this.grandTotalLabel.AutoSize = true;
        this.grandTotalLabel.Location = new System.Drawing.Point(1146, 740);
        this.grandTotalLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.grandTotalLabel.Name = StringResolver.GetString(739027430);
        this.grandTotalLabel.Size = new System.Drawing.Size(0, 20);
        this.grandTotalLabel.TabIndex = 20;
        // 
        // dateCaption
        // 
        this.dateCaption.AutoSize = true;
        this.dateCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.dateCaption.Location = new System.Drawing.Point(898, 91);
        this.dateCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.dateCaption.Name = StringResolver.GetString(739032251);
        this.dateCaption.Size = new System.Drawing.Size(160, 20);
        this.dateCaption.TabIndex = 21;
        this.dateCaption.Text = StringResolver.GetString(739020030);
        // 
        // datePicker
        // 
        this.datePicker.CalendarMonthBackground = System.Drawing.Color.LightGreen;
        this.datePicker.CalendarTitleForeColor = System.Drawing.Color.MidnightBlue;
        this.datePicker.CalendarTrailingForeColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.datePicker.Location = new System.Drawing.Point(1076, 91);
        this.datePicker.Margin = new System.Windows.Forms.Padding(2);
        this.datePicker.Name = StringResolver.GetString(739031651);
        this.datePicker.Size = new System.Drawing.Size(126, 27);
        this.datePicker.TabIndex = 22;
        // 
        // infoBox
        // 
        this.infoBox.BackColor = System.Drawing.Color.DeepSkyBlue;
        this.infoBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.infoBox.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.infoBox.Location = new System.Drawing.Point(386, 18);
        this.infoBox.Margin = new System.Windows.Forms.Padding(2);
        this.infoBox.Name = StringResolver.GetString(739027179);
        this.infoBox.ReadOnly = true;
        this.infoBox.Size = new System.Drawing.Size(382, 46);
        this.infoBox.TabIndex = 23;
        this.infoBox.Text = "";
        // 
        // detailLabel1
        // 
        this.detailLabel1.AutoSize = true;
        this.detailLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.detailLabel1.Location = new System.Drawing.Point(72, 129);
        this.detailLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.detailLabel1.Name = StringResolver.GetString(739020004);
        this.detailLabel1.Size = new System.Drawing.Size(0, 20);
        this.detailLabel1.TabIndex = 27;
        // 
        // detailLabel2
        // 
        this.detailLabel2.AutoSize = true;
        this.detailLabel2.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.detailLabel2.Location = new System.Drawing.Point(70, 101);
        this.detailLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.detailLabel2.Name = StringResolver.GetString(739019984);
        this.detailLabel2.Size = new System.Drawing.Size(0, 20);
        this.detailLabel2.TabIndex = 26;
        // 
        // detailCaption1
        // 
        this.detailCaption1.AutoSize = true;
        this.detailCaption1.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.detailCaption1.Location = new System.Drawing.Point(6, 129);
        this.detailCaption1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.detailCaption1.Name = StringResolver.GetString(739029379);
        this.detailCaption1.Size = new System.Drawing.Size(22, 20);
        this.detailCaption1.TabIndex = 25;
        this.detailCaption1.Text = StringResolver.GetString(739029539);
        // 
        // detailCaption2
        // 
        this.detailCaption2.AutoSize = true;
        this.detailCaption2.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.detailCaption2.Location = new System.Drawing.Point(4, 101);
        this.detailCaption2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.detailCaption2.Name = StringResolver.GetString(739019970);
        this.detailCaption2.Size = new System.Drawing.Size(40, 20);
        this.detailCaption2.TabIndex = 24;
        this.detailCaption2.Text = StringResolver.GetString(739019836);
        // 
        // contactLabel
        // 
        this.contactLabel.AutoSize = true;
        this.contactLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.contactLabel.Location = new System.Drawing.Point(440, 119);
        this.contactLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.contactLabel.Name = StringResolver.GetString(739019821);
        this.contactLabel.Size = new System.Drawing.Size(0, 20);
        this.contactLabel.TabIndex = 29;
        // 
        // contactCaption
        // 
        this.contactCaption.AutoSize = true;
        this.contactCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.contactCaption.Location = new System.Drawing.Point(320, 119);
        this.contactCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.contactCaption.Name = StringResolver.GetString(739029532);
        this.contactCaption.Size = new System.Drawing.Size(112, 20);
        this.contactCaption.TabIndex = 28;
        this.contactCaption.Text = StringResolver.GetString(739029738);
        // 
        // subtotalLabel
        // 
        this.subtotalLabel.AutoSize = true;
        this.subtotalLabel.Location = new System.Drawing.Point(1146, 666);
        this.subtotalLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.subtotalLabel.Name = StringResolver.GetString(739029553);
        this.subtotalLabel.Size = new System.Drawing.Size(0, 20);
        this.subtotalLabel.TabIndex = 31;
        // 
        // subtotalCaption
        // 
        this.subtotalCaption.AutoSize = true;
        this.subtotalCaption.Location = new System.Drawing.Point(944, 666);
        this.subtotalCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.subtotalCaption.Name = StringResolver.GetString(739019799);
        this.subtotalCaption.Size = new System.Drawing.Size(148, 20);
        this.subtotalCaption.TabIndex = 30;
        this.subtotalCaption.Text = StringResolver.GetString(739019777);
        // 
        // taxAmountLabel
        // 
        this.taxAmountLabel.AutoSize = true;
        this.taxAmountLabel.Location = new System.Drawing.Point(1146, 690);
        this.taxAmountLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.taxAmountLabel.Name = StringResolver.GetString(739019881);
        this.taxAmountLabel.Size = new System.Drawing.Size(0, 20);
        this.taxAmountLabel.TabIndex = 33;
        // 
        // taxAmountCaption
        // 
        this.taxAmountCaption.AutoSize = true;
        this.taxAmountCaption.Location = new System.Drawing.Point(944, 690);
        this.taxAmountCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.taxAmountCaption.Name = StringResolver.GetString(739019867);
        this.taxAmountCaption.Size = new System.Drawing.Size(102, 20);
        this.taxAmountCaption.TabIndex = 32;
        this.taxAmountCaption.Text = StringResolver.GetString(739019861);
        // 
        // formulaCaption
        // 
        this.formulaCaption.AutoSize = true;
        this.formulaCaption.Location = new System.Drawing.Point(944, 710);
        this.formulaCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.formulaCaption.Name = StringResolver.GetString(739019707);
        this.formulaCaption.Size = new System.Drawing.Size(252, 20);
        this.formulaCaption.TabIndex = 34;
        this.formulaCaption.Text = StringResolver.GetString(739019701);
        // 
        // oldBalanceCaption
        // 
        this.oldBalanceCaption.AutoSize = true;
        this.oldBalanceCaption.Location = new System.Drawing.Point(719, 666);
        this.oldBalanceCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.oldBalanceCaption.Name = StringResolver.GetString(739019659);
        this.oldBalanceCaption.Size = new System.Drawing.Size(101, 20);
        this.oldBalanceCaption.TabIndex = 35;
        this.oldBalanceCaption.Text = StringResolver.GetString(739019653);
        // 
        // newBalanceCaption
        // 
        this.newBalanceCaption.AutoSize = true;
        this.newBalanceCaption.Location = new System.Drawing.Point(719, 690);
        this.newBalanceCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.newBalanceCaption.Name = StringResolver.GetString(739019752);
        this.newBalanceCaption.Size = new System.Drawing.Size(101, 20);
        this.newBalanceCaption.TabIndex = 36;
        this.newBalanceCaption.Text = StringResolver.GetString(739019738);
        // 
        // oldBalanceLabel
        // 
        this.oldBalanceLabel.AutoSize = true;
        this.oldBalanceLabel.Location = new System.Drawing.Point(836, 666);
        this.oldBalanceLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.oldBalanceLabel.Name = StringResolver.GetString(739019721);
        this.oldBalanceLabel.Size = new System.Drawing.Size(0, 20);
        this.oldBalanceLabel.TabIndex = 37;
        // 
        // newBalanceLabel
        // 
        this.newBalanceLabel.AutoSize = true;
        this.newBalanceLabel.Location = new System.Drawing.Point(836, 690);
        this.newBalanceLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.newBalanceLabel.Name = StringResolver.GetString(739019581);
        this.newBalanceLabel.Size = new System.Drawing.Size(0, 20);
        this.newBalanceLabel.TabIndex = 38;
        // 
        // printButton
        // 
        this.printButton.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.printButton.ForeColor = System.Drawing.SystemColors.HotTrack;
        this.printButton.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(739027281))));
        this.printButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.printButton.Location = new System.Drawing.Point(1162, 166);
        this.printButton.Margin = new System.Windows.Forms.Padding(2);
        this.printButton.Name = StringResolver.GetString(739032326);
        this.printButton.Size = new System.Drawing.Size(122, 31);
        this.printButton.TabIndex = 39;
        this.printButton.Text = StringResolver.GetString(739027269);
        this.printButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.printButton.UseVisualStyleBackColor = false;
        this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
        // 
        // layoutBox
        // 
        this.layoutBox.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        this.layoutBox.FormattingEnabled = true;
        this.layoutBox.Items.AddRange(new object[] {
        StringResolver.GetString(739020572),
        StringResolver.GetString(739019553),
        StringResolver.GetString(739020547),
        StringResolver.GetString(739019524)});
        this.layoutBox.Location = new System.Drawing.Point(1064, 172);
        this.layoutBox.Margin = new System.Windows.Forms.Padding(2);
        this.layoutBox.Name = StringResolver.GetString(739031586);
        this.layoutBox.Size = new System.Drawing.Size(93, 28);
        this.layoutBox.TabIndex = 40;
        this.layoutBox.Text = StringResolver.GetString(739020572);
        // 
        // headerGroup
        // 
        this.headerGroup.BackColor = System.Drawing.Color.DeepSkyBlue;
        this.headerGroup.Controls.Add(this.timeBox);
        this.headerGroup.Controls.Add(this.timeCaption);
        this.headerGroup.Controls.Add(this.invoiceNoBox);
        this.headerGroup.Controls.Add(this.invoiceNoCaption);
        this.headerGroup.Controls.Add(this.dueDatePicker);
        this.headerGroup.Controls.Add(this.dueDateCaption);
        this.headerGroup.Controls.Add(this.detailCaption2);
        this.headerGroup.Controls.Add(this.accountCodeBox);
        this.headerGroup.Controls.Add(this.accountCodeCaption);
        this.headerGroup.Controls.Add(this.selectAccountButton);
        this.headerGroup.Controls.Add(this.accountNameCaption);
        this.headerGroup.Controls.Add(this.accountNameLabel);
        this.headerGroup.Controls.Add(this.addressCaption);
        this.headerGroup.Controls.Add(this.phoneCaption);
        this.headerGroup.Controls.Add(this.taxNoCaption);
        this.headerGroup.Controls.Add(this.infoCaption);
        this.headerGroup.Controls.Add(this.contactLabel);
        this.headerGroup.Controls.Add(this.taxNoLabel);
        this.headerGroup.Controls.Add(this.contactCaption);
        this.headerGroup.Controls.Add(this.addressLabel);
        this.headerGroup.Controls.Add(this.detailLabel1);
        this.headerGroup.Controls.Add(this.phoneLabel);
        this.headerGroup.Controls.Add(this.detailLabel2);
        this.headerGroup.Controls.Add(this.dateCaption);
        this.headerGroup.Controls.Add(this.detailCaption1);
        this.headerGroup.Controls.Add(this.datePicker);
        this.headerGroup.Controls.Add(this.infoBox);
        this.headerGroup.Location = new System.Drawing.Point(12, 2);
        this.headerGroup.Margin = new System.Windows.Forms.Padding(2);
        this.headerGroup.Name = StringResolver.GetString(739023745);
        this.headerGroup.Padding = new System.Windows.Forms.Padding(2);
        this.headerGroup.Size = new System.Drawing.Size(1272, 159);
        this.headerGroup.TabIndex = 41;
        this.headerGroup.TabStop = false;
        // 
        // timeBox
        // 
        this.timeBox.Location = new System.Drawing.Point(1076, 122);
        this.timeBox.Margin = new System.Windows.Forms.Padding(2);
        this.timeBox.Mask = StringResolver.GetString(739019615);
        this.timeBox.Name = StringResolver.GetString(739029674);
        this.timeBox.Size = new System.Drawing.Size(79, 27);
        this.timeBox.TabIndex = 35;
        this.timeBox.ValidatingType = typeof(System.DateTime);
        // 
        // timeCaption
        // 
        this.timeCaption.AutoSize = true;
        this.timeCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.timeCaption.Location = new System.Drawing.Point(898, 125);
        this.timeCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.timeCaption.Name = StringResolver.GetString(739019595);
        this.timeCaption.Size = new System.Drawing.Size(146, 20);
        this.timeCaption.TabIndex = 34;
        this.timeCaption.Text = StringResolver.GetString(739024861);
        // 
        // invoiceNoBox
        // 
        this.invoiceNoBox.BackColor = System.Drawing.Color.Cyan;
        this.invoiceNoBox.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.invoiceNoBox.Location = new System.Drawing.Point(1076, 21);
        this.invoiceNoBox.Margin = new System.Windows.Forms.Padding(2);
        this.invoiceNoBox.Name = StringResolver.GetString(739019589);
        this.invoiceNoBox.Size = new System.Drawing.Size(146, 27);
        this.invoiceNoBox.TabIndex = 33;
        this.invoiceNoBox.TextChanged += new System.EventHandler(this.InvoiceNoBox_TextChanged);
        // 
        // invoiceNoCaption
        // 
        this.invoiceNoCaption.AutoSize = true;
        this.invoiceNoCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.invoiceNoCaption.Location = new System.Drawing.Point(898, 28);
        this.invoiceNoCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.invoiceNoCaption.Name = StringResolver.GetString(739019432);
        this.invoiceNoCaption.Size = new System.Drawing.Size(88, 20);
        this.invoiceNoCaption.TabIndex = 32;
        this.invoiceNoCaption.Text = StringResolver.GetString(739019418);
        // 
        // dueDatePicker
        // 
        this.dueDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dueDatePicker.Location = new System.Drawing.Point(1076, 58);
        this.dueDatePicker.Margin = new System.Windows.Forms.Padding(2);
        this.dueDatePicker.Name = StringResolver.GetString(739031637);
        this.dueDatePicker.Size = new System.Drawing.Size(126, 27);
        this.dueDatePicker.TabIndex = 31;
        // 
        // dueDateCaption
        // 
        this.dueDateCaption.AutoSize = true;
        this.dueDateCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.dueDateCaption.Location = new System.Drawing.Point(898, 61);
        this.dueDateCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.dueDateCaption.Name = StringResolver.GetString(739019403);
        this.dueDateCaption.Size = new System.Drawing.Size(128, 20);
        this.dueDateCaption.TabIndex = 30;
        this.dueDateCaption.Text = StringResolver.GetString(739019397);
        // 
        // accountHintLabel
        // 
        this.accountHintLabel.AutoSize = true;
        this.accountHintLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
        this.accountHintLabel.Location = new System.Drawing.Point(589, 175);
        this.accountHintLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.accountHintLabel.Name = StringResolver.GetString(739019490);
        this.accountHintLabel.Size = new System.Drawing.Size(158, 20);
        this.accountHintLabel.TabIndex = 42;
        this.accountHintLabel.Text = StringResolver.GetString(739019484);
        // 
        // vatIncludedCheck
        // 
        this.vatIncludedCheck.AutoSize = true;
        this.vatIncludedCheck.Location = new System.Drawing.Point(948, 775);
        this.vatIncludedCheck.Margin = new System.Windows.Forms.Padding(2);
        this.vatIncludedCheck.Name = StringResolver.GetString(739019323);
        this.vatIncludedCheck.Size = new System.Drawing.Size(239, 24);
        this.vatIncludedCheck.TabIndex = 43;
        this.vatIncludedCheck.Text = StringResolver.GetString(739019304);
        this.vatIncludedCheck.UseVisualStyleBackColor = true;
        this.vatIncludedCheck.CheckedChanged += new System.EventHandler(this.VatIncludedCheck_CheckedChanged);
        // 
        // InvoiceForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.ClientSize = new System.Drawing.Size(1287, 805);
        this.Controls.Add(this.vatIncludedCheck);
        this.Controls.Add(this.accountHintLabel);
        this.Controls.Add(this.headerGroup);
        this.Controls.Add(this.layoutBox);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.newBalanceLabel);
        this.Controls.Add(this.oldBalanceLabel);
        this.Controls.Add(this.newBalanceCaption);
        this.Controls.Add(this.oldBalanceCaption);
        this.Controls.Add(this.formulaCaption);
        this.Controls.Add(this.taxAmountLabel);
        this.Controls.Add(this.taxAmountCaption);
        this.Controls.Add(this.subtotalLabel);
        this.Controls.Add(this.subtotalCaption);
        this.Controls.Add(this.grandTotalLabel);
        this.Controls.Add(this.grandTotalCaption);
        this.Controls.Add(this.shortcutLabel);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.datagrid);
        this.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.GetString(739031820))));
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = StringResolver.GetString(739019383);
        this.Tag = StringResolver.GetString(739020572);
        this.Text = StringResolver.GetString(739021247);
        this.Load += new System.EventHandler(this.InvoiceForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceForm_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.datagrid)).EndInit();
        this.headerGroup.ResumeLayout(false);
        this.headerGroup.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.DataGridView datagrid;
    private System.Windows.Forms.TextBox accountCodeBox;
    private System.Windows.Forms.Label accountCodeCaption;
    private System.Windows.Forms.Button selectAccountButton;
    private System.Windows.Forms.Label accountNameCaption;
    private System.Windows.Forms.Label accountNameLabel;
    private System.Windows.Forms.Label addressCaption;
    private System.Windows.Forms.Label phoneCaption;
    private System.Windows.Forms.Label taxNoCaption;
    private System.Windows.Forms.Label infoCaption;
    private System.Windows.Forms.Label taxNoLabel;
    private System.Windows.Forms.Label addressLabel;
    private System.Windows.Forms.Label phoneLabel;
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.Label shortcutLabel;
    private System.Windows.Forms.Label grandTotalCaption;
    private System.Windows.Forms.Label grandTotalLabel;
    private System.Windows.Forms.Label dateCaption;
    private System.Windows.Forms.DateTimePicker datePicker;
    private System.Windows.Forms.RichTextBox infoBox;
    private System.Windows.Forms.Label detailLabel1;
    private System.Windows.Forms.Label detailLabel2;
    private System.Windows.Forms.Label detailCaption1;
    private System.Windows.Forms.Label detailCaption2;
    private System.Windows.Forms.Label contactLabel;
    private System.Windows.Forms.Label contactCaption;
    private System.Windows.Forms.Label subtotalLabel;
    private System.Windows.Forms.Label subtotalCaption;
    private System.Windows.Forms.Label taxAmountLabel;
    private System.Windows.Forms.Label taxAmountCaption;
    private System.Windows.Forms.Label formulaCaption;
    private System.Windows.Forms.Label oldBalanceCaption;
    private System.Windows.Forms.Label newBalanceCaption;
    private System.Windows.Forms.Label oldBalanceLabel;
    private System.Windows.Forms.Label newBalanceLabel;
    private System.Windows.Forms.Button printButton;
    private System.Windows.Forms.ComboBox layoutBox;
    private System.Windows.Forms.GroupBox headerGroup;
    private System.Windows.Forms.TextBox invoiceNoBox;
    private System.Windows.Forms.Label invoiceNoCaption;
    private System.Windows.Forms.DateTimePicker dueDatePicker;
    private System.Windows.Forms.Label dueDateCaption;
    private System.Windows.Forms.Label accountHintLabel;
    private System.Windows.Forms.MaskedTextBox timeBox;
    private System.Windows.Forms.Label timeCaption;
    private System.Windows.Forms.CheckBox vatIncludedCheck;
    private System.Windows.Forms.DataGridViewTextBoxColumn stockNoColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn stockNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn unitPriceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn discountColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn hiddenColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn hiddenColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn valueColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn vatRateColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn netColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
    private System.Windows.Forms.DataGridViewButtonColumn selectColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn stockIdColumn;
}
