/*
 * Lets the user pick a device. ScanDevices fills the drop-down with the names returned by the Uvs8
 * instance, and choosing an entry opens that device by its list index and shows its identification
 * reply in the label. The uvs field and DeviceInfo are public, so the open connection and its last
 * reply stay readable from outside the form.
 */
using System;
using System.Windows.Forms;
using Unversal_Vector_Source.Forms;

namespace Unversal_Vector_Source
{
    public partial class FormSettings : GrayForm
    {
        string[] devices;
        public int nDevice;
        bool Success;
        public string DeviceInfo { get; set; }
        /// <summary>
        /// Setting this raises SelectedIndexChanged, which opens the device, so the list must be
        /// filled by ScanDevices first; an index past the list end makes the ComboBox throw.
        /// </summary>
        public int DeviceIndex
        {
            get{ return comboDeviceList.SelectedIndex; }
            set{ comboDeviceList.SelectedIndex = value; }
        }

        public Uvs8 uvs = new Uvs8();

        public FormSettings()
        {
            InitializeComponent();
            this.Text = "UVS Device";
        }

        public int ScanDevices()
        {
            devices = uvs.GetActiveDevices();
            nDevice = devices.Length;
            comboDeviceList.Items.Clear();
            comboDeviceList.Items.AddRange(devices);
            return nDevice;
        }

        /// <summary>
        /// Closes the current connection before opening the selected one, then sends the standard
        /// *IDN? identification query; any failure stops with a message box and leaves the label
        /// unchanged.
        /// </summary>
        private void comboDeviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboDeviceList.SelectedIndex < 0) return;
            uvs.Close();
            Success = uvs.Open(comboDeviceList.SelectedIndex);
            if (!Success)
            {
                MessageBox.Show("Fail To Open Device.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!uvs.Send("*idn?\n"))
            {
                MessageBox.Show("Fail Send Command.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A null reply stays null through ?. and is then caught by the IsNullOrEmpty check,
            // and the trailing newline is trimmed before display.
            DeviceInfo = uvs.Read()?.TrimEnd();
            if (string.IsNullOrEmpty(DeviceInfo))
            {
                MessageBox.Show("Fail To Get Device Info.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            wsDarkLabUvs.Text = DeviceInfo;
        }

        private void buttonScan_Click(object sender, EventArgs e)
        {
            ScanDevices();
        }
    }
}
