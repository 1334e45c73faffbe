// Stand-in for PluginInterface.FormPlugin, the shell's base form for plug-ins, written for this project.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PluginInterface {
    public class FormPlugin : DevExpress.XtraEditors.XtraForm {
        public class Common_Output {
            public bool is_succeeded;
            public string msg = string.Empty;
        }

        public static List<object> NULL = new List<object> { null, DBNull.Value };
        public static string NullString = "请先选择一项。";
        public static int UserID;
        public static string UserLoginName = string.Empty;
        public static string com_regno = string.Empty;
        public static string com_server = string.Empty;
        public static bool is_db_online;
        public static SqlConnection MainConn;
        public static SqlConnection conn_Orion;
        public static DBResource DBRes = new DBResource();
        public static FLoadingForm fLoadingForm;

        public SqlConnection Conn = MainConn;
        public bool isEditable;
        public bool isLoading = true;
        public bool IsDBChanged;
        public object[] paramList;
        public object[] resultList;

        readonly List<WebApiParam> webapiParams = new List<WebApiParam>();

        public void SetPermissionVars() {
            SetPermissionVars(GetType().Namespace);
        }

        public void SetPermissionVars(string module) {
            string list = ShellSettings.Current["editable_modules"] ?? string.Empty;
            isEditable = list.Split(',').Select(s => s.Trim()).Contains(module);
        }

        public WebApiParam webapi_add_sql_param(string name, string typeName, int size) {
            WebApiParam p = new WebApiParam { name = name, typeName = typeName, size = size };
            webapiParams.Add(p);
            return p;
        }

        public Common_Output webapi_dbres_fill(DataSet ds, string sql, string action, string table, string description) {
            List<SqlParameter> ps = webapiParams.Select(p => p.ToSqlParameter()).ToList();
            webapiParams.Clear();
            // a procedure call with arguments in its text (`name 5`) gets the parameters that it does not name by name
            if (DBResource.TypeOf(sql) == CommandType.Text)
                foreach (SqlParameter p in ps.Where(p => sql.IndexOf(p.ParameterName, StringComparison.OrdinalIgnoreCase) < 0).ToList())
                    sql += ", " + p.ParameterName + " = " + p.ParameterName;
            Common_Output output = new Common_Output();
            try {
                DBResource.FillTable(ds, sql, table, DBResource.TypeOf(sql), Conn, null, ps, false);
                output.is_succeeded = true;
            } catch (Exception ex) {
                output.msg = ex.Message;
            }
            return output;
        }

        public string ConvertAsciiToUnicode(string text) {
            return text;
        }

        public void SetFocusNewRow_OnGrid(GridView view, DataTable table, object value, string field) {
            SetFocusNewRow_OnGrid(view, table, value, field, false);
        }

        public void SetFocusNewRow_OnGrid(GridView view, DataTable table, object value, string field, bool byText) {
            string text = Convert.ToString(value);
            for (int i = 0; i < view.RowCount; i++) {
                if (Convert.ToString(view.GetRowCellValue(i, field)) == text) {
                    view.FocusedRowHandle = i;
                    return;
                }
            }
        }

        public static bool OpenConnOrion() {
            try {
                conn_Orion = new SqlConnection(ShellSettings.Current["conn_Orion"]);
                conn_Orion.Open();
                return true;
            } catch (Exception ex) {
                SetOrShowErrMsg(ex.Message);
                return false;
            }
        }

        // ---- loading window and error messages ----
        static bool inProcess;
        static bool processFailed;
        static List<string> processErrors = new List<string>();

        public static void ShowLoading(FLoadingForm.TheProcess process) {
            ShowLoading(process, null, null, null);
        }

        public static void ShowLoading(FLoadingForm.TheProcess process, string msg) {
            ShowLoading(process, null, null, msg);
        }

        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed ifSucceed) {
            ShowLoading(process, ifSucceed, null, null);
        }

        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed ifSucceed, string msg) {
            ShowLoading(process, ifSucceed, null, msg);
        }

        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed ifSucceed, FLoadingForm.TheActionIfError ifError) {
            ShowLoading(process, ifSucceed, ifError, null);
        }

        static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed ifSucceed, FLoadingForm.TheActionIfError ifError, string msg) {
            FLoadingForm outerForm = fLoadingForm;
            bool outerIn = inProcess, outerFailed = processFailed;
            List<string> outerErrors = processErrors;
            inProcess = true;
            processFailed = false;
            processErrors = new List<string>();
            FLoadingForm form = new FLoadingForm(msg ?? "正在处理，请稍候...");
            fLoadingForm = form;
            form.Show();
            form.Refresh();
            try {
                process();
            } catch (Exception ex) {
                processFailed = true;
                processErrors.Add(ex.Message);
            } finally {
                form.Close();
                form.Dispose();
                fLoadingForm = outerForm;
            }
            bool failed = processFailed;
            List<string> errors = processErrors;
            inProcess = outerIn;
            processFailed = outerFailed;
            processErrors = outerErrors;
            if (!failed) {
                if (ifSucceed != null) ifSucceed();
                return;
            }
            if (errors.Count > 0) SetOrShowErrMsg(string.Join(Environment.NewLine, errors));
            if (ifError != null) ifError();
        }

        public static void SetProcessMsg(string msg) {
            if (fLoadingForm != null) fLoadingForm.SetMessage(msg);
        }

        public static void SetOrShowErrMsg(string msg) {
            if (inProcess) {
                processFailed = true;
                processErrors.Add(msg);
                return;
            }
            MessageBox.Show(msg);
        }

        // ---- modules ----
        public static FormPlugin ShowModule(string name, object[] param) {
            string typeName = ShellSettings.Current["module:" + name];
            Type type = typeName == null ? null : Type.GetType(typeName, false);
            if (type == null) {
                MessageBox.Show("模块未安装: " + name);
                return new FormPlugin();
            }
            FormPlugin form = (FormPlugin)Activator.CreateInstance(type);
            form.paramList = param;
            form.Conn = MainConn;
            form.ShowDialog();
            return form;
        }

        // ---- export ----
        public static void ToExcel(string name, GridControl grid) {
            using (SaveFileDialog dialog = new SaveFileDialog()) {
                dialog.FileName = name + ".csv";
                dialog.Filter = "CSV (*.csv)|*.csv";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                ExportGrid(grid, dialog.FileName);
            }
        }

        public static void ExportGrid(GridControl grid, string path) {
            GridView view = (GridView)grid.MainView;
            List<GridColumn> columns = view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(",", columns.Select(c => Csv(c.Caption))));
            for (int i = 0; i < view.RowCount; i++) {
                sb.AppendLine(string.Join(",", columns.Select(c => Csv(view.GetRowCellDisplayText(i, c)))));
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        static string Csv(string s) {
            return "\"" + (s ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }
    }
}
