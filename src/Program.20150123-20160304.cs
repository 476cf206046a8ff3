/*
 * Three one-off database repair routines each run a fixed T-SQL batch against the SQL Server
 * database named by the dramevelSQL connection string, and each batch targets one store code. Each
 * method takes the same path: open the connection, pass the batch and an empty parameter
 * dictionary through ReplaceSql, log the start and the final SQL text, execute it as one non-query
 * command and log the affected-row count. The batch reads the store code from the 会員番号 returned by
 * select top 1 on 管理テーブル and does nothing unless that code matches its target store, so the method
 * can be called against any database. Failures are caught and logged rather than thrown, and the
 * methods share nothing beyond the Log, Title and ReplaceSql members they call.
 */
using System;
using System.Collections.Generic;

namespace DB更新ツール
{
    internal static partial class Program
    {
        #region 206 在庫数間違い修正
        /// <summary>
        /// 206_在庫数間違い修正
        /// </summary>
        public static void DB更新ツール_0000206xxx_20160304_00()
        {
            // Any exception from the configuration lookup, opening the connection or the SQL
            // itself ends in the catch below and is only logged, so the caller always sees a
            // normal return.
            try
            {
                // ps is handed to ReplaceSql with no entries added in this method.
                var ps = new Dictionary<string, string>();
                // The using blocks dispose the command and connection when control leaves them,
                // whether on success or after an exception.
                using (var cn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    cn.Open();
                    using (var cm = new System.Data.SqlClient.SqlCommand())
                    {
                        // The guard accepts '0000206' followed by exactly three characters,
                        // because each _ in LIKE stands for one character. Order matters here:
                        // every item whose 技術商品コード lies between '20000' and '99999' is first set
                        // to 0, and then the listed jan_cd2 values get absolute counts, some
                        // negative and written as given. A range item missing from the list
                        // therefore ends at 0, and a listed item outside the range is still set.
                        // Each statement assigns a value rather than adding to it, so a second run
                        // gives the same counts and overwrites any stock movement made between
                        // runs.
                        var SQL = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000206___'
begin
    update 技術商品マスタ set 在庫数 = 0 where 技術商品コード between '20000' and '99999';

    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = 'A977';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'A978';
    update 技術商品マスタ set 在庫数 = -67 where jan_cd2 = 'G760';
    update 技術商品マスタ set 在庫数 = -15 where jan_cd2 = 'G761';
    update 技術商品マスタ set 在庫数 = -2 where jan_cd2 = 'G762';
    update 技術商品マスタ set 在庫数 = -289 where jan_cd2 = 'G764';
    update 技術商品マスタ set 在庫数 = -604 where jan_cd2 = 'G769';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'P347';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '0385000';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '0430000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0957000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1E55000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1E56000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E57000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1E58001';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E59001';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1E59002';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1E60001';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E60002';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E62000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '1E76000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E81000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E82000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1E83000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '1E84000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G12000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1G22000';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1G24000';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1G25000';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1G32000';
    update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '1G33000';
    update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '1G34000';
    update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '1G35000';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1G36000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G51154';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G51185';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G51247';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G51276';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G51283';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G51557';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1G51663';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G51676';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G77000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G78530';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G78550';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G78730';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G78750';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1G79000';
    update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '2B78000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2E15000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G00530';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2G00550';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G00730';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2G00750';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2G01000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2G02000';
    update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '2G03000';
    update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '2G04000';
    update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '2G19000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '2G20001';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '2G20002';
    update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '2G25000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2G66000';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '2G97000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2242000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2290000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2291000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2292000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2293000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2315001';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2315002';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2315003';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2377000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2379000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2544000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3A99000';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '3G51000';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '3G53000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '3G62000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3390000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3391000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3891000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4A01000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4E32000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4E38000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4E42000';
    update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '4E62001';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4E62002';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '4E63000';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '4E68000';
    update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4G00000';
    update 技術商品マスタ set 在庫数 = 22 where jan_cd2 = '4G01000';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '4G02000';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '4G03000';
    update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4G04001';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '4G04002';
    update 技術商品マスタ set 在庫数 = 20 where jan_cd2 = '4G05000';
    update 技術商品マスタ set 在庫数 = 23 where jan_cd2 = '4G06000';
    update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4G07000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4G14000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4G29000';
    update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4G36000';
    update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4G37000';
    update 技術商品マスタ set 在庫数 = 77 where jan_cd2 = '4G46000';
    update 技術商品マスタ set 在庫数 = -2 where jan_cd2 = '4G55001';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4G55002';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4838000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4839000';
    update 技術商品マスタ set 在庫数 = 16 where jan_cd2 = '4904000';
    update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4922000';
    update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4923000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4996000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5A57000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5A58000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E64000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E65000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5E66530';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E66550';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E66730';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5E66750';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E68530';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E68550';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E68730';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E68750';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E69530';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E69550';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E69730';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E69750';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E70000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E71000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E72000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E73000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E74530';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E74550';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E74730';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E74750';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E75530';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E75550';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E75730';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E75750';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E85000';
    update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '6A00000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A01000';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '6A02000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '6A05000';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '6A06000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '6A07000';
    update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '6A12000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '6A20000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A26001';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A26002';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A28000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A35001';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A35002';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A35006';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '6A36001';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A36002';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A36003';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '6A37000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '6A38000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7E24000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '7E61530';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E61550';
    update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '7E61730';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E61750';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E62000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '7E63000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E64001';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '7E64002';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E65000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7E69000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '7E70000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E79000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E94001';
    update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '7E94002';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7E95000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E76001';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E76002';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E76003';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E76004';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E76005';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8E76006';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E76007';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8E82000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E83530';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '8E83550';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E83730';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E83750';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E84530';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E84550';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E84730';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E84750';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '8E85000';
    update 技術商品マスタ set 在庫数 = 15 where jan_cd2 = '8E86000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E98000';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '8043000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '8538000';
end
";
                        // The command is created empty and must be bound to the opened connection
                        // before it executes.
                        cm.Connection = cn;
                        cm.CommandText = ReplaceSql(SQL, ps);
                        // 300 seconds lets the whole batch finish in one call instead of hitting
                        // the 30-second default; a timeout raises an exception that ends in the
                        // catch.
                        cm.CommandTimeout = 300;
                        Log(Title, "開始");
                        // The logged text is what ReplaceSql returned, which is exactly the text
                        // executed next.
                        Log(Title, "SQL" + Environment.NewLine + cm.CommandText);
                        // The whole batch goes to the server as one command. The returned count
                        // covers only rows touched by updates that actually ran, so a store that
                        // fails the guard contributes no updated rows.
                        var result = cm.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed after logging. Statements that completed before the
                // failure stay applied, because this batch opens no transaction, and nothing
                // retries.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        #region 166 ポイント不整合障害
        /// <summary>
        /// Recomputes points for this store's sales, rewrites each sale whose stored ポイント differs
        /// and adjusts the totals of each affected customer, keeping every changed sale in
        /// ポイント作業履歴テーブル障害. Because the batch skips the repair once that table exists, the repair
        /// runs at most once per database.
        /// </summary>
        public static void DB更新ツール_0000166xxx_20150123_00()
        {
            try
            {
                var ps = new Dictionary<string, string>();
                using (var cn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    cn.Open();
                    using (var cm = new System.Data.SqlClient.SqlCommand())
                    {
                        // The batch acts only for '0000166' plus three characters, and only while
                        // the history table does not exist. With xact_abort on, any runtime error
                        // rolls back the whole transaction, including the table creation. Rows are
                        // keyed by 店舗コード and 伝票コード, and every row takes the same 店舗コード, so a 伝票コード
                        // selected twice would violate the key and undo the run. Only sales dated
                        // on or after the cutoff in the filter are recorded, and each needs a
                        // customer in 顧客マスタ and a non-null ポイント unequal to the recalculated value.
                        var SQL = @"
 declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
 if @店舗コード like '0000166___'
 begin
     if not exists(select * from sys.tables where name = 'ポイント作業履歴テーブル障害')
     begin
         set xact_abort on; begin transaction;
         create table ポイント作業履歴テーブル障害
         (
         店舗コード nchar(10) not null
        ,伝票コード nchar(12) not null
        ,顧客コード nvarchar(10) not null
        ,ポイント numeric(18, 0) null
        ,累計ポイント numeric(18, 0) null
        ,元ポイント int null
        ,倍数 nvarchar(50) null
        ,変更後ポイント numeric(18, 0) null
        ,変更後累計ポイント numeric(18, 0) null
        ,更新日時 datetime null
        ,constraint PK_ポイント作業履歴テーブル障害 primary key clustered
         (
         店舗コード asc
        ,伝票コード asc
         ) with
         (
         pad_index = off
        ,statistics_norecompute = off
        ,ignore_dup_key = off
        ,allow_row_locks = on
        ,allow_page_locks = on
         ) on [primary]
         ) on [primary]
         ;
         insert into ポイント作業履歴テーブル障害
         select
         店舗コード
        ,伝票コード
        ,顧客コード
        ,ポイント
        ,null as 累計ポイント
        ,元ポイント
        ,倍数
        ,計算ポイント as 変更後ポイント
        ,null as 変更後累計ポイント
        ,getdate() as 更新日時
         from
         (
             select
             売上.*
            ,convert(int, floor(売上.税抜額 / 100) * 売上.倍数) as 計算ポイント
             from
             (
                 select
                 (select top 1 会員番号 from 管理テーブル) as 店舗コード
                ,売上.伝票コード
                ,売上.顧客コード
                ,明細.税抜額
                ,case when isnull(売上.倍数, '') = '' then 1 else 売上.倍数 end as 倍数
                ,売上.元ポイント
                ,売上.ポイント
                 from 売上テーブル as 売上
                 left outer join
                 (
                     select 明細.伝票コード, sum(明細.明細者分配額 + 明細.主技術者分配額) as 税抜額
                     from 売上明細テーブル 明細
                     inner join 技術商品マスタ 商品 on 商品.技術商品コード = 明細.技術商品コード
                     where 明細.技術商品コード like '1%' and isnull(商品.ポイント対象外FLG, '') <> '1'
                     group by 明細.伝票コード
                 ) as 明細 on 明細.伝票コード = 売上.伝票コード
                 inner join 顧客マスタ 顧客 on 顧客.顧客コード = 売上.顧客コード
                 where 売上.売上日 >= '2014-06-04'
             ) 売上
         ) 売上
         where 売上.ポイント <> isnull(計算ポイント, 0)
         order by 店舗コード, 伝票コード
         ;
         update ポイント作業履歴テーブル障害 set
         累計ポイント = x.累計ポイント
         from ポイント作業履歴テーブル障害 t
         inner join 顧客マスタ x on x.顧客コード = t.顧客コード
         ;
         update ポイント作業履歴テーブル障害 set
         変更後累計ポイント = x.変更後累計ポイント
         from ポイント作業履歴テーブル障害 t
         inner join
         (
             select
             店舗コード
            ,顧客コード
            ,case when 変更後累計ポイント < 0 then 0 else 変更後累計ポイント end as 変更後累計ポイント
             from
             (
                 select
                 店舗コード
                ,顧客コード
                ,累計ポイント - sum(ポイント) + sum(変更後ポイント) as 変更後累計ポイント
                 from ポイント作業履歴テーブル障害
                 group by
                 店舗コード
                ,顧客コード
                ,累計ポイント
             ) x
         ) x on x.店舗コード = t.店舗コード and x.顧客コード = t.顧客コード
         ;
         update 売上テーブル set
         ポイント = x.変更後ポイント
         from 売上テーブル t
         inner join ポイント作業履歴テーブル障害 x on x.伝票コード = t.伝票コード and x.顧客コード = t.顧客コード
         ;
         update 顧客マスタ set
         累計ポイント = x.変更後累計ポイント
        ,買上ポイント = x.変更後累計ポイント
         from 顧客マスタ t
         inner join ポイント作業履歴テーブル障害 x on x.顧客コード = t.顧客コード
         ;
         commit transaction;
     end
 end
";
                        // The recalculated value adds 明細者分配額 and 主技術者分配額 over detail lines whose
                        // product code starts with '1' and whose product is not flagged ポイント対象外FLG
                        // '1'. It then takes floor(sum / 100) times 倍数, reading a null or empty 倍数
                        // as 1. For example, a sum of 3480 with 倍数 2 gives 34 × 2 = 68. A sale
                        // with no such lines compares as 0, so any nonzero stored ポイント puts it in
                        // the table.
                        cm.Connection = cn;
                        cm.CommandText = ReplaceSql(SQL, ps);
                        // The batch scans sales and detail lines and then runs four joined updates
                        // inside one transaction, which is why it gets the longer timeout.
                        cm.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + cm.CommandText);
                        // Order matters within the batch: each customer's current 累計ポイント is copied
                        // into the history before 顧客マスタ changes. The new total is that value minus
                        // the sum of the old ポイント plus the sum of the new, clamped at 0. A
                        // customer at 100 with sales stored as 10 and 20 but recalculated as 15
                        // and 5 ends at 100 − 30 + 20 = 90. One at 5 whose only sale drops from 30
                        // to 0 would reach −25 and is set to 0. Both 累計ポイント and 買上ポイント receive
                        // that total.
                        var result = cm.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // The statements run in one transaction. A failure rolls back the history table
                // with the rest, so a later run makes the repair again.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        #region 202-0002 印刷レイアウト・回数券シート・契約紐付け修正
        /// <summary>
        /// 202-0002_印刷レイアウト・回数券シート・契約紐付け修正
        /// </summary>
        public static void DB更新ツール_0000202002_20150511_00()
        {
            try
            {
                var ps = new Dictionary<string, string>();
                using (var cn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    cn.Open();
                    using (var cm = new System.Data.SqlClient.SqlCommand())
                    {
                        // With no wildcard in the pattern, only the single store code '0000202002'
                        // qualifies. The update finds one 掛売登録テーブル row by 掛売登録コード and sets its
                        // three linking columns to fixed values, so a rerun changes nothing
                        // further, and a database without that row updates nothing.
                        var SQL = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000202002'
begin
    update 掛売登録テーブル set 契約者コード = '0000202002058', 入金対象登録コード = '201407170002', チケット売上伝票コード = '201407170006' where 掛売登録コード = '201407170003';
end
";
                        cm.Connection = cn;
                        cm.CommandText = ReplaceSql(SQL, ps);
                        cm.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + cm.CommandText);
                        // For a matching store that has the row, the logged count is the number of
                        // 掛売登録テーブル rows this single statement updated.
                        var result = cm.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other routines, a failure is only logged; the single update statement
                // either applies fully or not at all.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion
    }
}
