/*
 * Starts a Windows Forms main window titled with Title, and provides maintenance helpers for SQL
 * Server. Log appends timestamped lines to one file per name and day. ReplaceSql fills
 * placeholders into SQL text. Each update method follows the same steps: read the "dramevelSQL"
 * connection string from configuration, run one fixed batch, log the start, the SQL and the
 * result, and log any exception instead of rethrowing it. Execute runs the update method that sets
 * 'priority boost' to 0.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;

namespace DB更新ツール
{
    internal static partial class Program
    {
        public const string Title = "DB更新ツール";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This has to run before any window is created, which is why it comes before メイン画面 is
            // constructed.
            Application.SetCompatibleTextRenderingDefault(false);

            var frm = new メイン画面();

            frm.Text = Title;

            Application.Run(frm);
        }

        public static void Log(string name, string message)
        {
            var time = DateTime.Now;
            // The path is relative, so the file goes in the working directory. Name "X" gives "X@"
            // plus the date plus ".log", and a new file starts each day.
            var path = string.Format("{0}@{1:yyyy-MM-dd}.log", name, time);
            var text = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}{2}", time, message, Environment.NewLine);
            File.AppendAllText(path, text);
        }
        /// <summary>
        /// Each key fills four placeholder forms, and Replace matches case, so upper and lower case
        /// are different forms. Quotes are doubled first, so the value O'Neil gives O''Neil for
        /// &lt;D:&gt;, 'O''Neil' for &lt;S:&gt; and &lt;s:&gt;. An empty value gives NULL for
        /// &lt;D:&gt; and &lt;S:&gt;, 0 for &lt;d:&gt;, and '' for &lt;s:&gt;.
        /// </summary>
        public static string ReplaceSql(string sql, Dictionary<string, string> dictionary)
        {
            foreach (var item in dictionary)
            {
                var name = item.Key;
                var value = item.Value.Replace("'", "''");
                sql = sql.Replace(string.Format("<D:{0}>", name), string.IsNullOrEmpty(value) ? "NULL" : value);
                sql = sql.Replace(string.Format("<S:{0}>", name), string.IsNullOrEmpty(value) ? "NULL" : string.Format("'{0}'", value));
                sql = sql.Replace(string.Format("<d:{0}>", name), string.IsNullOrEmpty(value) ? "0" : value);
                sql = sql.Replace(string.Format("<s:{0}>", name), string.Format("'{0}'", value));
            }
            return sql;
        }


        public static void Execute()
        {
            DB更新ツール_xxxxxxxxxx_20180413_02();
        }


        public static void DB更新ツール_xxxxxxxxxx_20180413_02()
        {
            try
            {
                var dictionary = new Dictionary<string, string>
                {
                };

                // If the name is missing, reading ConnectionString throws; the catch below only
                // logs it.
                using (var connection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    connection.Open();
                    using (var cmd = new SqlCommand())
                    {
                        // GO only separates batches in client tools and SQL Server rejects it, so
                        // it stays commented out and the whole text runs as one batch.
                        var sql = @"
EXEC sp_configure 'priority boost', 0 ;
--GO
RECONFIGURE;
--GO
";
                        cmd.Connection = connection;
                        cmd.CommandText = Program.ReplaceSql(sql, dictionary);
                        cmd.CommandTimeout = 300;
                        Program.Log(Title, "開始");
                        Program.Log(Title, "SQL" + Environment.NewLine + cmd.CommandText);
                        var count = cmd.ExecuteNonQuery();
                        Program.Log(Title, "完了 結果=[" + count + "]");
                        // Priority boost is a static option, so the message tells the user the
                        // normal priority applies only after SQL Server restarts.
                        MessageBox.Show("SQL Serverを再起動後、優先度が「通常」になります。");
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures show no dialog; the log file is their only record.
                Program.Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }


        public static void DB更新ツール_xxxxxxxxxx_20180413_01()
        {
            try
            {
                var dictionary = new Dictionary<string, string>
                {
                };

                using (var connection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    connection.Open();
                    using (var cmd = new SqlCommand())
                    {
                        // Advanced options are shown first because sp_configure only accepts
                        // 'priority boost' while they are visible.
                        var sql = @"
EXEC sp_configure 'show advanced options', 1;
--GO
RECONFIGURE ;
--GO
EXEC sp_configure 'priority boost', 1 ;
--GO
RECONFIGURE;
--GO
";
                        cmd.Connection = connection;
                        cmd.CommandText = Program.ReplaceSql(sql, dictionary);
                        cmd.CommandTimeout = 300;
                        Program.Log(Title, "開始");
                        Program.Log(Title, "SQL" + Environment.NewLine + cmd.CommandText);
                        var count = cmd.ExecuteNonQuery();
                        Program.Log(Title, "完了 結果=[" + count + "]");
                        MessageBox.Show("SQL Serverを再起動後、優先度が「高」になります。");
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }


        public static void DB更新ツール_0000271xxx_20171124_01()
        {
            try
            {
                var dictionary = new Dictionary<string, string>
                {
                };

                using (var connection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    connection.Open();
                    using (var cmd = new SqlCommand())
                    {
                        // The updates run only when the first 会員番号 in 管理テーブル is ten characters
                        // starting with 0000271. They turn NULL amounts and quantities in the
                        // sales and detail tables into 0.
                        var sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000271___'
begin

update 売上テーブル set 小計 = 0 where 小計 is null
update 売上テーブル set 合計 = 0 where 合計 is null
update 売上テーブル set 金額計 = 0 where 金額計 is null
update 売上テーブル set プリペイド = 0 where プリペイド is null
update 売上テーブル set 消費税_総額 = 0 where 消費税_総額 is null

update 売上明細テーブル set 単価 = 0 where 単価 is null
update 売上明細テーブル set 金額 = 0 where 金額 is null
update 売上明細テーブル set 明細者分配額 = 0 where 明細者分配額 is null
update 売上明細テーブル set 消費税 = 0 where 消費税 is null
update 売上明細テーブル set 数量 = 0 where 数量 is null

end
";
                        cmd.Connection = connection;
                        cmd.CommandText = Program.ReplaceSql(sql, dictionary);
                        cmd.CommandTimeout = 300;
                        Program.Log(Title, "開始");
                        Program.Log(Title, "SQL" + Environment.NewLine + cmd.CommandText);
                        // The row count returned here is written to the log as the result.
                        var count = cmd.ExecuteNonQuery();
                        Program.Log(Title, "完了 結果=[" + count + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
    }

}
