using System;using System.Windows.Forms;using System.Drawing;using System.Collections;using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

public partial class ReportForm
{
    private System.ComponentModel.IContainer components = null;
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
        System.ComponentModel.ComponentResourceManager r = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
        showButton = new System.Windows.Forms.Button();
        dataGridView = new System.Windows.Forms.DataGridView();
        startDatePicker = new System.Windows.Forms.DateTimePicker();
        endDatePicker = new System.Windows.Forms.DateTimePicker();
        dateRangeLabel = new System.Windows.Forms.Label();
        totalsGroupBox = new System.Windows.Forms.GroupBox();
        cashBalanceValueLabel = new System.Windows.Forms.Label();
        cashBalanceLabel = new System.Windows.Forms.Label();
        cashInValueLabel = new System.Windows.Forms.Label();
        cashInLabel = new System.Windows.Forms.Label();
        bankTotalValueLabel = new System.Windows.Forms.Label();
        bankTotalLabel = new System.Windows.Forms.Label();
        expensesValueLabel = new System.Windows.Forms.Label();
        expensesLabel = new System.Windows.Forms.Label();
        bankSalesValueLabel = new System.Windows.Forms.Label();
        bankSalesLabel = new System.Windows.Forms.Label();
        netBankValueLabel = new System.Windows.Forms.Label();
        netBankLabel = new System.Windows.Forms.Label();
        cashWithdrawnValueLabel = new System.Windows.Forms.Label();
        cashWithdrawnLabel = new System.Windows.Forms.Label();
        cashSalesValueLabel = new System.Windows.Forms.Label();
        cashSalesLabel = new System.Windows.Forms.Label();
        printButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(dataGridView)).BeginInit();
        totalsGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // showButton
        // 
        showButton.Location = new System.Drawing.Point(344, 12);
        showButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        showButton.Name = "button_4";
        showButton.Size = new System.Drawing.Size(77, 34);
        showButton.TabIndex = 0;
        showButton.Text = "Goster";
        showButton.UseVisualStyleBackColor = true;
        showButton.Click += ShowButton_Click;
        // 
        // dataGridView
        // 
        dataGridView.AllowUserToAddRows = false;
        dataGridView.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
        dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView.Location = new System.Drawing.Point(12, 57);
        dataGridView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        dataGridView.Name = "dataGridView_3";
        dataGridView.ReadOnly = true;
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_1 = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridViewCellStyle_1.BackColor = System.Drawing.Color.Honeydew;
        dataGridViewCellStyle_1.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle_1.SelectionBackColor = System.Drawing.Color.PaleTurquoise;
        dataGridViewCellStyle_1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle_1;
        dataGridView.RowTemplate.Height = 24;
        dataGridView.Size = new System.Drawing.Size(980, 523);
        dataGridView.TabIndex = 1;
        // 
        // startDatePicker
        // 
        startDatePicker.CalendarForeColor = System.Drawing.Color.RoyalBlue;
        startDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        startDatePicker.Location = new System.Drawing.Point(112, 16);
        startDatePicker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        startDatePicker.Name = "dateTimePicker_17";
        startDatePicker.Size = new System.Drawing.Size(108, 22);
        startDatePicker.TabIndex = 2;
        // 
        // endDatePicker
        // 
        endDatePicker.CalendarForeColor = System.Drawing.Color.RoyalBlue;
        endDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        endDatePicker.Location = new System.Drawing.Point(225, 16);
        endDatePicker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        endDatePicker.Name = "dateTimePicker_18";
        endDatePicker.Size = new System.Drawing.Size(112, 22);
        endDatePicker.TabIndex = 3;
        // 
        // dateRangeLabel
        // 
        dateRangeLabel.AutoSize = true;
        dateRangeLabel.Location = new System.Drawing.Point(24, 22);
        dateRangeLabel.Name = "label_6";
        dateRangeLabel.Size = new System.Drawing.Size(84, 17);
        dateRangeLabel.TabIndex = 4;
        dateRangeLabel.Text = "Tarih Aralığı";
        // 
        // totalsGroupBox
        // 
        totalsGroupBox.BackColor = System.Drawing.Color.Azure;
        totalsGroupBox.Controls.Add(this.cashBalanceValueLabel);
        totalsGroupBox.Controls.Add(this.cashBalanceLabel);
        totalsGroupBox.Controls.Add(this.cashInValueLabel);
        totalsGroupBox.Controls.Add(this.cashInLabel);
        totalsGroupBox.Controls.Add(this.bankTotalValueLabel);
        totalsGroupBox.Controls.Add(this.bankTotalLabel);
        totalsGroupBox.Controls.Add(this.expensesValueLabel);
        totalsGroupBox.Controls.Add(this.expensesLabel);
        totalsGroupBox.Controls.Add(this.bankSalesValueLabel);
        totalsGroupBox.Controls.Add(this.bankSalesLabel);
        totalsGroupBox.Controls.Add(this.netBankValueLabel);
        totalsGroupBox.Controls.Add(this.netBankLabel);
        totalsGroupBox.Controls.Add(this.cashWithdrawnValueLabel);
        totalsGroupBox.Controls.Add(this.cashWithdrawnLabel);
        totalsGroupBox.Controls.Add(this.cashSalesValueLabel);
        totalsGroupBox.Controls.Add(this.cashSalesLabel);
        totalsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        totalsGroupBox.Location = new System.Drawing.Point(44, 603);
        totalsGroupBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        totalsGroupBox.Name = "groupBox_7";
        totalsGroupBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        totalsGroupBox.Size = new System.Drawing.Size(321, 266);
        totalsGroupBox.TabIndex = 13;
        totalsGroupBox.TabStop = false;
        totalsGroupBox.Text = "(+) ve (-)";
        // 
        // cashBalanceValueLabel
        // 
        cashBalanceValueLabel.AutoSize = true;
        cashBalanceValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cashBalanceValueLabel.Location = new System.Drawing.Point(169, 228);
        cashBalanceValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        cashBalanceValueLabel.Name = "label_18";
        cashBalanceValueLabel.Size = new System.Drawing.Size(0, 18);
        cashBalanceValueLabel.TabIndex = 15;
        // 
        // cashBalanceLabel
        // 
        cashBalanceLabel.AutoSize = true;
        cashBalanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cashBalanceLabel.Location = new System.Drawing.Point(47, 228);
        cashBalanceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        cashBalanceLabel.Name = "label_17";
        cashBalanceLabel.Size = new System.Drawing.Size(42, 18);
        cashBalanceLabel.TabIndex = 14;
        cashBalanceLabel.Text = "Kasa Bakiye";
        // 
        // cashInValueLabel
        // 
        cashInValueLabel.AutoSize = true;
        cashInValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cashInValueLabel.Location = new System.Drawing.Point(169, 190);
        cashInValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        cashInValueLabel.Name = "label_16";
        cashInValueLabel.Size = new System.Drawing.Size(0, 18);
        cashInValueLabel.TabIndex = 13;
        // 
        // cashInLabel
        // 
        cashInLabel.AutoSize = true;
        cashInLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cashInLabel.Location = new System.Drawing.Point(47, 190);
        cashInLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        cashInLabel.Name = "label_15";
        cashInLabel.Size = new System.Drawing.Size(66, 18);
        cashInLabel.TabIndex = 12;
        cashInLabel.Text = "Kasa Giriş:";
        // 
        // bankTotalValueLabel
        // 
        bankTotalValueLabel.AutoSize = true;
        bankTotalValueLabel.Location = new System.Drawing.Point(141, 160);
        bankTotalValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        bankTotalValueLabel.Name = "label_14";
        bankTotalValueLabel.Size = new System.Drawing.Size(0, 18);
        bankTotalValueLabel.TabIndex = 11;
        // 
        // bankTotalLabel
        // 
        bankTotalLabel.AutoSize = true;
        bankTotalLabel.Location = new System.Drawing.Point(7, 160);
        bankTotalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        bankTotalLabel.Name = "label_13";
        bankTotalLabel.Size = new System.Drawing.Size(66, 18);
        bankTotalLabel.TabIndex = 10;
        bankTotalLabel.Text = "Bankadaki Toplam";
        // 
        // expensesValueLabel
        // 
        expensesValueLabel.AutoSize = true;
        expensesValueLabel.Location = new System.Drawing.Point(141, 142);
        expensesValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        expensesValueLabel.Name = "label_12";
        expensesValueLabel.Size = new System.Drawing.Size(0, 18);
        expensesValueLabel.TabIndex = 9;
        // 
        // expensesLabel
        // 
        expensesLabel.AutoSize = true;
        expensesLabel.Location = new System.Drawing.Point(7, 142);
        expensesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        expensesLabel.Name = "label_11";
        expensesLabel.Size = new System.Drawing.Size(85, 18);
        expensesLabel.TabIndex = 8;
        expensesLabel.Text = "Masraflar";
        // 
        // bankSalesValueLabel
        // 
        bankSalesValueLabel.AutoSize = true;
        bankSalesValueLabel.Location = new System.Drawing.Point(141, 69);
        bankSalesValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        bankSalesValueLabel.Name = "label_10";
        bankSalesValueLabel.Size = new System.Drawing.Size(0, 18);
        bankSalesValueLabel.TabIndex = 7;
        // 
        // bankSalesLabel
        // 
        bankSalesLabel.AutoSize = true;
        bankSalesLabel.Location = new System.Drawing.Point(7, 69);
        bankSalesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        bankSalesLabel.Name = "label_9";
        bankSalesLabel.Size = new System.Drawing.Size(116, 18);
        bankSalesLabel.TabIndex = 6;
        bankSalesLabel.Text = "Bankadan Satış Geliri";
        // 
        // netBankValueLabel
        // 
        netBankValueLabel.AutoSize = true;
        netBankValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        netBankValueLabel.Location = new System.Drawing.Point(169, 106);
        netBankValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        netBankValueLabel.Name = "label_8";
        netBankValueLabel.Size = new System.Drawing.Size(0, 18);
        netBankValueLabel.TabIndex = 5;
        // 
        // netBankLabel
        // 
        netBankLabel.AutoSize = true;
        netBankLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        netBankLabel.Location = new System.Drawing.Point(47, 106);
        netBankLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        netBankLabel.Name = "label_7";
        netBankLabel.Size = new System.Drawing.Size(82, 18);
        netBankLabel.TabIndex = 4;
        netBankLabel.Text = "Net Banka Bakiye";
        // 
        // cashWithdrawnValueLabel
        // 
        cashWithdrawnValueLabel.AutoSize = true;
        cashWithdrawnValueLabel.Location = new System.Drawing.Point(141, 50);
        cashWithdrawnValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        cashWithdrawnValueLabel.Name = "label_6";
        cashWithdrawnValueLabel.Size = new System.Drawing.Size(0, 18);
        cashWithdrawnValueLabel.TabIndex = 3;
        // 
        // cashWithdrawnLabel
        // 
        cashWithdrawnLabel.AutoSize = true;
        cashWithdrawnLabel.Location = new System.Drawing.Point(7, 50);
        cashWithdrawnLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        cashWithdrawnLabel.Name = "label_5";
        cashWithdrawnLabel.Size = new System.Drawing.Size(76, 18);
        cashWithdrawnLabel.TabIndex = 2;
        cashWithdrawnLabel.Text = "Kasadan Çekilen";
        // 
        // cashSalesValueLabel
        // 
        cashSalesValueLabel.AutoSize = true;
        cashSalesValueLabel.Location = new System.Drawing.Point(141, 32);
        cashSalesValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        cashSalesValueLabel.Name = "label_4";
        cashSalesValueLabel.Size = new System.Drawing.Size(0, 18);
        cashSalesValueLabel.TabIndex = 1;
        // 
        // cashSalesLabel
        // 
        cashSalesLabel.AutoSize = true;
        cashSalesLabel.Location = new System.Drawing.Point(7, 32);
        cashSalesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        cashSalesLabel.Name = "label_3";
        cashSalesLabel.Size = new System.Drawing.Size(99, 18);
        cashSalesLabel.TabIndex = 0;
        cashSalesLabel.Text = "Kasadan Satış Geliri";
        // 
        // printButton
        // 
        printButton.Image = ((System.Drawing.Image)(r.GetObject("button_5.Image")));
        printButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        printButton.Location = new System.Drawing.Point(888, 18);
        printButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        printButton.Name = "button_5";
        printButton.Size = new System.Drawing.Size(100, 28);
        printButton.TabIndex = 14;
        printButton.Text = "   Yazdır";
        printButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        printButton.UseVisualStyleBackColor = true;
        printButton.Click += PrintButton_Click;
        // 
        // ReportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.Color.LightBlue;
        this.ClientSize = new System.Drawing.Size(1004, 882);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.totalsGroupBox);
        this.Controls.Add(this.dateRangeLabel);
        this.Controls.Add(this.endDatePicker);
        this.Controls.Add(this.startDatePicker);
        this.Controls.Add(this.dataGridView);
        this.Controls.Add(this.showButton);
        this.Icon = ((System.Drawing.Icon)(r.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.Name = "Form_3";
        this.Text = "Günlük Kategori Toplamları";
        this.Load += new System.EventHandler(this.ReportForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
        totalsGroupBox.ResumeLayout(false);
        totalsGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Button showButton;
    private System.Windows.Forms.DataGridView dataGridView;
    private System.Windows.Forms.DateTimePicker startDatePicker;
    private System.Windows.Forms.DateTimePicker endDatePicker;
    private System.Windows.Forms.Label dateRangeLabel;
    private System.Windows.Forms.GroupBox totalsGroupBox;
    private System.Windows.Forms.Label cashBalanceValueLabel;
    private System.Windows.Forms.Label cashBalanceLabel;
    private System.Windows.Forms.Label cashInValueLabel;
    private System.Windows.Forms.Label cashInLabel;
    private System.Windows.Forms.Label bankTotalValueLabel;
    private System.Windows.Forms.Label bankTotalLabel;
    private System.Windows.Forms.Label expensesValueLabel;
    private System.Windows.Forms.Label expensesLabel;
    private System.Windows.Forms.Label bankSalesValueLabel;
    private System.Windows.Forms.Label bankSalesLabel;
    private System.Windows.Forms.Label netBankValueLabel;
    private System.Windows.Forms.Label netBankLabel;
    private System.Windows.Forms.Label cashWithdrawnValueLabel;
    private System.Windows.Forms.Label cashWithdrawnLabel;
    private System.Windows.Forms.Label cashSalesValueLabel;
    private System.Windows.Forms.Label cashSalesLabel;
    private System.Windows.Forms.Button printButton;
}
