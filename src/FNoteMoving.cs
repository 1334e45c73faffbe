/*
 * A note dialog whose OK sets DialogResult to OK only when the note holds more than whitespace;
 * otherwise NullString is shown and the dialog stays up.
 */
using System;
using System.Windows.Forms;
using PluginInterface;

namespace Sto_Order_Sent
{
    public partial class FNoteMoving : FormPlugin
    {
        public FNoteMoving()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 必须填写原因
            if (tbNote.Text.Trim() == string.Empty)
            {
                MessageBox.Show(NullString);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
