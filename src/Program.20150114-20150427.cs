/*
 * Runs two one-off SQL Server repair batches, each in its own method: one sets the new-customer
 * flag on sales slips and recodes card types, the other turns empty strings into nulls in two
 * customer columns. Both methods follow the same steps: build a fixed SQL batch, pass it through
 * ReplaceSql with an empty dictionary, run it as a single command, and log the start, the SQL
 * text, the affected-row count or any exception under Title.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
    static partial class Program
    {
        /*
         * $$BOOKMARK:1.0.1.0_00:20150114:$$
         * 新規区分がセットされていない伝票を修正する。
         * カード種別がクレジットカード（01～52）のものを全てその他（99）にする。
         */
        public static void DB更新ツール_0000206007_20150114_00()
        {
            try
            {
                Dictionary<string, string> 辞書 = new Dictionary<string, string>();

                // If the configuration has no "astaffSQL" entry, the indexer returns null and
                // reading ConnectionString throws, which the catch below logs.
                using (SqlConnection 接続 = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
                {
                    接続.Open();
                    using (SqlCommand コマンド = new SqlCommand())
                    {
                        // Sale date and first-visit date are both converted with style 112 to
                        // eight-digit yyyymmdd text, so only the calendar day is compared. A 10:30
                        // sale and a midnight first visit on the same day therefore match. The
                        // join to the detail table limits the update to slips with at least one
                        // detail row.
                        string SQL文 = @"
/*
 ■新規区分がセットされていない伝票を修正する。
 select x.*, t.*
 from 売上テーブル t
 inner join
 (
 select distinct
 売上.伝票コード
 from 売上テーブル 売上
 inner join 売上明細テーブル 明細 on 明細.伝票コード = 売上.伝票コード
 inner join 顧客マスタ 顧客 on 顧客.顧客コード = 売上.顧客コード
 where convert(char(8), 売上.売上日, 112) = convert(char(8), 顧客.初来店日, 112)
 and isnull(売上.新規区分, '') <> '1'
 ) x on x.伝票コード = t.伝票コード
 ;
 */
 update 売上テーブル set 新規区分 = '1'
 from 売上テーブル t
 inner join
 (
 select distinct
 売上.伝票コード
 from 売上テーブル 売上
 inner join 売上明細テーブル 明細 on 明細.伝票コード = 売上.伝票コード
 inner join 顧客マスタ 顧客 on 顧客.顧客コード = 売上.顧客コード
 where convert(char(8), 売上.売上日, 112) = convert(char(8), 顧客.初来店日, 112)
 and isnull(売上.新規区分, '') <> '1'
 ) x on x.伝票コード = t.伝票コード
 ;
/*
 ■カード種別がクレジットカード（01～52）のものを全てその他（99）にする。
 select * from 売上テーブル where カード種別 between '01' and '52';
 select * from 売上テーブル where カード種別_2 between '01' and '52';
 select * from プリペイド履歴テーブル where カード種別 between '01' and '52';
 select * from プリペイド履歴テーブル where カード種別_2 between '01' and '52';
 */
 update 売上テーブル set カード種別 = '99' where カード種別 between '01' and '52';
 update 売上テーブル set カード種別_2 = '99' where カード種別_2 between '01' and '52';
 update プリペイド履歴テーブル set カード種別 = '99' where カード種別 between '01' and '52';
 update プリペイド履歴テーブル set カード種別_2 = '99' where カード種別_2 between '01' and '52';
";

                        コマンド.Connection = 接続;
                        コマンド.CommandText = ReplaceSql(SQL文, 辞書);
                        // The timeout is in seconds, so the batch gets five minutes.
                        コマンド.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + コマンド.CommandText);
                        // The result is the number of rows affected by the whole batch, not by one
                        // statement.
                        int 結果 = コマンド.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + 結果 + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller carries on.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /*
         * $$BOOKMARK:1.0.1.0_00:20150427:$$
         * 顧客マスタの「その他4」と「その他5」に空文字列が入っているため検索がエラーになる問題を修正
         */
        public static void DB更新ツール_0000206xxx_20150427_00()
        {
            try
            {
                Dictionary<string, string> 辞書 = new Dictionary<string, string>();

                using (SqlConnection 接続 = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
                {
                    接続.Open();
                    using (SqlCommand コマンド = new SqlCommand())
                    {
                        // Each underscore in the LIKE pattern matches exactly one character, so
                        // only ten-character codes starting with 0000206 qualify. If 管理テーブル has no
                        // rows, the variable stays null and neither update runs.
                        string SQL文 = @"
/*
 * ■顧客マスタの「その他4」と「その他5」に空文字列が入っているため検索がエラーになる問題を修正
 */
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000206___'
begin
    update 顧客マスタ set その他4 = null where その他4 = '';
    update 顧客マスタ set その他5 = null where その他5 = '';
end
";

                        コマンド.Connection = 接続;
                        コマンド.CommandText = ReplaceSql(SQL文, 辞書);
                        コマンド.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + コマンド.CommandText);
                        int 結果 = コマンド.ExecuteNonQuery();
                        // When the store check fails, the logged count is 0 or -1.
                        Log(Title, "完了 結果=[" + 結果 + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
    }
}
