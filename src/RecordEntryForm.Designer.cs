using System;using System.Windows.Forms;using System.Drawing;using System.Collections;using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

public partial class RecordEntryForm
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

    private void InitializeComponent() {            

            this.accountNameLabel = new System.Windows.Forms.Label();
            this.accountNameTextBox = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
 
        this.SuspendLayout();
            // 
            // accountNameLabel
            // 
            this.accountNameLabel.AutoSize = true;
            this.accountNameLabel.Location = new System.Drawing.Point(49, 46);
            this.accountNameLabel.Name = "label_8";
            this.accountNameLabel.Size = new System.Drawing.Size(100, 17);
            this.accountNameLabel.TabIndex = 0;
            this.accountNameLabel.Text = "Hesap İsmi ...";
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.Location = new System.Drawing.Point(155, 46);
            this.accountNameTextBox.Name = "textBox_8";
            this.accountNameTextBox.Size = new System.Drawing.Size(258, 22);
            this.accountNameTextBox.TabIndex = 1;
            // 
            // addButton
            // 
            this.addButton.BackColor = System.Drawing.Color.Green;
            this.addButton.ForeColor = System.Drawing.Color.White;
            this.addButton.Location = new System.Drawing.Point(336, 84);
            this.addButton.Name = "button_4";
            this.addButton.Size = new System.Drawing.Size(77, 29);
            this.addButton.TabIndex = 2;
            this.addButton.Text = "Ekle";
            this.addButton.UseVisualStyleBackColor = false;
			this.addButton.Click += this.AddButton_Click;
            // 
            // RecordEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(470, 137);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.accountNameTextBox);
            this.Controls.Add(this.accountNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_8";
            this.Text = "Hesap Ekleme";
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    private System.Windows.Forms.Label accountNameLabel;
    private System.Windows.Forms.TextBox accountNameTextBox;
    private System.Windows.Forms.Button addButton;
}
