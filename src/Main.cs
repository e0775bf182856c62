/*
 * A window that copies text from the upper box into the lower box with accent marks stripped when
 * the button is clicked, by passing it through RemoveDiacritics.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Globalization;

namespace Odstranovac_Diakritiky
{
    public class Main : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnDeleteDiacritics;
        private TextBox tbOldText;
        private TextBox tbNewText;

        public Main()
        {
            InitializeComponent();
        }

        private void btnDeleteDiacritics_Click(object sender, EventArgs e)
        {
            tbNewText.Text = RemoveDiacritics(tbOldText.Text);
        }

        public static string RemoveDiacritics(string s)
        {
            // FormD splits a letter such as "č" into "c" plus a combining caron, so the mark
            // becomes a separate char the loop can drop.
            s = s.Normalize(NormalizationForm.FormD);

            var sb = new StringBuilder();

            for (int i = 0; i < s.Length; i++)
            {
                // Only nonspacing marks are skipped; all other categories are kept.
                if (CharUnicodeInfo.GetUnicodeCategory(s[i]) !=
                    UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(s[i]);
                }
            }

            return sb.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnDeleteDiacritics = new Button();
            this.tbOldText = new TextBox();
            this.tbNewText = new TextBox();
            this.SuspendLayout();
            // 
            // btnDeleteDiacritics
            // 
            this.btnDeleteDiacritics.Location = new Point(12, 132);
            this.btnDeleteDiacritics.Name = "btnDeleteDiacritics";
            this.btnDeleteDiacritics.Size = new Size(390, 23);
            this.btnDeleteDiacritics.TabIndex = 0;
            this.btnDeleteDiacritics.Text = "Odstraň diakritiku";
            this.btnDeleteDiacritics.UseVisualStyleBackColor = true;
            this.btnDeleteDiacritics.Click += new EventHandler(this.btnDeleteDiacritics_Click);
            // 
            // tbOldText
            // 
            this.tbOldText.Location = new Point(12, 12);
            this.tbOldText.Multiline = true;
            this.tbOldText.Name = "tbOldText";
            this.tbOldText.Size = new Size(392, 114);
            this.tbOldText.TabIndex = 1;
            // 
            // tbNewText
            // 
            this.tbNewText.Location = new Point(12, 161);
            this.tbNewText.Multiline = true;
            this.tbNewText.Name = "tbNewText";
            this.tbNewText.Size = new Size(392, 114);
            this.tbNewText.TabIndex = 2;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(414, 284);
            this.Controls.Add(this.tbNewText);
            this.Controls.Add(this.tbOldText);
            this.Controls.Add(this.btnDeleteDiacritics);
            this.Name = "Main";
            this.Text = "Odstraňovač diakritiky";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
