using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

public sealed partial class RecordForm : Form {
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		 
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		 
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordForm));
			this.titleLabel = new System.Windows.Forms.Label();
			this.nameLabel = new System.Windows.Forms.Label();
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.saveButton = new System.Windows.Forms.Button();
			this.clearButton = new System.Windows.Forms.Button();
			this.categoryLabel = new System.Windows.Forms.Label();
			this.codeLabel = new System.Windows.Forms.Label();
			this.codeTextBox = new System.Windows.Forms.TextBox();
			this.value1Label = new System.Windows.Forms.Label();
			this.value6Label = new System.Windows.Forms.Label();
			this.itemComboBox = new System.Windows.Forms.ComboBox();
			this.itemLabel = new System.Windows.Forms.Label();
			this.editItemsButton = new System.Windows.Forms.Button();
			this.editCategoriesButton = new System.Windows.Forms.Button();
			this.categoryComboBox = new System.Windows.Forms.ComboBox();
			this.value2Label = new System.Windows.Forms.Label();
			this.value3Label = new System.Windows.Forms.Label();
			this.value4Label = new System.Windows.Forms.Label();
			this.valuesGroupBox = new System.Windows.Forms.GroupBox();
			this.value5TextBox = new NumericTextBox();
			this.value5Label = new System.Windows.Forms.Label();
			this.value6TextBox = new NumericTextBox();
			this.value4TextBox = new NumericTextBox();
			this.value1TextBox = new NumericTextBox();
			this.value3TextBox = new NumericTextBox();
			this.value2TextBox = new NumericTextBox();
			this.valuesGroupBox.SuspendLayout();
			this.SuspendLayout();
			//
			//titleLabel
			//
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(162));
			this.titleLabel.ForeColor = System.Drawing.Color.Navy;
			this.titleLabel.Location = new System.Drawing.Point(23, 22);
			this.titleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.titleLabel.Name = StringResolver.GetString(739032024);
			this.titleLabel.Size = new System.Drawing.Size(153, 25);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = StringResolver.GetString(739047678);
			//
			//nameLabel
			//
			this.nameLabel.AutoSize = true;
			this.nameLabel.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(162));
			this.nameLabel.Location = new System.Drawing.Point(12, 112);
			this.nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.nameLabel.Name = StringResolver.GetString(739031969);
			this.nameLabel.Size = new System.Drawing.Size(74, 20);
			this.nameLabel.TabIndex = 2;
			this.nameLabel.Text = StringResolver.GetString(739027640);
			//
			//nameTextBox
			//
			this.nameTextBox.Location = new System.Drawing.Point(112, 109);
			this.nameTextBox.Name = StringResolver.GetString(739029802);
			this.nameTextBox.Size = new System.Drawing.Size(319, 26);
			this.nameTextBox.TabIndex = 1;
			//
			//saveButton
			//
			this.saveButton.BackColor = System.Drawing.Color.DarkTurquoise;
			this.saveButton.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(162));
			this.saveButton.ForeColor = System.Drawing.Color.White;
			this.saveButton.Location = new System.Drawing.Point(274, 462);
			this.saveButton.Name = StringResolver.GetString(739032429);
			this.saveButton.Size = new System.Drawing.Size(79, 34);
			this.saveButton.TabIndex = 10;
			this.saveButton.Text = StringResolver.GetString(739032432);
			this.saveButton.UseVisualStyleBackColor = false;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			//
			//clearButton
			//
			this.clearButton.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(162));
			this.clearButton.Location = new System.Drawing.Point(171, 462);
			this.clearButton.Name = StringResolver.GetString(739032326);
			this.clearButton.Size = new System.Drawing.Size(87, 34);
			this.clearButton.TabIndex = 7;
			this.clearButton.Text = StringResolver.GetString(739047635);
			this.clearButton.UseVisualStyleBackColor = true;
			this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
			//
			//categoryLabel
			//
			this.categoryLabel.AutoSize = true;
			this.categoryLabel.Location = new System.Drawing.Point(12, 144);
			this.categoryLabel.Name = StringResolver.GetString(739032057);
			this.categoryLabel.Size = new System.Drawing.Size(53, 20);
			this.categoryLabel.TabIndex = 11;
			this.categoryLabel.Text = StringResolver.GetString(739020418);
			//
			//codeLabel
			//
			this.codeLabel.AutoSize = true;
			this.codeLabel.Location = new System.Drawing.Point(12, 76);
			this.codeLabel.Name = StringResolver.GetString(739032135);
			this.codeLabel.Size = new System.Drawing.Size(88, 20);
			this.codeLabel.TabIndex = 13;
			this.codeLabel.Text = StringResolver.GetString(739027244);
			//
			//codeTextBox
			//
			this.codeTextBox.Location = new System.Drawing.Point(112, 77);
			this.codeTextBox.Name = StringResolver.GetString(739029007);
			this.codeTextBox.Size = new System.Drawing.Size(319, 26);
			this.codeTextBox.TabIndex = 0;
			//
			//value1Label
			//
			this.value1Label.AutoSize = true;
			this.value1Label.Location = new System.Drawing.Point(6, 29);
			this.value1Label.Name = StringResolver.GetString(739032163);
			this.value1Label.Size = new System.Drawing.Size(133, 20);
			this.value1Label.TabIndex = 15;
			this.value1Label.Text = StringResolver.GetString(739047619);
			//
			//value6Label
			//
			this.value6Label.AutoSize = true;
			this.value6Label.Location = new System.Drawing.Point(6, 177);
			this.value6Label.Name = StringResolver.GetString(739032021);
			this.value6Label.Size = new System.Drawing.Size(37, 20);
			this.value6Label.TabIndex = 17;
			this.value6Label.Text = StringResolver.GetString(739027592);
			//
			//itemComboBox
			//
			this.itemComboBox.FormattingEnabled = true;
			this.itemComboBox.Location = new System.Drawing.Point(112, 179);
			this.itemComboBox.Name = StringResolver.GetString(739031586);
			this.itemComboBox.Size = new System.Drawing.Size(178, 28);
			this.itemComboBox.TabIndex = 3;
			this.itemComboBox.Text = StringResolver.GetString(739029460);
			//
			//itemLabel
			//
			this.itemLabel.AutoSize = true;
			this.itemLabel.Location = new System.Drawing.Point(12, 179);
			this.itemLabel.Name = StringResolver.GetString(739032126);
			this.itemLabel.Size = new System.Drawing.Size(89, 20);
			this.itemLabel.TabIndex = 19;
			this.itemLabel.Text = StringResolver.GetString(739024122);
			//
			//editItemsButton
			//
			this.editItemsButton.Location = new System.Drawing.Point(296, 179);
			this.editItemsButton.Name = StringResolver.GetString(739029440);
			this.editItemsButton.Size = new System.Drawing.Size(57, 28);
			this.editItemsButton.TabIndex = 4;
			this.editItemsButton.Text = StringResolver.GetString(739029298);
			this.editItemsButton.UseVisualStyleBackColor = true;
			this.editItemsButton.Click += new System.EventHandler(this.editItemsButton_Click);
			//
			//editCategoriesButton
			//
			this.editCategoriesButton.Location = new System.Drawing.Point(233, 141);
			this.editCategoriesButton.Name = StringResolver.GetString(739047450);
			this.editCategoriesButton.Size = new System.Drawing.Size(57, 26);
			this.editCategoriesButton.TabIndex = 20;
			this.editCategoriesButton.Text = StringResolver.GetString(739029298);
			this.editCategoriesButton.UseVisualStyleBackColor = true;
			this.editCategoriesButton.Click += new System.EventHandler(this.editCategoriesButton_Click);
			//
			//categoryComboBox
			//
			this.categoryComboBox.FormattingEnabled = true;
			this.categoryComboBox.Location = new System.Drawing.Point(112, 141);
			this.categoryComboBox.Name = StringResolver.GetString(739047444);
			this.categoryComboBox.Size = new System.Drawing.Size(115, 28);
			this.categoryComboBox.TabIndex = 2;
			this.categoryComboBox.Text = StringResolver.GetString(739047431);
			//
			//value2Label
			//
			this.value2Label.AutoSize = true;
			this.value2Label.Location = new System.Drawing.Point(6, 57);
			this.value2Label.Name = StringResolver.GetString(739032308);
			this.value2Label.Size = new System.Drawing.Size(110, 20);
			this.value2Label.TabIndex = 22;
			this.value2Label.Text = StringResolver.GetString(739047538);
			//
			//value3Label
			//
			this.value3Label.AutoSize = true;
			this.value3Label.Location = new System.Drawing.Point(6, 85);
			this.value3Label.Name = StringResolver.GetString(739032251);
			this.value3Label.Size = new System.Drawing.Size(110, 20);
			this.value3Label.TabIndex = 24;
			this.value3Label.Text = StringResolver.GetString(739047511);
			//
			//value4Label
			//
			this.value4Label.AutoSize = true;
			this.value4Label.Location = new System.Drawing.Point(6, 113);
			this.value4Label.Name = StringResolver.GetString(739029553);
			this.value4Label.Size = new System.Drawing.Size(110, 20);
			this.value4Label.TabIndex = 26;
			this.value4Label.Text = StringResolver.GetString(739047336);
			//
			//valuesGroupBox
			//
			this.valuesGroupBox.Controls.Add(this.value5TextBox);
			this.valuesGroupBox.Controls.Add(this.value5Label);
			this.valuesGroupBox.Controls.Add(this.value1Label);
			this.valuesGroupBox.Controls.Add(this.value6TextBox);
			this.valuesGroupBox.Controls.Add(this.value4TextBox);
			this.valuesGroupBox.Controls.Add(this.value1TextBox);
			this.valuesGroupBox.Controls.Add(this.value4Label);
			this.valuesGroupBox.Controls.Add(this.value2Label);
			this.valuesGroupBox.Controls.Add(this.value6Label);
			this.valuesGroupBox.Controls.Add(this.value3TextBox);
			this.valuesGroupBox.Controls.Add(this.value2TextBox);
			this.valuesGroupBox.Controls.Add(this.value3Label);
			this.valuesGroupBox.Location = new System.Drawing.Point(45, 213);
			this.valuesGroupBox.Name = StringResolver.GetString(739023745);
			this.valuesGroupBox.Size = new System.Drawing.Size(308, 229);
			this.valuesGroupBox.TabIndex = 27;
			this.valuesGroupBox.TabStop = false;
			this.valuesGroupBox.Text = StringResolver.GetString(739023857);
			this.valuesGroupBox.Enter += new System.EventHandler(this.valuesGroupBox_Enter);
			//
			//value5TextBox
			//
			this.value5TextBox.SetSpacesAllowed(false);
			this.value5TextBox.Location = new System.Drawing.Point(145, 141);
			this.value5TextBox.Name = StringResolver.GetString(739023798);
			this.value5TextBox.Size = new System.Drawing.Size(139, 26);
			this.value5TextBox.TabIndex = 8;
			//
			//value5Label
			//
			this.value5Label.AutoSize = true;
			this.value5Label.Location = new System.Drawing.Point(6, 141);
			this.value5Label.Name = StringResolver.GetString(739029532);
			this.value5Label.Size = new System.Drawing.Size(82, 20);
			this.value5Label.TabIndex = 28;
			this.value5Label.Text = StringResolver.GetString(739047309);
			//
			//value6TextBox
			//
			this.value6TextBox.SetSpacesAllowed(false);
			this.value6TextBox.Location = new System.Drawing.Point(145, 177);
			this.value6TextBox.Name = StringResolver.GetString(739024009);
			this.value6TextBox.Size = new System.Drawing.Size(76, 26);
			this.value6TextBox.TabIndex = 9;
			//
			//value4TextBox
			//
			this.value4TextBox.SetSpacesAllowed(false);
			this.value4TextBox.Location = new System.Drawing.Point(145, 113);
			this.value4TextBox.Name = StringResolver.GetString(739023977);
			this.value4TextBox.Size = new System.Drawing.Size(139, 26);
			this.value4TextBox.TabIndex = 7;
			//
			//value1TextBox
			//
			this.value1TextBox.SetSpacesAllowed(false);
			this.value1TextBox.Location = new System.Drawing.Point(145, 29);
			this.value1TextBox.Name = StringResolver.GetString(739018767);
			this.value1TextBox.Size = new System.Drawing.Size(139, 26);
			this.value1TextBox.TabIndex = 4;
			//
			//value3TextBox
			//
			this.value3TextBox.SetSpacesAllowed(false);
			this.value3TextBox.Location = new System.Drawing.Point(145, 85);
			this.value3TextBox.Name = StringResolver.GetString(739023904);
			this.value3TextBox.Size = new System.Drawing.Size(139, 26);
			this.value3TextBox.TabIndex = 6;
			//
			//value2TextBox
			//
			this.value2TextBox.SetSpacesAllowed(false);
			this.value2TextBox.Location = new System.Drawing.Point(145, 57);
			this.value2TextBox.Name = StringResolver.GetString(739024091);
			this.value2TextBox.Size = new System.Drawing.Size(139, 26);
			this.value2TextBox.TabIndex = 5;
			//
			//RecordForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9.0f, 20.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightCyan;
			this.ClientSize = new System.Drawing.Size(443, 541);
			this.Controls.Add(this.valuesGroupBox);
			this.Controls.Add(this.categoryComboBox);
			this.Controls.Add(this.editCategoriesButton);
			this.Controls.Add(this.editItemsButton);
			this.Controls.Add(this.itemLabel);
			this.Controls.Add(this.itemComboBox);
			this.Controls.Add(this.codeTextBox);
			this.Controls.Add(this.codeLabel);
			this.Controls.Add(this.categoryLabel);
			this.Controls.Add(this.clearButton);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.nameTextBox);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.titleLabel);
			this.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(162));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)resources.GetObject(StringResolver.GetString(739031820));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = StringResolver.GetString(739047406);
			this.Text = StringResolver.GetString(739047678);
			this.Load += new System.EventHandler(this.RecordForm_Load);
			this.valuesGroupBox.ResumeLayout(false);
			this.valuesGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private Label titleLabel;
		private Label nameLabel;
		private TextBox nameTextBox;
		private Button saveButton;
		private Button clearButton;
		private Label categoryLabel;
		private Label codeLabel;
		private TextBox codeTextBox;
		private Label value1Label;
		private Label value6Label;
		private ComboBox itemComboBox;
		private Label itemLabel;
		private Button editItemsButton;
		private Button editCategoriesButton;
		private ComboBox categoryComboBox;
		private NumericTextBox value6TextBox;
		private NumericTextBox value1TextBox;
		private NumericTextBox value2TextBox;
		private Label value2Label;
		private NumericTextBox value3TextBox;
		private Label value3Label;
		private NumericTextBox value4TextBox;
		private Label value4Label;
		private GroupBox valuesGroupBox;
		private NumericTextBox value5TextBox;
		private Label value5Label;
}
