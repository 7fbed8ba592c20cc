/*
 * Lets the user enter a record (code, name, category, item and six numeric values) and insert it
 * through the Connection of a MainForm instance this form creates itself. Each database method
 * opens that connection, points the one shared OleDbCommand at it, runs its queries and closes it
 * again. On load, queries fill the item and category combo boxes. The item and category editor
 * forms call ReloadItems and ReloadCategories when their data changes, so the lists refresh after
 * editing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

public sealed partial class RecordForm : Form {
		private MainForm mainForm;
		private ItemForm itemForm;
		private CategoryEntryForm categoryEntryForm;
		private double value1;
		private double value6;
		private double value5;
		private double value2;
		private double value3;
		private double value4;
		
		/// <summary>
		/// Shared by all database methods; each sets Connection and CommandText itself before use,
		/// so text from an earlier call never carries over.
		/// </summary>
		private OleDbCommand command;
		private LimitForm limitForm;
		
		public RecordForm() {
			
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();
			
			mainForm = new MainForm();
			itemForm = new ItemForm();
			categoryEntryForm = new CategoryEntryForm();
			
			command = new OleDbCommand();
			limitForm = new LimitForm();

			// Registered once in the constructor, so edits made in the modal editor dialogs
			// refresh this form's lists.
			itemForm.AddItemChangedHandler(ReloadItems);

			categoryEntryForm.AddCategoriesChangedHandler(ReloadCategories);
		}

		private void saveButton_Click(object sender, EventArgs e) {
			mainForm.Connection.Open();
			command.Connection = mainForm.Connection;
			command.CommandText = StringResolver.GetString(739047386);

			// Check record count
			int canSave;
			// The scalar from the first query gates saving: a result of 9 or less allows it, while
			// 10 or more blocks it and opens the limit dialog.
			if (System.Convert.ToInt32(command.ExecuteScalar()) <= 9) {
				canSave = 1;
			} else {
				canSave = 0;
				MessageBox.Show(StringResolver.GetString(739047225));
				limitForm.ShowDialog();
			}
			
			// control existing number
			command.CommandText = StringResolver.GetString(739047238);
			OleDbDataReader Reader = command.ExecuteReader();
			
			// unique checking up
			while (Reader.Read()) {
				if (Reader[StringResolver.GetString(739021363)].ToString() == this.nameTextBox.Text) {
					MessageBox.Show(StringResolver.GetString(739047085));
					canSave = 0;
				}
				
				if (Reader[StringResolver.GetString(739024530)].ToString() == this.codeTextBox.Text) {
					MessageBox.Show(StringResolver.GetString(739047140));
					canSave = 0;
				}
			}
			Reader.Close();
			

			// Each value field falls back to 0 when its text does not parse, including empty text,
			// so a cleared field is stored as 0 rather than stopping the save.
			try {
				value1 = double.Parse(this.value1TextBox.Text);
			} catch(Exception ex) {
				value1 = 0;
			}
			
			try {
				value6 = double.Parse(this.value6TextBox.Text);
			} catch(Exception ex) {
				value6 = 0;
			}
			
			try {
				value5 = double.Parse(this.value5TextBox.Text);
			} catch(Exception ex) {
				value5 = 0;
			}
			
			try {
				value2 = double.Parse(this.value2TextBox.Text);
			} catch(Exception ex) {
				value2 = 0;
			}

			try {
				value3 = double.Parse(this.value3TextBox.Text);
			} catch(Exception ex) {
				value3 = 0;
			}
			
			try {
				value4 = double.Parse(this.value4TextBox.Text);
			} catch(Exception ex) {
				value4 = 0;
			}
			
			// The insert runs only when both the count check and the uniqueness scan left canSave
			// at 1.
			if (canSave != 0) {
				command.CommandText = StringResolver.GetString(739046941) + this.codeTextBox.Text.Replace(StringResolver.GetString(739033046), StringResolver.GetString(739030057)) + StringResolver.GetString(739032734) + 
				this.nameTextBox.Text.Replace(StringResolver.GetString(739033046), StringResolver.GetString(739030057)) + StringResolver.GetString(739032734) + this.categoryComboBox.Text.Replace(StringResolver.GetString(739033046), StringResolver.GetString(739030057)) + StringResolver.GetString(739046804) + value1 + StringResolver.GetString(739032734) + 
				value6 + StringResolver.GetString(739032734) + this.itemComboBox.Text.Replace(StringResolver.GetString(739033046), StringResolver.GetString(739030057)) + StringResolver.GetString(739032734) + 
				value5 + StringResolver.GetString(739032734) + value2 + StringResolver.GetString(739032734) + 
				value3 + StringResolver.GetString(739032734) + value4 + StringResolver.GetString(739032826);
				
				command.ExecuteNonQuery();
				MessageBox.Show(StringResolver.GetString(739046788));
			}
			
			mainForm.Connection.Close();
			
		}

		/// <summary>
		/// Empties the text fields and restores the category box to its designer text; the item box
		/// keeps its current text.
		/// </summary>
		private void clearButton_Click(object sender, EventArgs e) {
			this.nameTextBox.Text = string.Empty;
			this.codeTextBox.Text = string.Empty;
			this.categoryComboBox.Text = StringResolver.GetString(739047431);
			
			this.value6TextBox.Text = string.Empty;
			this.value1TextBox.Text = string.Empty;
			this.value5TextBox.Text = string.Empty;
			this.value2TextBox.Text = string.Empty;
			this.value3TextBox.Text = string.Empty;
			this.value4TextBox.Text = string.Empty;
		}

		private void RecordForm_Load(object sender, EventArgs e) {
			LoadItems();
			LoadCategories();
		}

		private void LoadItems() {
			mainForm.Connection.Open();
			command.Connection = mainForm.Connection;
			command.CommandText = StringResolver.GetString(739023154);
			OleDbDataReader Reader = command.ExecuteReader();
			
			while (Reader.Read()) {
				itemComboBox.Items.Add((object)Reader[StringResolver.GetString(739023133)].ToString());
			}
			Reader.Close();
			
			mainForm.Connection.Close();
		}

		/// <summary>
		/// Clearing first keeps a repeated load from appending duplicate entries.
		/// </summary>
		private void ReloadItems() {
			itemComboBox.Items.Clear();
			LoadItems();
		}

		private void ReloadCategories() {
			categoryComboBox.Items.Clear();
			LoadCategories();
		}

		private void editItemsButton_Click(object sender, EventArgs e) {
			itemForm.ShowDialog();
		}

		private void editCategoriesButton_Click(object sender, EventArgs e) {
			categoryEntryForm.ShowDialog();
		}

		private void LoadCategories() {
			mainForm.Connection.Open();
			command.Connection = mainForm.Connection;
			command.CommandText = StringResolver.GetString(739023116);
			OleDbDataReader Reader = command.ExecuteReader();
			
			while (Reader.Read()) {
				categoryComboBox.Items.Add((object)Reader[StringResolver.GetString(739023208)].ToString());
			}
			Reader.Close();
			mainForm.Connection.Close();

		}

		private void valuesGroupBox_Enter(object sender, EventArgs e) {
			
		}
}
