namespace Unversal_Vector_Source
{
    partial class FormSettings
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
            this.wsDarkLabDevice = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.comboDeviceList = new System.Windows.Forms.ComboBox();
            this.wsDarkLabUvs = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.SuspendLayout();
            // 
            // systemClose
            // 
            this.systemClose.Location = new System.Drawing.Point(278, 6);
            // 
            // wsDarkLabDevice
            // 
            this.wsDarkLabDevice.BackColor = System.Drawing.Color.Transparent;
            this.wsDarkLabDevice.Location = new System.Drawing.Point(28, 43);
            this.wsDarkLabDevice.Name = "wsDarkLabDevice";
            this.wsDarkLabDevice.Size = new System.Drawing.Size(63, 23);
            this.wsDarkLabDevice.TabIndex = 1;
            this.wsDarkLabDevice.Text = "Device";
            // 
            // comboDeviceList
            // 
            this.comboDeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDeviceList.FormattingEnabled = true;
            this.comboDeviceList.Location = new System.Drawing.Point(97, 41);
            this.comboDeviceList.Name = "comboDeviceList";
            this.comboDeviceList.Size = new System.Drawing.Size(142, 27);
            this.comboDeviceList.TabIndex = 2;
            this.comboDeviceList.SelectedIndexChanged += new System.EventHandler(this.comboDeviceList_SelectedIndexChanged);
            // 
            // wsDarkLabUvs
            // 
            this.wsDarkLabUvs.BackColor = System.Drawing.Color.Transparent;
            this.wsDarkLabUvs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsDarkLabUvs.Location = new System.Drawing.Point(12, 93);
            this.wsDarkLabUvs.Name = "wsDarkLabUvs";
            this.wsDarkLabUvs.Size = new System.Drawing.Size(162, 18);
            this.wsDarkLabUvs.TabIndex = 31;
            this.wsDarkLabUvs.Text = "None";
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.wsDarkLabUvs);
            this.Controls.Add(this.comboDeviceList);
            this.Controls.Add(this.wsDarkLabDevice);
            this.Name = "FormSettings";
            this.Text = "FormSettings";
            this.Controls.SetChildIndex(this.systemClose, 0);
            this.Controls.SetChildIndex(this.wsDarkLabDevice, 0);
            this.Controls.SetChildIndex(this.comboDeviceList, 0);
            this.Controls.SetChildIndex(this.wsDarkLabUvs, 0);
            this.ResumeLayout(false);
        }

        private Unversal_Vector_Source.wsControls.wsDarkLabel wsDarkLabDevice;
        public System.Windows.Forms.ComboBox comboDeviceList;
        private Unversal_Vector_Source.wsControls.wsDarkLabel wsDarkLabUvs;
    }
}
