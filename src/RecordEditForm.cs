/*
 * Shows one button. Each click shows the single RecordSearchForm this form holds as a modal
 * dialog. Each account picked there opens a new RecordEditorForm for that id, placed under the
 * same MDI parent as this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Picks an account through RecordSearchForm and opens its RecordEditorForm in the main window.
/// </summary>
public sealed class RecordEditForm : Form
{
    private readonly RecordSearchForm recordSearch = new RecordSearchForm();
    private Button selectButton;
    private IContainer components = null;

    public RecordEditForm()
    {
        InitializeComponent();
        // The handler is registered once, here, rather than on each click. The search form is
        // reused, so every extra registration would open one more editor per pick.
        recordSearch.AddRowSelectedHandler(new RecordSearchForm.RowSelectedHandler(OpenEditor));
    }

    private void SelectButton_Click(object sender, EventArgs e)
    {
        recordSearch.ShowDialog();
    }

    private void OpenEditor(int id)
    {
        // The id goes in as its decimal text, so account 7 opens with "7".
        RecordEditorForm RecordEditorFrm = new RecordEditorForm(id.ToString());
        RecordEditorFrm.MdiParent = this.MdiParent;
        RecordEditorFrm.Show();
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
        this.selectButton = new Button();
        this.SuspendLayout();
        // 
        // selectButton
        // 
        this.selectButton.Location = new Point(24, 24);
        this.selectButton.Name = "selectButton";
        this.selectButton.Size = new Size(120, 34);
        this.selectButton.TabIndex = 0;
        this.selectButton.Text = "Cari Seç";
        this.selectButton.UseVisualStyleBackColor = true;
        this.selectButton.Click += new EventHandler(this.SelectButton_Click);
        // 
        // RecordEditForm
        // 
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.GradientActiveCaption;
        this.ClientSize = new Size(300, 90);
        this.Controls.Add(this.selectButton);
        this.Name = "RecordEditForm";
        this.Text = "Cari Düzenle";
        this.ResumeLayout(false);
    }
}
