// Stand-in for PluginInterface.FLoadingForm, the shell's "please wait" window and its delegates, written for this project.
using System.Drawing;
using System.Windows.Forms;

namespace PluginInterface {
    public class FLoadingForm : Form {
        public delegate void TheProcess();
        public delegate void TheActionIfSucceed();
        public delegate void TheActionIfError();

        readonly Label label = new Label();

        public FLoadingForm(string msg) {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(260, 60);
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = msg;
            Controls.Add(label);
        }

        public void SetMessage(string msg) {
            label.Text = msg;
            label.Refresh();
        }
    }
}
