namespace Unversal_Vector_Source
{
    partial class FormDevelop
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
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.butSend = new System.Windows.Forms.Button();
            this.txtReply = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // systemClose
            // 
            this.systemClose.Location = new System.Drawing.Point(278, 6);
            // 
            // txtCommand
            // 
            this.txtCommand.Location = new System.Drawing.Point(12, 41);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(190, 27);
            this.txtCommand.TabIndex = 1;
            // 
            // butSend
            // 
            this.butSend.ForeColor = System.Drawing.Color.Black;
            this.butSend.Location = new System.Drawing.Point(208, 40);
            this.butSend.Name = "butSend";
            this.butSend.Size = new System.Drawing.Size(80, 29);
            this.butSend.TabIndex = 2;
            this.butSend.Text = "Send";
            this.butSend.UseVisualStyleBackColor = true;
            this.butSend.Click += new System.EventHandler(this.butSend_Click);
            // 
            // txtReply
            // 
            this.txtReply.Location = new System.Drawing.Point(12, 78);
            this.txtReply.Multiline = true;
            this.txtReply.Name = "txtReply";
            this.txtReply.ReadOnly = true;
            this.txtReply.Size = new System.Drawing.Size(276, 96);
            this.txtReply.TabIndex = 3;
            // 
            // FormDevelop
            // 
            this.AcceptButton = this.butSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 186);
            this.Controls.Add(this.txtReply);
            this.Controls.Add(this.butSend);
            this.Controls.Add(this.txtCommand);
            this.Name = "FormDevelop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormDevelop";
            this.Controls.SetChildIndex(this.systemClose, 0);
            this.Controls.SetChildIndex(this.txtCommand, 0);
            this.Controls.SetChildIndex(this.butSend, 0);
            this.Controls.SetChildIndex(this.txtReply, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtCommand;
        private System.Windows.Forms.Button butSend;
        private System.Windows.Forms.TextBox txtReply;
    }
}
