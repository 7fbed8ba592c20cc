/*
 * Edits one stored record whose code, name, category, unit, rate and five prices arrive through
 * the constructor and are shown in text and combo boxes. On load, the unit and category lists are
 * filled from the database through the connection of a MainForm this form creates. The two side
 * buttons open entry dialogs, and their change events reload the matching list. Saving first
 * rejects a changed name or code that the database already holds, then writes every field back to
 * the row chosen by recordId.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
public sealed class RecordEditForm2 : Form {
	private Label titleLabel;
	private TextBox nameTextBox;
	private Label nameLabel;
	private Button saveButton;
	private Label categoryLabel;
	private Label codeLabel;
	private TextBox codeTextBox;
	private TextBox priceTextBox1;
	private Label priceLabel1;
	private TextBox rateTextBox;
	private Label rateLabel;
	private Label unitLabel;
	private ComboBox unitComboBox;
	private Button unitButton;
	private Button categoryButton;
	private ComboBox categoryComboBox;
	private TextBox priceTextBox2;
	private Label priceLabel2;
	private TextBox priceTextBox3;
	private Label priceLabel3;
	private TextBox priceTextBox4;
	private Label priceLabel4;
	private TextBox priceTextBox5;
	private Label priceLabel5;
	private GroupBox pricesGroupBox;
	private int recordId;
	public string originalName;
	public string originalCode;
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// These dialog instances live as long as this form, so the handlers attached in the
	/// constructor keep firing after each ShowDialog.
	/// </summary>
	private ItemForm itemForm = new ItemForm();
	private CategoryEntryForm categoryForm = new CategoryEntryForm();
	/// <summary>
	/// Only its Connection is used here; every method opens it and closes it again before
	/// returning.
	/// </summary>
	private MainForm mainForm = new MainForm();
	/// <summary>
	/// Shared by LoadUnits and LoadCategories, which each reset Connection and CommandText before
	/// executing.
	/// </summary>
	private OleDbCommand command = new OleDbCommand();
	/// <summary>
	/// The argument order (price1, rate, unit, price5, then price2 to price4) differs from the
	/// on-screen order, so callers must match it exactly.
	/// </summary>
	public RecordEditForm2(string name, string code, string category, double price1, double rate, string unit, double price5, double price2, double price3, double price4, int id) {
		this.InitializeComponent();
		this.recordId = id;
		this.originalName = name;
		this.originalCode = code;
		this.nameTextBox.Text = this.originalName;
		this.codeTextBox.Text = code;
		this.categoryComboBox.Text = category;
		this.rateTextBox.Text = rate.ToString();
		this.priceTextBox1.Text = price1.ToString();
		this.unitComboBox.Text = unit;
		this.priceTextBox5.Text = price5.ToString();
		this.priceTextBox2.Text = price2.ToString();
		this.priceTextBox3.Text = price3.ToString();
		this.priceTextBox4.Text = price4.ToString();
		this.itemForm.AddItemChangedHandler(new ItemForm.ItemChangedHandler(this.RefreshUnits));
		this.categoryForm.AddCategoriesChangedHandler(new CategoryEntryForm.CategoriesChangedHandler(this.RefreshCategories));
	}
	protected override void Dispose(bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm2));
		this.titleLabel = new Label();
		this.nameTextBox = new TextBox();
		this.nameLabel = new Label();
		this.saveButton = new Button();
		this.categoryLabel = new Label();
		this.codeLabel = new Label();
		this.codeTextBox = new TextBox();
		this.priceTextBox1 = new TextBox();
		this.priceLabel1 = new Label();
		this.rateTextBox = new TextBox();
		this.rateLabel = new Label();
		this.unitLabel = new Label();
		this.unitComboBox = new ComboBox();
		this.unitButton = new Button();
		this.categoryButton = new Button();
		this.categoryComboBox = new ComboBox();
		this.priceTextBox2 = new TextBox();
		this.priceLabel2 = new Label();
		this.priceTextBox3 = new TextBox();
		this.priceLabel3 = new Label();
		this.priceTextBox4 = new TextBox();
		this.priceLabel4 = new Label();
		this.priceTextBox5 = new TextBox();
		this.priceLabel5 = new Label();
		this.pricesGroupBox = new GroupBox();
		this.pricesGroupBox.SuspendLayout();
		base.SuspendLayout();
		this.titleLabel.AutoSize = true;
		this.titleLabel.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
		this.titleLabel.ForeColor = Color.PaleVioletRed;
		this.titleLabel.Location = new Point(27, 27);
		this.titleLabel.Name = StringResolver.GetString(739032024);
		this.titleLabel.Size = new Size(129, 25);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringResolver.GetString(739024153);
		this.nameTextBox.Location = new Point(101, 106);
		this.nameTextBox.Margin = new Padding(3, 2, 3, 2);
		this.nameTextBox.Name = StringResolver.GetString(739024140);
		this.nameTextBox.Size = new Size(302, 26);
		this.nameTextBox.TabIndex = 1;
		this.nameLabel.AutoSize = true;
		this.nameLabel.Location = new Point(12, 110);
		this.nameLabel.Name = StringResolver.GetString(739032057);
		this.nameLabel.Size = new Size(71, 20);
		this.nameLabel.TabIndex = 2;
		this.nameLabel.Text = StringResolver.GetString(739024240);
		this.saveButton.Location = new Point(288, 443);
		this.saveButton.Margin = new Padding(3, 2, 3, 2);
		this.saveButton.Name = StringResolver.GetString(739032429);
		this.saveButton.Size = new Size(95, 32);
		this.saveButton.TabIndex = 3;
		this.saveButton.Text = StringResolver.GetString(739032432);
		this.saveButton.UseVisualStyleBackColor = true;
		this.saveButton.Click += new EventHandler(this.SaveButton_Click);
		this.categoryLabel.AutoSize = true;
		this.categoryLabel.Location = new Point(12, 137);
		this.categoryLabel.Name = StringResolver.GetString(739031969);
		this.categoryLabel.Size = new Size(63, 20);
		this.categoryLabel.TabIndex = 4;
		this.categoryLabel.Text = StringResolver.GetString(739024219);
		this.codeLabel.AutoSize = true;
		this.codeLabel.Location = new Point(12, 81);
		this.codeLabel.Name = StringResolver.GetString(739032135);
		this.codeLabel.Size = new Size(88, 20);
		this.codeLabel.TabIndex = 7;
		this.codeLabel.Text = StringResolver.GetString(739027244);
		this.codeTextBox.Location = new Point(101, 78);
		this.codeTextBox.Margin = new Padding(3, 2, 3, 2);
		this.codeTextBox.Name = StringResolver.GetString(739029802);
		this.codeTextBox.Size = new Size(302, 26);
		this.codeTextBox.TabIndex = 0;
		this.priceTextBox1.Location = new Point(204, 40);
		this.priceTextBox1.Margin = new Padding(3, 2, 3, 2);
		this.priceTextBox1.Name = StringResolver.GetString(739024202);
		this.priceTextBox1.Size = new Size(120, 26);
		this.priceTextBox1.TabIndex = 3;
		this.priceLabel1.AutoSize = true;
		this.priceLabel1.Location = new Point(45, 40);
		this.priceLabel1.Name = StringResolver.GetString(739032163);
		this.priceLabel1.Size = new Size(143, 20);
		this.priceLabel1.TabIndex = 8;
		this.priceLabel1.Text = StringResolver.GetString(739024050);
		this.rateTextBox.Location = new Point(205, 190);
		this.rateTextBox.Margin = new Padding(3, 2, 3, 2);
		this.rateTextBox.Name = StringResolver.GetString(739024009);
		this.rateTextBox.Size = new Size(70, 26);
		this.rateTextBox.TabIndex = 4;
		this.rateLabel.AutoSize = true;
		this.rateLabel.Location = new Point(45, 190);
		this.rateLabel.Name = StringResolver.GetString(739032021);
		this.rateLabel.Size = new Size(42, 20);
		this.rateLabel.TabIndex = 10;
		this.rateLabel.Text = StringResolver.GetString(739027435);
		this.unitLabel.AutoSize = true;
		this.unitLabel.Location = new Point(13, 167);
		this.unitLabel.Name = StringResolver.GetString(739032126);
		this.unitLabel.Size = new Size(89, 20);
		this.unitLabel.TabIndex = 11;
		this.unitLabel.Text = StringResolver.GetString(739024122);
		this.unitComboBox.FormattingEnabled = true;
		this.unitComboBox.Location = new Point(101, 166);
		this.unitComboBox.Margin = new Padding(3, 2, 3, 2);
		this.unitComboBox.Name = StringResolver.GetString(739031586);
		this.unitComboBox.Size = new Size(155, 28);
		this.unitComboBox.TabIndex = 12;
		this.unitButton.Location = new Point(262, 166);
		this.unitButton.Margin = new Padding(3, 2, 3, 2);
		this.unitButton.Name = StringResolver.GetString(739032326);
		this.unitButton.Size = new Size(57, 28);
		this.unitButton.TabIndex = 13;
		this.unitButton.Text = StringResolver.GetString(739029298);
		this.unitButton.UseVisualStyleBackColor = true;
		this.unitButton.Click += new EventHandler(this.UnitButton_Click);
		this.categoryButton.Location = new Point(262, 135);
		this.categoryButton.Margin = new Padding(3, 2, 3, 2);
		this.categoryButton.Name = StringResolver.GetString(739029440);
		this.categoryButton.Size = new Size(57, 28);
		this.categoryButton.TabIndex = 14;
		this.categoryButton.Text = StringResolver.GetString(739029298);
		this.categoryButton.UseVisualStyleBackColor = true;
		this.categoryButton.Click += new EventHandler(this.CategoryButton_Click);
		this.categoryComboBox.FormattingEnabled = true;
		this.categoryComboBox.Location = new Point(101, 135);
		this.categoryComboBox.Margin = new Padding(3, 2, 3, 2);
		this.categoryComboBox.Name = StringResolver.GetString(739024104);
		this.categoryComboBox.Size = new Size(155, 28);
		this.categoryComboBox.TabIndex = 15;
		this.priceTextBox2.Location = new Point(204, 70);
		this.priceTextBox2.Margin = new Padding(3, 2, 3, 2);
		this.priceTextBox2.Name = StringResolver.GetString(739024091);
		this.priceTextBox2.Size = new Size(120, 26);
		this.priceTextBox2.TabIndex = 16;
		this.priceLabel2.AutoSize = true;
		this.priceLabel2.Location = new Point(45, 70);
		this.priceLabel2.Name = StringResolver.GetString(739032308);
		this.priceLabel2.Size = new Size(120, 20);
		this.priceLabel2.TabIndex = 17;
		this.priceLabel2.Text = StringResolver.GetString(739024075);
		this.priceTextBox3.Location = new Point(205, 100);
		this.priceTextBox3.Margin = new Padding(3, 2, 3, 2);
		this.priceTextBox3.Name = StringResolver.GetString(739023904);
		this.priceTextBox3.Size = new Size(120, 26);
		this.priceTextBox3.TabIndex = 18;
		this.priceTextBox3.TextChanged += new EventHandler(this.PriceTextBox3_TextChanged);
		this.priceLabel3.AutoSize = true;
		this.priceLabel3.Location = new Point(45, 100);
		this.priceLabel3.Name = StringResolver.GetString(739032251);
		this.priceLabel3.Size = new Size(120, 20);
		this.priceLabel3.TabIndex = 19;
		this.priceLabel3.Text = StringResolver.GetString(739023888);
		this.priceTextBox4.Location = new Point(205, 130);
		this.priceTextBox4.Margin = new Padding(3, 2, 3, 2);
		this.priceTextBox4.Name = StringResolver.GetString(739023977);
		this.priceTextBox4.Size = new Size(120, 26);
		this.priceTextBox4.TabIndex = 20;
		this.priceLabel4.AutoSize = true;
		this.priceLabel4.Location = new Point(45, 130);
		this.priceLabel4.Name = StringResolver.GetString(739029553);
		this.priceLabel4.Size = new Size(120, 20);
		this.priceLabel4.TabIndex = 21;
		this.priceLabel4.Text = StringResolver.GetString(739023961);
		this.priceTextBox5.Location = new Point(205, 160);
		this.priceTextBox5.Margin = new Padding(3, 2, 3, 2);
		this.priceTextBox5.Name = StringResolver.GetString(739023798);
		this.priceTextBox5.Size = new Size(120, 26);
		this.priceTextBox5.TabIndex = 22;
		this.priceLabel5.AutoSize = true;
		this.priceLabel5.Location = new Point(45, 160);
		this.priceLabel5.Name = StringResolver.GetString(739029532);
		this.priceLabel5.Size = new Size(92, 20);
		this.priceLabel5.TabIndex = 23;
		this.priceLabel5.Text = StringResolver.GetString(739023776);
		this.pricesGroupBox.Controls.Add(this.priceLabel1);
		this.pricesGroupBox.Controls.Add(this.priceTextBox5);
		this.pricesGroupBox.Controls.Add(this.priceTextBox1);
		this.pricesGroupBox.Controls.Add(this.priceLabel5);
		this.pricesGroupBox.Controls.Add(this.rateLabel);
		this.pricesGroupBox.Controls.Add(this.priceTextBox4);
		this.pricesGroupBox.Controls.Add(this.rateTextBox);
		this.pricesGroupBox.Controls.Add(this.priceLabel4);
		this.pricesGroupBox.Controls.Add(this.priceLabel2);
		this.pricesGroupBox.Controls.Add(this.priceTextBox3);
		this.pricesGroupBox.Controls.Add(this.priceTextBox2);
		this.pricesGroupBox.Controls.Add(this.priceLabel3);
		this.pricesGroupBox.Location = new Point(16, 205);
		this.pricesGroupBox.Name = StringResolver.GetString(739023745);
		this.pricesGroupBox.Size = new Size(348, 233);
		this.pricesGroupBox.TabIndex = 24;
		this.pricesGroupBox.TabStop = false;
		this.pricesGroupBox.Text = StringResolver.GetString(739023857);
		base.AutoScaleDimensions = new SizeF(9f, 20f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(415, 496);
		base.Controls.Add(this.pricesGroupBox);
		base.Controls.Add(this.categoryComboBox);
		base.Controls.Add(this.categoryButton);
		base.Controls.Add(this.unitButton);
		base.Controls.Add(this.unitComboBox);
		base.Controls.Add(this.unitLabel);
		base.Controls.Add(this.codeLabel);
		base.Controls.Add(this.codeTextBox);
		base.Controls.Add(this.categoryLabel);
		base.Controls.Add(this.saveButton);
		base.Controls.Add(this.nameLabel);
		base.Controls.Add(this.nameTextBox);
		base.Controls.Add(this.titleLabel);
		base.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
		base.FormBorderStyle = FormBorderStyle.Fixed3D;
		base.Icon = (Icon)resources.GetObject(StringResolver.GetString(739031820));
		base.Margin = new Padding(3, 2, 3, 2);
		this.Name = StringResolver.GetString(739023835);
		this.Text = StringResolver.GetString(739023831);
		base.Load += new EventHandler(this.Form_Load);
		this.pricesGroupBox.ResumeLayout(false);
		this.pricesGroupBox.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
	/// <summary>
	/// Doubles each single quote so text can sit inside a quoted SQL literal: O'Neil becomes
	/// O''Neil. A null value stays null.
	/// </summary>
	private static string Escape(string value) {
		return value == null ? null : value.Replace("'", "''");
	}
	/// <summary>
	/// Runs both uniqueness checks before any parsing, so two clashes show two messages and nothing
	/// is written.
	/// </summary>
	private void SaveButton_Click(object sender, EventArgs e) {
		bool canSave = true;
		this.mainForm.Connection.Open();
		try {
			double price1, rate, price5, price2, price3, price4;
			OleDbCommand nameCheck = new OleDbCommand(StringResolver.GetString(739023809) + Escape(this.nameTextBox.Text) + StringResolver.GetString(739033046), this.mainForm.Connection);
			OleDbCommand codeCheck = new OleDbCommand(StringResolver.GetString(739023639) + Escape(this.codeTextBox.Text) + StringResolver.GetString(739033046), this.mainForm.Connection);
			// The query runs only when the name differs from the original, so a record that keeps
			// its own name does not clash with itself. A non-null first value counts as a clash.
			if (this.NameChanged() && nameCheck.ExecuteScalar() != null) {
				canSave = false;
				MessageBox.Show(StringResolver.GetString(739023707), StringResolver.GetString(739024729), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			if (this.CodeChanged() && codeCheck.ExecuteScalar() != null) {
				canSave = false;
				MessageBox.Show(StringResolver.GetString(739023510), StringResolver.GetString(739024729), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			if (canSave) {
				// Each field that fails to parse is stored as 0.0, so "abc" or an empty box saves
				// a zero without warning.
				try {
					price1 = double.Parse(this.priceTextBox1.Text);
				} catch {
					price1 = 0.0;
				}
				try {
					rate = double.Parse(this.rateTextBox.Text);
				} catch {
					rate = 0.0;
				}
				try {
					price5 = double.Parse(this.priceTextBox5.Text);
				} catch {
					price5 = 0.0;
				}
				try {
					price2 = double.Parse(this.priceTextBox2.Text);
				} catch {
					price2 = 0.0;
				}
				try {
					price3 = double.Parse(this.priceTextBox3.Text);
				} catch {
					price3 = 0.0;
				}
				try {
					price4 = double.Parse(this.priceTextBox4.Text);
				} catch {
					price4 = 0.0;
				}
				// The numbers are turned into text by the current culture's ToString, and recordId
				// picks the row to update.
				string commandText = StringResolver.GetString(739023567) + Escape(this.codeTextBox.Text) + StringResolver.GetString(739023393) + Escape(this.nameTextBox.Text) + StringResolver.GetString(739023383) + Escape(this.categoryComboBox.Text) + StringResolver.GetString(739023481) + price1 + StringResolver.GetString(739023462) + rate + StringResolver.GetString(739023440) + Escape(this.unitComboBox.Text) + StringResolver.GetString(739023290) + price5 + StringResolver.GetString(739023274) + price2 + StringResolver.GetString(739023259) + price3 + StringResolver.GetString(739023240) + price4 + StringResolver.GetString(739023353) + this.recordId + StringResolver.GetString(739033046);
				OleDbCommand updateCommand = new OleDbCommand(commandText, this.mainForm.Connection);
				updateCommand.ExecuteNonQuery();
				MessageBox.Show(StringResolver.GetString(739023333));
			}
		} finally {
			// Closes the connection even when a query or message box throws, so the next Open does
			// not fail.
			this.mainForm.Connection.Close();
		}
	}
	/// <summary>
	/// Fills both lists once the controls exist; the texts set in the constructor are kept
	/// separately from these items.
	/// </summary>
	private void Form_Load(object sender, EventArgs e) {
		this.LoadUnits();
		this.LoadCategories();
	}
	private void UnitButton_Click(object sender, EventArgs e) {
		this.itemForm.ShowDialog();
	}
	/// <summary>
	/// The list is cleared first because LoadUnits only appends, and reloading without clearing
	/// would duplicate every entry.
	/// </summary>
	private void RefreshUnits() {
		this.unitComboBox.Items.Clear();
		this.LoadUnits();
	}
	private void RefreshCategories() {
		this.categoryComboBox.Items.Clear();
		this.LoadCategories();
	}
	/// <summary>
	/// Adds the value of a single named column from each row, in the order the reader returns them.
	/// </summary>
	private void LoadUnits() {
		this.mainForm.Connection.Open();
		this.command.Connection = this.mainForm.Connection;
		this.command.CommandText = StringResolver.GetString(739023154);
		OleDbDataReader reader = this.command.ExecuteReader();
		while (reader.Read()) {
			this.unitComboBox.Items.Add(reader[StringResolver.GetString(739023133)].ToString());
		}
		reader.Close();
		this.mainForm.Connection.Close();
	}
	private void LoadCategories() {
		this.mainForm.Connection.Open();
		this.command.Connection = this.mainForm.Connection;
		this.command.CommandText = StringResolver.GetString(739023116);
		OleDbDataReader reader = this.command.ExecuteReader();
		while (reader.Read()) {
			this.categoryComboBox.Items.Add(reader[StringResolver.GetString(739023208)].ToString());
		}
		reader.Close();
		this.mainForm.Connection.Close();
	}
	private void CategoryButton_Click(object sender, EventArgs e) {
		this.categoryForm.ShowDialog();
	}
	private void PriceTextBox3_TextChanged(object sender, EventArgs e) {
	}
	// The database compares text regardless of case, so a change of case alone is no change.
	private bool NameChanged() {
		return !string.Equals(this.originalName, this.nameTextBox.Text, StringComparison.CurrentCultureIgnoreCase);
	}
	/// <summary>
	/// Same rule as NameChanged; a null original code compared with an empty box still counts as a
	/// change.
	/// </summary>
	private bool CodeChanged() {
		return !string.Equals(this.originalCode, this.codeTextBox.Text, StringComparison.CurrentCultureIgnoreCase);
	}
}
