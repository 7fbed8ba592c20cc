/*
 * A fixed-size notice dialog with one label and one button; the button, or Enter through
 * AcceptButton, only closes it and returns nothing to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The demo's record-limit notice, shown by RecordForm past its tenth record and by the Limit
/// menu. It only informs: nothing here or elsewhere lifts the limit.
/// </summary>
public sealed class LimitForm : Form
{
    private Label noticeLabel;
    private Button okButton;

    public LimitForm()
    {
        InitializeComponent();
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void InitializeComponent()
    {
        this.noticeLabel = new Label();
        this.okButton = new Button();
        this.SuspendLayout();
        // 
        // noticeLabel
        // 
        this.noticeLabel.Location = new Point(24, 24);
        this.noticeLabel.Name = "noticeLabel";
        this.noticeLabel.Size = new Size(352, 60);
        this.noticeLabel.TabIndex = 0;
        this.noticeLabel.Text = "Demo sürümünde en fazla 10 kayıt girilebilir.";
        // 
        // okButton
        // 
        this.okButton.Location = new Point(300, 96);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(76, 30);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "Tamam";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        // 
        // LimitForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(400, 140);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.noticeLabel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Name = "LimitForm";
        this.Text = "Kayıt Limiti";
        this.ResumeLayout(false);
    }
}
