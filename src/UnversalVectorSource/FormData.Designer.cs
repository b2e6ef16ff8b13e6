namespace Unversal_Vector_Source
{
    partial class FormData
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

        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.butApply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // systemClose
            // 
            this.systemClose.Location = new System.Drawing.Point(578, 6);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(13, 55);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(450, 733);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // butApply
            // 
            this.butApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butApply.ForeColor = System.Drawing.Color.Black;
            this.butApply.Location = new System.Drawing.Point(480, 55);
            this.butApply.Name = "butApply";
            this.butApply.Size = new System.Drawing.Size(108, 30);
            this.butApply.TabIndex = 28;
            this.butApply.Text = "Apply";
            this.butApply.UseVisualStyleBackColor = true;
            this.butApply.Click += new System.EventHandler(this.ButApply_Click);
            // 
            // FormData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 800);
            this.Controls.Add(this.butApply);
            this.Controls.Add(this.richTextBox1);
            this.Name = "FormData";
            this.Text = "FormData";
            this.Controls.SetChildIndex(this.systemClose, 0);
            this.Controls.SetChildIndex(this.richTextBox1, 0);
            this.Controls.SetChildIndex(this.butApply, 0);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button butApply;
    }
}
