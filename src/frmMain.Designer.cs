using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace map_provider
{
    partial class frmMain
    {
        private IContainer components;
        private Label lblProvider;
        private Button btnOK;
        private Button btnCancel;
        private ComboBox cboProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            this.lblProvider = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.cboProvider = new ComboBox();
            base.SuspendLayout();
            this.lblProvider.AutoSize = true;
            this.lblProvider.Location = new Point(12, 15);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new Size(69, 12);
            this.lblProvider.TabIndex = 0;
            this.lblProvider.Text = "Map Provider";
            this.btnOK.Location = new Point(326, 38);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(407, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.cboProvider.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboProvider.FormattingEnabled = true;
            this.cboProvider.Location = new Point(126, 12);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new Size(356, 20);
            this.cboProvider.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(494, 70);
            base.Controls.Add(this.cboProvider);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.lblProvider);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmMain";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DravaRo Map Selector";
            base.Load += new System.EventHandler(this.frmMain_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
