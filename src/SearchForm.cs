/*
 * A small code-entry dialog. The button, or Enter through AcceptButton, calls Close and then
 * passes the typed text, untrimmed and possibly empty, to every registered callback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for an item code. OK closes the form and hands the code on to the callbacks registered
/// with AddFoundHandler; the serial number and day amount are not asked here and go on empty.
/// </summary>
public sealed class SearchForm : Form
{
    private Label codeLabel;
    private TextBox codeTextBox;
    private Button okButton;
    private IContainer components = null;

    public SearchForm()
    {
        InitializeComponent();
    }

    public delegate void SearchCallback(string code, string seriNo, string gunMiktar);

    event SearchCallback found;

    public void AddFoundHandler(SearchCallback callback)
    {
        // Callbacks accumulate under C# event rules, so one registered twice is called twice per
        // OK.
        found += callback;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        this.Close();
        // The two empty strings fill the serial-number and day-amount parameters of
        // SearchCallback.
        if (found != null) found(codeTextBox.Text, "", "");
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
        this.codeLabel = new Label();
        this.codeTextBox = new TextBox();
        this.okButton = new Button();
        this.SuspendLayout();
        // 
        // codeLabel
        // 
        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new Point(24, 28);
        this.codeLabel.Name = "codeLabel";
        this.codeLabel.Size = new Size(70, 17);
        this.codeLabel.TabIndex = 0;
        this.codeLabel.Text = "Stok Kodu";
        // 
        // codeTextBox
        // 
        this.codeTextBox.Location = new Point(110, 25);
        this.codeTextBox.Name = "codeTextBox";
        this.codeTextBox.Size = new Size(180, 22);
        this.codeTextBox.TabIndex = 1;
        // 
        // okButton
        // 
        this.okButton.Location = new Point(214, 62);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(76, 30);
        this.okButton.TabIndex = 2;
        this.okButton.Text = "Tamam";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        // 
        // SearchForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.GradientActiveCaption;
        this.ClientSize = new Size(320, 110);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.codeTextBox);
        this.Controls.Add(this.codeLabel);
        this.Name = "SearchForm";
        this.Text = "Stok Arama";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
