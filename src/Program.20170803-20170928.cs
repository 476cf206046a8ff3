/*
 * Each method opens its own connection with the "astaffSQL" connection string and builds a T-SQL
 * batch. The batch first reads the first 会員番号 in 管理テーブル and runs its work only when that value
 * matches a LIKE pattern, so on any other database the batch does nothing. The work is renumbering
 * 売上明細テーブル rows, a database backup, or a copy-then-update of 技術商品マスタ. The text goes through
 * ReplaceSql with an empty map and runs as one ExecuteNonQuery, with the start, the final SQL, the
 * result and any exception each logged under Title. The methods share no state besides Title and
 * Log and can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール {
    static partial class Program {

        /// <summary>
        /// The batch gives slips with no row numbered 1 consecutive 行No values from 1, in their
        /// existing order. For example, a slip with rows 2, 3, 5 becomes 1, 2, 3. A slip that
        /// already has row 1 keeps any gaps. The pattern '0000271___' needs exactly three
        /// characters after the prefix, whereas the other methods use '%'.
        /// </summary>
        public static void DB更新ツール_0000271xxx_20170928_01() {
            try {
                var mapParam = new Dictionary<string, string>();
                // ConnectionStrings returns null for a missing name, so a missing entry becomes a
                // NullReferenceException here, which the catch below logs.
                using (var conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString)) {
                    conn.Open();
                    using (var command = new SqlCommand()) {
                        // The join matches each row to its own 行No within its 伝票コード, so if a
                        // 伝票コード has duplicate 行No values, which new number a row receives is not
                        // determined.
                        string sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000271___'
begin

UPDATE a SET a.行No = b.TEMP行No
    FROM 売上明細テーブル AS a 
    INNER JOIN ( 
				  select ROW_NUMBER() OVER(PARTITION BY 伝票コード ORDER BY 行No) TEMP行No,* from 売上明細テーブル
  ) AS b ON a.伝票コード = b.伝票コード  and a.行No = b.行No
  where a.伝票コード not in (select 伝票コード from 売上明細テーブル where 行No = 1)
; 

end
";
                        command.Connection = conn;
                        command.CommandText = ReplaceSql(sql, mapParam);
                        // The timeout is in seconds. Exceeding it raises a SqlException that ends
                        // up in the catch block.
                        command.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        var result = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            } catch (Exception e) {
                // Exceptions are only logged and not rethrown, so a caller cannot tell success
                // from failure except by reading the log.
                Log(Title, "例外" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
            }
        }

        /// <summary>
        /// Runs only when the stored code starts with 0000247. WITH INIT overwrites the backup sets
        /// already in the target file rather than appending to it.
        /// </summary>
        public static void DB更新ツール_0000247xxx_20170920_01() {
            try {
                var mapParam = new Dictionary<string, string>();
                using (var conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString)) {
                    conn.Open();
                    using (var command = new SqlCommand()) {
                        // Because the text passes through string.Format, any literal brace added
                        // to this SQL must be written doubled, or formatting throws before
                        // anything runs.
                        string sql = string.Format(@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000247%'
begin

BACKUP DATABASE astaffSQL
    TO DISK = N'O:\astaff.bak'
    WITH INIT;

end
");
                        command.Connection = conn;
                        command.CommandText = ReplaceSql(sql, mapParam);
                        command.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        var result = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            } catch (Exception e) {
                Log(Title, "例外" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
            }
        }

        /// <summary>
        /// The backup path is resolved by the SQL Server service on the server machine, so that
        /// service's account needs write access to the share.
        /// </summary>
        public static void DB更新ツール_0000247xxx_20170915_01() {
            try {
                var mapParam = new Dictionary<string, string>();
                using (var conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString)) {
                    conn.Open();
                    using (var command = new SqlCommand()) {
                        string sql = string.Format(@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000247%'
begin

BACKUP DATABASE astaffSQL
    TO DISK = N'\\fileserver.example\Astaff-backup\astaff.bak'
    WITH INIT;

end
");
                        command.Connection = conn;
                        command.CommandText = ReplaceSql(sql, mapParam);
                        command.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        var result = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            } catch (Exception e) {
                Log(Title, "例外" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
            }
        }

        /// <summary>
        /// The same guarded backup as the methods above, writing to a different share. INIT again
        /// replaces the file's earlier contents.
        /// </summary>
        public static void DB更新ツール_0000247xxx_20170831_01() {
            try {
                var mapParam = new Dictionary<string, string>();
                using (var conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString)) {
                    conn.Open();
                    using (var command = new SqlCommand()) {
                        string sql = string.Format(@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000247%'
begin

BACKUP DATABASE astaffSQL
    TO DISK = N'\\203.0.113.166\backup\store\astaff.bak'
    WITH INIT;

end
");
                        command.Connection = conn;
                        command.CommandText = ReplaceSql(sql, mapParam);
                        command.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        var result = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            } catch (Exception e) {
                Log(Title, "例外" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
            }
        }

        /// <summary>
        /// The path names a drive on the database server, not the machine running this tool.
        /// COMPRESSION asks the server to compress the backup.
        /// </summary>
        public static void DB更新ツール_0000247xxx_20170821_01() {
            try {
                var mapParam = new Dictionary<string, string>();
                using (var conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString)) {
                    conn.Open();
                    using (var command = new SqlCommand()) {
                        string sql = string.Format(@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000247%'
begin

BACKUP DATABASE astaffSQL
    TO DISK = N'C:\front\data\astaff.bak'
    WITH INIT, COMPRESSION;

end
");
                        command.Connection = conn;
                        command.CommandText = ReplaceSql(sql, mapParam);
                        command.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        var result = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            } catch (Exception e) {
                Log(Title, "例外" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
            }
        }

        /// <summary>
        /// The table is copied first so its prior rows can be compared or restored after the
        /// updates below run.
        /// </summary>
        public static void DB更新ツール_0000247xxx_20170803_01() {
            try {
                var mapParam = new Dictionary<string, string>();
                using (var conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString)) {
                    conn.Open();
                    using (var command = new SqlCommand()) {
                        // The copy's name comes from the current culture's DateTime text with
                        // slashes, dashes, spaces and colons stripped. With a "yyyy/MM/dd H:mm:ss"
                        // format, only digits remain. Two runs in the same second produce the same
                        // name, and SELECT INTO then fails because the table exists.
                        string backupTable = "技術商品マスタ_" + DateTime.Now.ToString().Replace("/", "").Replace("-", "").Replace(" ", "").Replace(":", "");
                        // For the listed 中区分 values, both flags become 1 only where ポイント対象外FLG is
                        // still null. The 0800–0999 statements compare 中区分 as strings and set the
                        // flags for the named codes whatever their current value. The last
                        // statement copies ポイント対象外FLG into 値引対象区分 wherever they differ, with
                        // isnull making null versus a value count as different.
                        string sql = string.Format(@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000247%'
begin

select * into [{0}] from [技術商品マスタ];

update 技術商品マスタ set ポイント対象外FLG = 1, 値引対象区分 = 1 where 中区分 = '0218' and ポイント対象外FLG is null;
update 技術商品マスタ set ポイント対象外FLG = 1, 値引対象区分 = 1 where 中区分 = '0260' and ポイント対象外FLG is null; -- 技術商品名がセールっぽくない、怪しいけどやっちゃう
update 技術商品マスタ set ポイント対象外FLG = 1, 値引対象区分 = 1 where 中区分 = '0341' and ポイント対象外FLG is null;
update 技術商品マスタ set ポイント対象外FLG = 1, 値引対象区分 = 1 where 中区分 = '0423' and ポイント対象外FLG is null;
update 技術商品マスタ set ポイント対象外FLG = 1, 値引対象区分 = 1 where 中区分 between '0800' and '0999' and 技術商品コード in ('140009');
update 技術商品マスタ set ポイント対象外FLG = 1, 値引対象区分 = 1 where 中区分 between '0800' and '0999' and 技術商品コード in ('270153', '277454');
update 技術商品マスタ set 値引対象区分 = ポイント対象外FLG where isnull(値引対象区分, '') != isnull(ポイント対象外FLG, '');

end
", backupTable);
                        command.Connection = conn;
                        command.CommandText = ReplaceSql(sql, mapParam);
                        command.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        // For a multi-statement batch the count is the total across its
                        // statements, so it includes the rows copied by SELECT INTO as well as the
                        // updated ones.
                        var result = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            } catch (Exception e) {
                Log(Title, "例外" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
            }
        }

    }
}
