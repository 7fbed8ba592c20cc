/*
 * Edits one stored record in a Windows Forms dialog, using an OLE DB connection taken from a
 * MainForm instance. The constructor reads the record by id into the boxes and maps its stored
 * type code to a display entry. Load then rebuilds the group list from a second query. On save,
 * the type text is mapped back to a code, and a name lookup refuses a rename onto a name that
 * already returns a row. An update assembled by string concatenation then writes every field back,
 * and each step opens the shared connection and closes it before returning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;
    public sealed partial class RecordEditorForm : Form
    {
        /// <summary>
        /// Set by the constructor and spliced into the load query and, as the last value, into the
        /// update, so both address the same row.
        /// </summary>
        string recordId;
        /// <summary>
        /// Read in the constructor, then recomputed from typeComboBox.Text in SaveButton_Click
        /// before it goes into the update.
        /// </summary>
        string typeCode;
        /// <summary>
        /// Compared in SaveButton_Click so that an unchanged name skips the duplicate lookup.
        /// </summary>
        string originalName;

        public RecordEditorForm(string id)
        {
            InitializeComponent();
            recordId = id;
            // The constructor runs before Load, so these boxes are filled before the group list is
            // rebuilt.
            mainForm.Connection.Open();
            command.Connection = mainForm.Connection;
            command.CommandText = StringResolver.GetString(739033038) + recordId + StringResolver.GetString(739033046);
            OleDbDataReader reader = command.ExecuteReader();
            // Each row overwrites every box, so with several rows the last one is shown. With no
            // row the boxes stay empty and typeCode stays null.
            while (reader.Read())
            {
                nameTextBox.Text = reader[StringResolver.GetString(739032851)].ToString();
                cityTextBox.Text = reader[StringResolver.GetString(739022586)].ToString();
                districtTextBox.Text = reader[StringResolver.GetString(739022579)].ToString();
                taxOfficeTextBox.Text = reader[StringResolver.GetString(739022574)].ToString();
                taxNumberTextBox.Text = reader[StringResolver.GetString(739022492)].ToString();
                addressTextBox.Text = reader[StringResolver.GetString(739022478)].ToString();
                notesTextBox.Text = reader[StringResolver.GetString(739018129)].ToString();
                phoneMaskedTextBox.Text = reader[StringResolver.GetString(739022506)].ToString();
                secondPhoneMaskedTextBox.Text = reader[StringResolver.GetString(739022497)].ToString();
                nameTextBox.Text = reader[StringResolver.GetString(739032851)].ToString();
                typeCode = reader[StringResolver.GetString(739027321)].ToString();
                typeComboBox.Text = reader[StringResolver.GetString(739027321)].ToString();
                groupComboBox.Text = reader[StringResolver.GetString(739030102)].ToString();
            }

            mainForm.Connection.Close();
            // Maps the stored code to one of the four entries added to typeComboBox. Any other
            // code, including null when no row was read, falls to the last entry.
            if (typeCode == StringResolver.GetString(739030559))
                typeComboBox.Text = StringResolver.GetString(739030573);
            else if (typeCode == StringResolver.GetString(739030650))
                typeComboBox.Text = StringResolver.GetString(739030536);
            else if (typeCode == StringResolver.GetString(739030625))
                typeComboBox.Text = StringResolver.GetString(739030647);
            else
                typeComboBox.Text = StringResolver.GetString(739029401);

            // Captured after loading, so it holds the stored name rather than any later edit.
            originalName = nameTextBox.Text;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            OleDbCommand checkCommand;
            string updateSql;
            OleDbCommand updateCommand;
            // Reverse of the constructor mapping. Any other text, whether typed freely or the
            // fourth list entry, takes the else branch.
            if (typeComboBox.Text == StringResolver.GetString(739030573))
                typeCode = StringResolver.GetString(739030559);
            else if (typeComboBox.Text == StringResolver.GetString(739030536))
                typeCode = StringResolver.GetString(739030650);
            else if (typeComboBox.Text == StringResolver.GetString(739030647))
                typeCode = StringResolver.GetString(739030625);
            else
                typeCode = StringResolver.GetString(739030610);

            mainForm.Connection.Open();
            // The finally block closes the connection even when a query throws, so the next Open
            // on it does not meet an already open connection.
            try
            {
                checkCommand = new OleDbCommand(StringResolver.GetString(739043834) + nameTextBox.Text + StringResolver.GetString(739033046), mainForm.Connection);
                // The || short-circuits, so an unchanged name never runs the lookup, and
                // ExecuteScalar returns null only when the lookup yields no row. For example,
                // loaded "A" and saved as "A" saves without querying. Renamed to "B" while a row
                // for "B" exists, it shows the warning and writes nothing.
                bool canSave = originalName == nameTextBox.Text || checkCommand.ExecuteScalar() == null;
                if (!canSave)
                    MessageBox.Show(StringResolver.GetString(739043777), StringResolver.GetString(739024729), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                {
                    // Even indices hold resolved fragments and odd indices hold values, so index
                    // 23 is recordId and 24 ends the statement. Adding a column means inserting a
                    // fragment/value pair and growing the array by two.
                    string[] parts = new string[25];
                    parts[0] = StringResolver.GetString(739043688);
                    parts[1] = nameTextBox.Text;
                    parts[2] = StringResolver.GetString(739043651);
                    parts[3] = phoneMaskedTextBox.Text;
                    parts[4] = StringResolver.GetString(739043507);
                    parts[5] = secondPhoneMaskedTextBox.Text;
                    parts[6] = StringResolver.GetString(739043491);
                    parts[7] = addressTextBox.Text;
                    parts[8] = StringResolver.GetString(739043475);
                    parts[9] = cityTextBox.Text;
                    parts[10] = StringResolver.GetString(739043468);
                    parts[11] = districtTextBox.Text;
                    parts[12] = StringResolver.GetString(739043583);
                    parts[13] = taxOfficeTextBox.Text;
                    parts[14] = StringResolver.GetString(739043558);
                    parts[15] = taxNumberTextBox.Text;
                    parts[16] = StringResolver.GetString(739043541);
                    parts[17] = notesTextBox.Text;
                    parts[18] = StringResolver.GetString(739043384);
                    parts[19] = typeCode;
                    parts[20] = StringResolver.GetString(739043368);
                    parts[21] = groupComboBox.Text;
                    parts[22] = StringResolver.GetString(739032558);
                    parts[23] = recordId;
                    parts[24] = StringResolver.GetString(739033046);
                    // string.Concat adds no separators, so any spacing or delimiters must already
                    // be inside the fragments.
                    updateSql = string.Concat(parts);
                    updateCommand = new OleDbCommand(updateSql, mainForm.Connection);
                    // The message is shown once ExecuteNonQuery returns, without looking at the
                    // affected row count.
                    updateCommand.ExecuteNonQuery();
                    MessageBox.Show(StringResolver.GetString(739043355));
                }
            }
            finally
            {
                mainForm.Connection.Close();
            }
        }

        private void NameTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void RecordEditorForm_Load(object sender, EventArgs e)
        {
            // Drops the four entries InitializeComponent added, leaving only the values read by
            // the query below.
            groupComboBox.Items.Clear();
            mainForm.Connection.Open();
            command.Connection = mainForm.Connection;
            command.CommandText = StringResolver.GetString(739030135);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Same column key as the group value read in the constructor.
                groupComboBox.Items.Add(reader[StringResolver.GetString(739030102)].ToString());
            }

            reader.Close();
            mainForm.Connection.Close();
        }

        /// <summary>
        /// Disposes the designer component container, then lets Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }

    partial class RecordEditorForm
    {
        /// <summary>
        /// Reused by the constructor and Load, and each sets Connection and CommandText before
        /// executing.
        /// </summary>
        private System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
        /// <summary>
        /// A new MainForm is created for each editor, and only its Connection is used here.
        /// </summary>
        private MainForm mainForm = new MainForm();
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TextBox cityTextBox;
        private System.Windows.Forms.Label cityLabel;
        private System.Windows.Forms.TextBox districtTextBox;
        private System.Windows.Forms.Label districtLabel;
        private System.Windows.Forms.TextBox taxOfficeTextBox;
        private System.Windows.Forms.Label taxOfficeLabel;
        private System.Windows.Forms.MaskedTextBox secondPhoneMaskedTextBox;
        private System.Windows.Forms.MaskedTextBox phoneMaskedTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.TextBox notesTextBox;
        private System.Windows.Forms.TextBox taxNumberTextBox;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label notesLabel;
        private System.Windows.Forms.Label taxNumberLabel;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.Label secondPhoneLabel;
        private System.Windows.Forms.Label phoneLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.ComboBox typeComboBox;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.Label groupLabel;
        private System.Windows.Forms.ComboBox groupComboBox;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Creates and positions the controls, and wires saveButton, nameTextBox's TextChanged and
        /// the form's Load to their handlers. It is the constructor's first call, so the controls
        /// exist before the record is read into them.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm));
            titleLabel = new System.Windows.Forms.Label();
            cityTextBox = new System.Windows.Forms.TextBox();
            cityLabel = new System.Windows.Forms.Label();
            districtTextBox = new System.Windows.Forms.TextBox();
            districtLabel = new System.Windows.Forms.Label();
            taxOfficeTextBox = new System.Windows.Forms.TextBox();
            taxOfficeLabel = new System.Windows.Forms.Label();
            secondPhoneMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            phoneMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            saveButton = new System.Windows.Forms.Button();
            notesTextBox = new System.Windows.Forms.TextBox();
            taxNumberTextBox = new System.Windows.Forms.TextBox();
            addressTextBox = new System.Windows.Forms.TextBox();
            nameTextBox = new System.Windows.Forms.TextBox();
            notesLabel = new System.Windows.Forms.Label();
            taxNumberLabel = new System.Windows.Forms.Label();
            addressLabel = new System.Windows.Forms.Label();
            secondPhoneLabel = new System.Windows.Forms.Label();
            phoneLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            typeComboBox = new System.Windows.Forms.ComboBox();
            typeLabel = new System.Windows.Forms.Label();
            groupLabel = new System.Windows.Forms.Label();
            groupComboBox = new System.Windows.Forms.ComboBox();
            SuspendLayout();
            titleLabel.AutoSize = true;
            titleLabel.Font = new System.Drawing.Font(StringResolver.GetString(739032347), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            titleLabel.ForeColor = System.Drawing.Color.ForestGreen;
            titleLabel.Location = new System.Drawing.Point(35, 30);
            titleLabel.Name = StringResolver.GetString(739032024);
            titleLabel.Size = new System.Drawing.Size(166, 25);
            titleLabel.TabIndex = 0;
            titleLabel.Text = StringResolver.GetString(739043438);
            cityTextBox.Location = new System.Drawing.Point(380, 252);
            cityTextBox.Margin = new System.Windows.Forms.Padding(4);
            cityTextBox.Name = StringResolver.GetString(739029701);
            cityTextBox.Size = new System.Drawing.Size(132, 26);
            cityTextBox.TabIndex = 5;
            cityLabel.AutoSize = true;
            cityLabel.Location = new System.Drawing.Point(302, 252);
            cityLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            cityLabel.Name = StringResolver.GetString(739029553);
            cityLabel.Size = new System.Drawing.Size(22, 20);
            cityLabel.TabIndex = 43;
            cityLabel.Text = StringResolver.GetString(739029539);
            districtTextBox.Location = new System.Drawing.Point(149, 246);
            districtTextBox.Margin = new System.Windows.Forms.Padding(4);
            districtTextBox.Name = StringResolver.GetString(739029727);
            districtTextBox.Size = new System.Drawing.Size(132, 26);
            districtTextBox.TabIndex = 4;
            districtLabel.AutoSize = true;
            districtLabel.Location = new System.Drawing.Point(39, 249);
            districtLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            districtLabel.Name = StringResolver.GetString(739032251);
            districtLabel.Size = new System.Drawing.Size(40, 20);
            districtLabel.TabIndex = 41;
            districtLabel.Text = StringResolver.GetString(739019836);
            taxOfficeTextBox.Location = new System.Drawing.Point(149, 285);
            taxOfficeTextBox.Margin = new System.Windows.Forms.Padding(4);
            taxOfficeTextBox.Name = StringResolver.GetString(739029632);
            taxOfficeTextBox.Size = new System.Drawing.Size(132, 26);
            taxOfficeTextBox.TabIndex = 6;
            taxOfficeLabel.AutoSize = true;
            taxOfficeLabel.Location = new System.Drawing.Point(36, 285);
            taxOfficeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            taxOfficeLabel.Name = StringResolver.GetString(739032057);
            taxOfficeLabel.Size = new System.Drawing.Size(112, 20);
            taxOfficeLabel.TabIndex = 39;
            taxOfficeLabel.Text = StringResolver.GetString(739029738);
            secondPhoneMaskedTextBox.Location = new System.Drawing.Point(149, 139);
            secondPhoneMaskedTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            secondPhoneMaskedTextBox.Mask = StringResolver.GetString(739029839);
            secondPhoneMaskedTextBox.Name = StringResolver.GetString(739029663);
            secondPhoneMaskedTextBox.Size = new System.Drawing.Size(132, 26);
            secondPhoneMaskedTextBox.TabIndex = 2;
            phoneMaskedTextBox.Location = new System.Drawing.Point(149, 110);
            phoneMaskedTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            phoneMaskedTextBox.Mask = StringResolver.GetString(739029839);
            phoneMaskedTextBox.Name = StringResolver.GetString(739029674);
            phoneMaskedTextBox.Size = new System.Drawing.Size(132, 26);
            phoneMaskedTextBox.TabIndex = 1;
            saveButton.Location = new System.Drawing.Point(398, 470);
            saveButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            saveButton.Name = StringResolver.GetString(739032429);
            saveButton.Size = new System.Drawing.Size(114, 52);
            saveButton.TabIndex = 35;
            saveButton.Text = StringResolver.GetString(739043414);
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += new System.EventHandler(SaveButton_Click);
            notesTextBox.Location = new System.Drawing.Point(149, 334);
            notesTextBox.Margin = new System.Windows.Forms.Padding(4);
            notesTextBox.Multiline = true;
            notesTextBox.Name = StringResolver.GetString(739031855);
            notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            notesTextBox.Size = new System.Drawing.Size(363, 59);
            notesTextBox.TabIndex = 8;
            taxNumberTextBox.Location = new System.Drawing.Point(380, 282);
            taxNumberTextBox.Margin = new System.Windows.Forms.Padding(4);
            taxNumberTextBox.Name = StringResolver.GetString(739017830);
            taxNumberTextBox.Size = new System.Drawing.Size(132, 26);
            taxNumberTextBox.TabIndex = 7;
            addressTextBox.Location = new System.Drawing.Point(149, 171);
            addressTextBox.Margin = new System.Windows.Forms.Padding(4);
            addressTextBox.Multiline = true;
            addressTextBox.Name = StringResolver.GetString(739017653);
            addressTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            addressTextBox.Size = new System.Drawing.Size(363, 52);
            addressTextBox.TabIndex = 3;
            nameTextBox.Location = new System.Drawing.Point(149, 75);
            nameTextBox.Margin = new System.Windows.Forms.Padding(4);
            nameTextBox.Name = StringResolver.GetString(739032076);
            nameTextBox.Size = new System.Drawing.Size(363, 26);
            nameTextBox.TabIndex = 0;
            nameTextBox.TextChanged += new System.EventHandler(NameTextBox_TextChanged);
            notesLabel.AutoSize = true;
            notesLabel.Location = new System.Drawing.Point(39, 337);
            notesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            notesLabel.Name = StringResolver.GetString(739032308);
            notesLabel.Size = new System.Drawing.Size(77, 20);
            notesLabel.TabIndex = 30;
            notesLabel.Text = StringResolver.GetString(739029955);
            taxNumberLabel.AutoSize = true;
            taxNumberLabel.Location = new System.Drawing.Point(302, 285);
            taxNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            taxNumberLabel.Name = StringResolver.GetString(739032126);
            taxNumberLabel.Size = new System.Drawing.Size(79, 20);
            taxNumberLabel.TabIndex = 29;
            taxNumberLabel.Text = StringResolver.GetString(739029971);
            addressLabel.AutoSize = true;
            addressLabel.Location = new System.Drawing.Point(39, 174);
            addressLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            addressLabel.Name = StringResolver.GetString(739032021);
            addressLabel.Size = new System.Drawing.Size(53, 20);
            addressLabel.TabIndex = 28;
            addressLabel.Text = StringResolver.GetString(739029991);
            secondPhoneLabel.AutoSize = true;
            secondPhoneLabel.Location = new System.Drawing.Point(39, 142);
            secondPhoneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            secondPhoneLabel.Name = StringResolver.GetString(739032163);
            secondPhoneLabel.Size = new System.Drawing.Size(51, 20);
            secondPhoneLabel.TabIndex = 27;
            secondPhoneLabel.Text = StringResolver.GetString(739029994);
            phoneLabel.AutoSize = true;
            phoneLabel.Location = new System.Drawing.Point(39, 110);
            phoneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            phoneLabel.Name = StringResolver.GetString(739032135);
            phoneLabel.Size = new System.Drawing.Size(51, 20);
            phoneLabel.TabIndex = 26;
            phoneLabel.Text = StringResolver.GetString(739030009);
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(39, 78);
            nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            nameLabel.Name = StringResolver.GetString(739031969);
            nameLabel.Size = new System.Drawing.Size(69, 20);
            nameLabel.TabIndex = 25;
            nameLabel.Text = StringResolver.GetString(739031074);
            typeComboBox.FormattingEnabled = true;
            typeComboBox.Items.AddRange(new object[] { StringResolver.GetString(739030573), StringResolver.GetString(739030536), StringResolver.GetString(739030647), StringResolver.GetString(739029401) });
            typeComboBox.Location = new System.Drawing.Point(149, 405);
            typeComboBox.Name = StringResolver.GetString(739043239);
            typeComboBox.Size = new System.Drawing.Size(150, 28);
            typeComboBox.TabIndex = 44;
            typeLabel.AutoSize = true;
            typeLabel.Location = new System.Drawing.Point(40, 408);
            typeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            typeLabel.Name = StringResolver.GetString(739029532);
            typeLabel.Size = new System.Drawing.Size(92, 20);
            typeLabel.TabIndex = 45;
            typeLabel.Text = StringResolver.GetString(739043222);
            groupLabel.AutoSize = true;
            groupLabel.Location = new System.Drawing.Point(36, 451);
            groupLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            groupLabel.Name = StringResolver.GetString(739029379);
            groupLabel.Size = new System.Drawing.Size(91, 20);
            groupLabel.TabIndex = 47;
            groupLabel.Text = StringResolver.GetString(739043313);
            groupComboBox.FormattingEnabled = true;
            groupComboBox.Items.AddRange(new object[] { StringResolver.GetString(739030573), StringResolver.GetString(739030536), StringResolver.GetString(739030647), StringResolver.GetString(739029401) });
            groupComboBox.Location = new System.Drawing.Point(149, 448);
            groupComboBox.Name = StringResolver.GetString(739043302);
            groupComboBox.Size = new System.Drawing.Size(150, 28);
            groupComboBox.TabIndex = 46;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(528, 533);
            Controls.Add(groupLabel);
            Controls.Add(groupComboBox);
            Controls.Add(typeLabel);
            Controls.Add(typeComboBox);
            Controls.Add(cityTextBox);
            Controls.Add(cityLabel);
            Controls.Add(districtTextBox);
            Controls.Add(districtLabel);
            Controls.Add(taxOfficeTextBox);
            Controls.Add(taxOfficeLabel);
            Controls.Add(secondPhoneMaskedTextBox);
            Controls.Add(phoneMaskedTextBox);
            Controls.Add(saveButton);
            Controls.Add(notesTextBox);
            Controls.Add(taxNumberTextBox);
            Controls.Add(addressTextBox);
            Controls.Add(nameTextBox);
            Controls.Add(notesLabel);
            Controls.Add(taxNumberLabel);
            Controls.Add(addressLabel);
            Controls.Add(secondPhoneLabel);
            Controls.Add(phoneLabel);
            Controls.Add(nameLabel);
            Controls.Add(titleLabel);
            Font = new System.Drawing.Font(StringResolver.GetString(739032347), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.GetString(739031820))));
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = StringResolver.GetString(739043280);
            Text = StringResolver.GetString(739043438);
            Load += new System.EventHandler(RecordEditorForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
