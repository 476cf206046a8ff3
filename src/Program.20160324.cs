/*
 * Runs one fixed T-SQL batch against the database named by the "dramevelSQL" connection string,
 * and only changes data when the first 会員番号 read from 管理テーブル matches the pattern '0000206___'. The
 * method builds the batch as one long string, passes it through ReplaceSql with an empty
 * dictionary, and sends the result to the server as a single command. It logs the start, the full
 * text sent, and the value returned by ExecuteNonQuery. The check and all the updates run on the
 * server, so the C# side only assembles text, runs it and logs the outcome. Any exception is
 * logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
    static partial class Program
    {
        ///<summary>
        ///0000206移行前だけにしておく、20160324
        ///</summary>
        public static void DB更新ツール_0000206xxx_20160324_00()
        {
            // The try covers everything from reading the connection string to logging the result.
            // If the "dramevelSQL" entry is absent, ConnectionStrings returns null and reading
            // ConnectionString throws NullReferenceException. That exception also ends up in the
            // catch, like an open failure, a timeout or an SQL error. The method always returns
            // normally, so a caller cannot tell success from failure except through what Log
            // received. Because no transaction is opened, statements that finished before an error
            // stay applied. Running the method again is the way to complete a partial run, and it
            // lands on the same values.
            try
            {
                // This dictionary is the replacement map handed to ReplaceSql. It is created empty
                // and nothing is added before the call. Any placeholder substitution ReplaceSql
                // might perform therefore has no entries to work from here. To feed values into
                // the SQL text, add pairs to this map before the CommandText assignment, and check
                // the replacement keys against the batch text first.
                var 標準置換 = new Dictionary<string, string>();
                // The .config's Data Source=localhost is the SQL Server on the machine running the tool.
                // The shop check therefore reads that machine's own 管理テーブル, and only that
                // machine's 技術商品マスタ can be changed.
                using (var con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    // The connection has to be open before ExecuteNonQuery runs. A server that
                    // cannot be reached, or credentials that are refused, throw here. No command
                    // has been built or logged at that point, so the log shows only the exception
                    // entry and no "開始" line. The using blocks dispose the command and then the
                    // connection on every exit path, including exceptions. Disposal happens before
                    // control reaches the catch block.
                    con.Open();
                    // The command is created with no text or connection. The connection, text and
                    // timeout are set just before execution, after the SQL string is complete. The
                    // using block disposes the command even if building the string, ReplaceSql or
                    // execution throws.
                    using (var cmd = new SqlCommand())
                    {
                        // The batch first stores the first 会員番号 from 管理テーブル in a varchar(10)
                        // variable. The select has no ORDER BY, so with several rows any one row
                        // may be picked. With an empty table the variable is NULL, NULL LIKE gives
                        // unknown, and the block between begin and end is skipped. Each underscore
                        // in '0000206___' stands for exactly one character, so a match needs ten
                        // characters beginning with 0000206. Inside the block, the range update
                        // sets 在庫数 to 0 first, and the per-code updates then overwrite chosen
                        // rows. If the zeroing ran last, it would wipe every listed value whose
                        // row falls in that range.
                        var Sql =
                            "\r\n" +
                            "declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);\r\n" +
                             "if @店舗コード like '0000206___'\r\n" +
                            "begin\r\n" +
                            "    update 技術商品マスタ set 在庫数 = 0 where 技術商品コード between '20000' and '99999';\r\n" +
                            "\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = 'A096';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 77 where jan_cd2 = 'A097';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = 'A977';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = 'A978';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'G117';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 18 where jan_cd2 = 'G258';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 26 where jan_cd2 = 'G548';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 28 where jan_cd2 = 'G549';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 22 where jan_cd2 = 'G555';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = 'G716';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 50 where jan_cd2 = 'G853';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = 'G913';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 650 where jan_cd2 = 'G932';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = 'P080';\r\n" +
                            "update 技術商品マスタ set 在庫数 = -1 where jan_cd2 = 'P294';\r\n" +
                            "update 技術商品マスタ set 在庫数 = -3 where jan_cd2 = 'P318';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = 'P347';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = 'P349';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = 'P350';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'P355';\r\n" +
                            "update 技術商品マスタ set 在庫数 = -1 where jan_cd2 = 'P748';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '0C12';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 20 where jan_cd2 = '1A99';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1389';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '1528';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1713';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 30 where jan_cd2 = '2A08';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '3A98';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 40 where jan_cd2 = '4200';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 170 where jan_cd2 = '4201';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4328';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4392';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4757';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4767';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5461';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5487';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6796';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 125 where jan_cd2 = '7A87';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 108 where jan_cd2 = '7A88';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7A93';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 28 where jan_cd2 = '7A96';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '9A39';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 76 where jan_cd2 = '9A41';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '9A50';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 19 where jan_cd2 = '9A55';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '0117000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '0225004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0225098';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '0225131';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0225137';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '0225143';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '0225311';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0225416';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '0225500';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '0225656';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '0225734';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '0225826';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '0225832';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0225874';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0225918';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 18 where jan_cd2 = '0328001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 16 where jan_cd2 = '0328002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '0385000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0392000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0393000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '0413020';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0413040';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '0413050';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '0413100';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '0413130';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '0430000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '0577000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0711001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '0711002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '0823000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '0824000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '0826000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0827000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '0828000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0916189';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '0916280';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '0916298';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0916675';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '0919000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '0957000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '0958000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E21000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E22000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E23000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E24000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E30000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E31000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E32000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E38000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E39000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E41000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E42000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E43000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E44000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1E45000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E46000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E47000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1E50000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '1E51000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1E52000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1E62000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E65000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1E75000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1E76000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E78001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E78002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '1E81000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1E82000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1E83000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E84000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1E98000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G00000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G01000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G02000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G03000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '1G04000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G05000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '1G06000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1G11000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1G12000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '1G17000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 15 where jan_cd2 = '1G21000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1G24000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1G25000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G32000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G33000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1G51154';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G51185';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G51247';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G51276';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1G51283';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1G51557';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1G51663';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G51676';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G55000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G56000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G57001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1G57002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G58000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G59000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G74000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1G77000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G78130';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G78150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G78530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G78550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G78570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1G78730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G78750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 14 where jan_cd2 = '1G79000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1024000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1454002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1742000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1743000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 43 where jan_cd2 = '1746000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1869000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1870000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1910005';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 17 where jan_cd2 = '2B78000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2B82000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '2E00153';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '2E00238';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2E00248';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2E00289';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '2E00375';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2E00384';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '2E00554';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2E00584';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '2E00635';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2E00644';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '2E00656';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2E01153';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 19 where jan_cd2 = '2E01173';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2E01238';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2E01248';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2E01289';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2E01375';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2E01384';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2E01554';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 18 where jan_cd2 = '2E01559';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2E01584';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 16 where jan_cd2 = '2E01588';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2E01635';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2E01644';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2E01656';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2E01696';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2E15000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '2E56002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2G00130';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2G00150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G00530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2G00550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G00570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G00730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G00750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2G01000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '2G02000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 21 where jan_cd2 = '2G19000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 26 where jan_cd2 = '2G20001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 16 where jan_cd2 = '2G20002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2G25000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '2G28000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 14 where jan_cd2 = '2G29000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '2G30000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '2G32000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G44000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '2G55000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2G59000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2G66000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2G70000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2G71000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2G72000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G73000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2G74000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G75000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2G76000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2G77000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2G92000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 41 where jan_cd2 = '2G93000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '2G97000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2022000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2023000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2036188';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2132007';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2132025';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2132026';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2132119';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2132128';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2132133';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2132152';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2132164';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2132520';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2132538';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2153000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2242000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '2243000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2290000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2291000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2292000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2293000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2307006';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2307008';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2309001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2309002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '2310001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2310002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2311001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2311002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2311003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2315001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '2315002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2315003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2377000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2377001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '2378000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2379000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2380000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2542000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2543000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2544000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2769000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2912000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2914000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2925000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3A99000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3E03001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3E03002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3E03003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3E03004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3E04001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3E04002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3E04003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3E04004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3E05000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3E13001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3E13002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3E13003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3E13004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3E14001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3E14002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3E14003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3E14004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3E15000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3E16000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '3E63000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3E98000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3F51000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3G00000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3G01000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3G02000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3G04000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '3G05000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '3G06000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '3G08000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3G21000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 15 where jan_cd2 = '3G24000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '3G25000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3G27000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '3G28000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '3G51000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 24 where jan_cd2 = '3G52000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 21 where jan_cd2 = '3G53000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '3G62000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3G67000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3G68000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '3G69000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '3G70000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3G99000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '3H16000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3593000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3630000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3891000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4A01000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4B03000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4B51000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4B79000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '4C48000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 89 where jan_cd2 = '4E06000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 14 where jan_cd2 = '4E32000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4E35000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4E38000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4E43000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4E44000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4E48000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4E52000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4E56000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4E59000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4E60000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4E62001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4E62002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4E65000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 20 where jan_cd2 = '4E68000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '4E69000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4E85000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4E95001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4G00000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '4G01000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '4G02000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4G03000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 15 where jan_cd2 = '4G04001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 17 where jan_cd2 = '4G04002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '4G05000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '4G06000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 20 where jan_cd2 = '4G07000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '4G14000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4G29000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4G36000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4G37000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4G38000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 96 where jan_cd2 = '4G46000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 17 where jan_cd2 = '4G49000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4G55001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '4G55002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 54 where jan_cd2 = '4G56000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4222006';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4222105';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4249000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4256000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4258000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4291000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4292000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4294000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4295000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4296000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4443000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4628000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4629000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4720001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4749000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '4824000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4833000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4838000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '4839000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4840000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4842000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4851000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4852000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4904000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4922000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 16 where jan_cd2 = '4923000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4995000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4996000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5A33000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5A50000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5A51130';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A51150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A51530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A51550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A51570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5A51730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5A51750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5A52000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5A53146';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53155';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5A53157';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53167';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5A53168';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5A53176';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5A53178';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53187';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53231';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53236';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53245';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5A53363';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5A53374';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53532';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53537';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5A53543';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53544';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5A53556';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53563';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53565';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53646';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5A53654';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5A53665';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5A53691';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A53695';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5A54001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5A54003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A54006';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '5A57000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 19 where jan_cd2 = '5A58000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5C60000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5E04000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E05000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5E06000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5E07000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5E13000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E15000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E23177';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 48 where jan_cd2 = '5E23249';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5E23274';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 34 where jan_cd2 = '5E23366';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E23546';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 30 where jan_cd2 = '5E23632';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '5E23682';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E29000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E30000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5E31000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 14 where jan_cd2 = '5E32000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '5E33000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5E34000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '5E35000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E36000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E59003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E59004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 24 where jan_cd2 = '5E64000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '5E65000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E66150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E66530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E66550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E66570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E66730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E66750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5E68150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5E68530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E68550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E68570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '5E68730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E68750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '5E69150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E69530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E69550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5E69570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E69730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E69750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '5E70000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '5E71000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5E72000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '5E73000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E74530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E74550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E74570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E74730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E74750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E75150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E75550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E75570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E75730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E75750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E85000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '5E86000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5517001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5517002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5636000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5688001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5689000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 17 where jan_cd2 = '6A00000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '6A01000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '6A02000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 22 where jan_cd2 = '6A03002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 17 where jan_cd2 = '6A05000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 14 where jan_cd2 = '6A06000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '6A07000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '6A09000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '6A12000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6A14000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 15 where jan_cd2 = '6A20000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A23000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '6A26001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '6A26002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A27001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A27002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A27003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6A27004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '6A28000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A35001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A35002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A35003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A35004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A35005';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A35006';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '6A35007';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6A36001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A36002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6A36003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A36004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A37000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6A38000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A68000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6F74000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6119000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '6121000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6122000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6129000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6134000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6540000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6556000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6566000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '6567000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '6568000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6569000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '6570000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6706000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '6982000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6983000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6985001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '6985002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6985003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6986001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6986002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6986003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '6987000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6989000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6990000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6991000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '6992000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6993000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6994000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '7E24000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '7E26000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7E56001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7E61130';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7E61150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E61530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E61550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7E61570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '7E61730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E61750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '7E62000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '7E63000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '7E64001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '7E64002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '7E65000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '7E66000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '7E68000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E73000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '7E79000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '7E80000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '7E83000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E93000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '7E94001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '7E94002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '7E95000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7022000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '7119000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7769000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '7868000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8A01000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '8A03001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8A05000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E70008';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8E76001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E76002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E76003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '8E76004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E76005';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '8E76006';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E76007';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '8E79000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '8E80000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '8E82000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E83130';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E83150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E83530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E83550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E83570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '8E83730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8E83750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8E84130';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '8E84150';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E84530';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E84550';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E84570';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E84730';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E84750';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '8E85000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 20 where jan_cd2 = '8E86000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 15 where jan_cd2 = '8E98000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E99000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 18 where jan_cd2 = '8043000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '8160000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '8161000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '8162000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '8163000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8166000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8182000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '8183000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8184000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8185000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8186000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8187000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '8304000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '8305000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8306000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '8320000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8321000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8322000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8323002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '8323003';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8323004';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '8324002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8325001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8326001';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8326002';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8412000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8414000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8415000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8416000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '8538000';\r\n" +
                            "update 技術商品マスタ set 在庫数 = 24 where jan_cd2 = '8958000';\r\n" +
                            

                            "\r\nend\r\n";

                        // The command is bound to the connection opened above. That connection
                        // must still be open when ExecuteNonQuery runs. The batch reads 管理テーブル and
                        // updates 技術商品マスタ in whatever database that connection string selects. The
                        // same text sent to a different database acts on that database's tables
                        // instead.
                        cmd.Connection = con;
                        // The text actually executed is whatever ReplaceSql returns for the batch
                        // and the empty 標準置換 map, not the raw Sql string. Anything ReplaceSql does
                        // to the text, with or without entries in the map, is reflected in what
                        // runs. Because the log two lines below prints cmd.CommandText and not
                        // Sql, the logged text matches what was executed.
                        cmd.CommandText = ReplaceSql(Sql, 標準置換);
                        // CommandTimeout is in seconds, so the batch gets 300 seconds instead of
                        // SqlCommand's default of 30. It holds a range update plus several hundred
                        // single-code updates in one round trip. If the limit is hit, a
                        // SqlException is thrown and logged by the catch. No transaction wraps the
                        // batch, so statements finished before the timeout remain applied.
                        cmd.CommandTimeout = 300;
                        // The "開始" entry is written only after the connection has opened and the
                        // command is fully configured. A log with no "開始" line therefore means the
                        // failure came from the connection string or from opening the connection.
                        Log(Title, "開始"); //出力
                        // The complete command text is logged before execution, joined to "SQL" by
                        // Environment.NewLine. This logs the whole batch of several hundred lines
                        // on every run, including runs where the shop check later skips the
                        // updates. If execution then fails, the logged text is exactly what the
                        // server received.
                        Log(Title, "SQL"+System.Environment.NewLine + cmd.CommandText); //出力
                        // ExecuteNonQuery sends the whole batch at once. For UPDATE statements it
                        // returns the total rows affected across the batch, and -1 when no UPDATE,
                        // INSERT or DELETE affects the count. If the pattern check fails, no
                        // update runs and the result is -1. If it passes, the count adds the range
                        // update's rows to every row hit by the per-code updates. For example, if
                        // the zeroing touched 500 rows and 400 codes each matched one row, the
                        // result would be 900. A row set by both the range update and a code
                        // update counts twice.
                        var execCnt = cmd.ExecuteNonQuery();
                        // The count from ExecuteNonQuery is written in brackets. A value of -1
                        // means the block guarded by the pattern check did not run. A positive
                        // value is a row total counted statement by statement, not a count of
                        // distinct rows. Because exceptions skip this line, a "完了" entry shows
                        // that execution returned without throwing.
                        Log(Title, "完了 結果=[" + execCnt + "]"); //出力
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception's message and stack trace are logged under Title, each on its own
                // line after "例外", and the exception is not rethrown. The catch sees failures from
                // anywhere in the try, including the connection string lookup, opening the
                // connection, ReplaceSql, a timeout and SQL errors reported for the batch. To tell
                // how far a run got, compare this entry with whether "開始" and "SQL" entries appear
                // before it.
                Log(
                      Title
                    , "例外"
                    + Environment.NewLine + ex.Message
                    + Environment.NewLine + ex.StackTrace
                );//出力
            }
        }
    }
}
