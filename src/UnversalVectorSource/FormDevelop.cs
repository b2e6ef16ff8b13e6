using System;
using Unversal_Vector_Source.Forms;

namespace Unversal_Vector_Source
{
    /// <summary>
    /// Develop mode: sends one text command to the connected unit and shows its reply.
    /// </summary>
    public partial class FormDevelop : GrayForm
    {
        public Uvs8 uvs = new Uvs8();

        public FormDevelop()
        {
            InitializeComponent();
        }

        private void butSend_Click(object sender, EventArgs e)
        {
            txtReply.Text = uvs.Write(txtCommand.Text).TrimEnd();
        }
    }
}
