/*
 * Sets the stock count (在庫数) of a fixed list of 技術商品マスタ items by running one T-SQL batch against
 * the database named by the "astaffSQL" connection string. The batch changes data only when the
 * member number it reads from 管理テーブル matches a fixed pattern; otherwise it runs and changes
 * nothing. Progress, the executed SQL and the affected-row count go to Log. Any exception is
 * logged and swallowed, so the caller never sees a failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
    static partial class Program
    {
        /// <summary>
        /// Returns nothing and never throws; success or failure can only be told from the log
        /// entries under Title.
        /// </summary>
        public static void DB更新ツール_0000206xxx_20160830_01()
        {
            try
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();

                //---------------------------------------------------------------
                //接続
                //---------------------------------------------------------------
                SqlConnection cnx = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString);

                // Declared outside the inner try so the finally block can dispose it.
                SqlCommand cmd;
                try
                {
                    // If Open throws, the outer finally still disposes the connection and the
                    // outer catch logs the error.
                    cnx.Open();

                    // The batch reads 会員番号 from one row of 管理テーブル. Each '_' in the LIKE matches
                    // one character, so '0000206123' passes and '000020612' does not. An empty
                    // table leaves the variable null, so nothing is updated. An update whose
                    // jan_cd2 has no row changes zero rows without error.
                    string sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000206___'
begin

    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'A820';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'G198';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = 'G199';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = 'G365';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = 'G616';
    update 技術商品マスタ set 在庫数 = 30 where jan_cd2 = 'G744';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = 'P568';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = 'P791';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0110';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0112';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0113';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3A98';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3671';
    update 技術商品マスタ set 在庫数 = 50 where jan_cd2 = '4200';
    update 技術商品マスタ set 在庫数 = 50 where jan_cd2 = '4201';
    update 技術商品マスタ set 在庫数 = 30 where jan_cd2 = '4202';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4619';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4620';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5488';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G74000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2G55000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2371000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3G21000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4E43000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4E44000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '4E46000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '4E47000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '4E48000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4E49000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4E50000';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '4E51000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4E52000';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '4E54000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '4E55000';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '4E59000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4E60000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4E63000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4E65000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4G05000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4G46000';

end
";

                    cmd = new SqlCommand();
                    try
                    {
                        cmd.Connection = cnx;
                        // dictionary is always empty here, so the SQL goes through ReplaceSql with no
                        // values to substitute.
                        cmd.CommandText = ReplaceSql(sql, dictionary);
                        // Allows up to 300 seconds for the batch, instead of the 30-second
                        // default.
                        cmd.CommandTimeout = 300;

                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + cmd.CommandText);

                        // The returned count covers rows changed by the updates in the batch.
                        int ret = cmd.ExecuteNonQuery();

                        Log(Title, "完了 結果=[" + ret + "]");
                    }
                    finally
                    {
                        if (cmd != null) cmd.Dispose();
                    }
                }
                finally
                {
                    // Disposing the connection also closes it.
                    if (cnx != null) cnx.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The error is not rethrown, so callers continue as if the update succeeded.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
    }
}
