// Stand-in for the ERP shell's start program (login and module launcher), written for this project.
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using PluginInterface;

namespace Shell {
    public static class Program {
        [STAThread]
        public static int Main(string[] args) {
            try {
                ShellSettings.Load(ConfigurationManager.AppSettings);
            } catch (Exception ex) {
                MessageBox.Show("启动失败: " + ex.Message);
                return 1;
            }
            string module = args.Length > 0 ? args[0] : "Sto_Order_Sent";
            object[] param = args.Skip(1).Select(Parse).ToArray();
            FormPlugin.ShowModule(module, param.Length > 0 ? param : null);
            return 0;
        }

        // Numbers become int, "true"/"false" become bool, the rest stays text.
        public static object Parse(string arg) {
            int i;
            bool b;
            if (int.TryParse(arg, out i)) return i;
            if (bool.TryParse(arg, out b)) return b;
            return arg;
        }
    }
}
