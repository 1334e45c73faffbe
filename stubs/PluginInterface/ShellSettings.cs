// Stand-in for the shell's start-up (login settings, connections, module registry), written for this project.
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;

namespace PluginInterface {
    public static class ShellSettings {
        public static NameValueCollection Current = new NameValueCollection();

        // Sets the shell's statics from the settings and opens both connections.
        public static void Load(NameValueCollection settings) {
            Current = settings;
            FormPlugin.UserID = Convert.ToInt32(settings["UserID"]);
            FormPlugin.UserLoginName = settings["UserLoginName"] ?? string.Empty;
            FormPlugin.com_regno = settings["com_regno"] ?? string.Empty;
            FormPlugin.com_server = settings["com_server"] ?? string.Empty;
            FormPlugin.is_db_online = Convert.ToBoolean(settings["is_db_online"] ?? "false");
            FormPlugin.MainConn = new SqlConnection(settings["Conn"]);
            FormPlugin.MainConn.Open();
            FormPlugin.conn_Orion = new SqlConnection(settings["conn_Orion"]);
            FormPlugin.conn_Orion.Open();
        }
    }
}
