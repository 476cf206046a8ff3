/*
 * Runs three one-off SQL Server maintenance scripts, each in its own public static method of the
 * partial Program class. Each method follows the same path: open a connection from the
 * "dramevelSQL" connection string, pass a fixed T-SQL batch and an empty dictionary through
 * ReplaceSql, execute it with a 300-second timeout, and log the start, the final SQL text and the
 * affected-row count under Title. Each batch first reads 会員番号 from the top row of 管理テーブル and runs
 * its updates only when that value matches a store-code LIKE pattern, so on any other database the
 * batch does nothing. Exceptions are logged, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
    static partial class Program
    {
        /// <summary>
        /// （転送）改修依頼_依頼２４６０＿20160501
        /// shopdb28843
        /// 会員制非会員解除
        /// </summary>
        public static void DB更新ツール_0000206xxx_20160501_02()
        {
            // The dictionary is empty, so ReplaceSql gets no entries to work with in this method.
            // The batch sets 会員区分 for 49 customer codes: 47 to '01' (01000004 to 01000051,
            // skipping 01000016), 01000016 to '02' and 01000003 to '05'. No row is cleared first,
            // so customers not listed keep whatever 会員区分 they already had.
            var dic = new Dictionary<string, string>()
            {
            };
            // The try also covers the connection-string lookup and cn.Open(), so a missing config
            // entry or an unreachable server reaches the catch below instead of the caller.
            try
            {
                // The indexer returns null for an unknown name, so a missing "dramevelSQL" entry
                // fails here with a NullReferenceException, which the catch logs. The using blocks
                // close the connection and dispose the command on both the success and the
                // exception path.
                using (var cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    cn.Open();
                    using (var command = new SqlCommand())
                    {
                        command.Connection = cn;
                        // In the guard, each '_' in LIKE matches exactly one character, so
                        // '0000263___' accepts only ten-character codes such as '0000263001';
                        // '000026301' has nine characters and does not match. If 管理テーブル is empty,
                        // @店舗コード is null, the LIKE is not true, and no update runs. Each update
                        // matches on 顧客コード alone, so a code with no matching row changes 0 rows
                        // without raising an error.
                        command.CommandText = ReplaceSql(@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000263___'
begin

-- メンバー
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000004';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000005';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000006';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000007';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000008';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000009';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000010';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000011';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000012';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000013';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000014';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000015';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000017';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000018';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000019';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000020';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000021';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000022';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000023';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000024';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000025';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000026';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000027';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000028';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000029';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000030';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000031';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000032';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000033';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000034';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000035';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000036';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000037';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000038';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000039';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000040';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000041';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000042';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000043';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000044';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000045';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000046';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000047';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000048';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000049';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000050';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000051';
-- クリスタル
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000016';
-- ゴールド
update 顧客マスタ set 会員区分 = '05' where 顧客コード = '01000003';

end
", dic);
                        // The timeout is raised from the default 30 seconds to 300, giving the
                        // whole multi-statement batch five minutes before the client cancels it.
                        command.CommandTimeout = 300;

                        Log(Title, "開始");
                        // The text is logged after ReplaceSql has returned, so the log holds the
                        // SQL exactly as it was sent to the server.
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        // ExecuteNonQuery sends the whole script as one batch and returns the
                        // total rows changed by all of its UPDATE statements. When the store-code
                        // guard is false and no UPDATE runs, it returns -1.
                        var affected = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + affected + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message and stack trace are written, and the method then returns
                // normally, so a caller cannot tell success from failure except by reading the
                // log.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        /// <summary>
        /// 新しい商品追加インフルエンザ用
        /// (転送）21082 shopdb35031
        /// </summary>
        public static void DB更新ツール_0000231xxx_20160509_01()
        {
            // The dictionary is empty here as well. This method has the same connect, log and
            // execute steps as the one above, but it runs a single stock adjustment under a
            // different store-code guard.
            var dic = new Dictionary<string, string>()
            {
            };
            try
            {
                using (var cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    cn.Open();
                    using (var command = new SqlCommand())
                    {
                        command.Connection = cn;
                        // The guard accepts codes of the form '0000231' followed by exactly three
                        // characters. The update adds to the current value instead of setting a
                        // fixed one, so running this method twice adds 12, not 6. Rows whose 在庫数
                        // is null stay null, because null + 6 is null in SQL.
                        command.CommandText = ReplaceSql(@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000231___'
begin

    update 技術商品マスタ set 在庫数 = 在庫数 + 6 where jan_cd2 = '0600';

end
", dic);
                        // The timeout here is 300 seconds, the same as in the other two methods.
                        command.CommandTimeout = 300;

                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        // With the guard true, the result is the number of 技術商品マスタ rows whose
                        // jan_cd2 is '0600'. For example, three such rows log 結果=[3], and a
                        // non-matching store logs -1.
                        var affected = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + affected + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged in the same format as the first method, and nothing is
                // rethrown to the caller.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// (転送）改修依頼_20160601
        /// 会員制非会員解除
        /// </summary>
        public static void DB更新ツール_0000206xxx_20160601_01()
        {
            // This method rebuilds 会員区分 for the '0000263___' store from scratch. It clears the
            // column on every customer and then assigns '01', '02', '05', '03' or '04' to the
            // listed codes. Any customer not in the list ends with a null 会員区分.
            var dic = new Dictionary<string, string>()
            {
            };
            // As in the other methods, every failure from here to the end of the execute call is
            // caught and logged by the handler below.
            try
            {
                using (var cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    cn.Open();
                    using (var command = new SqlCommand())
                    {
                        command.Connection = cn;
                        // The unconditional clear must run before the per-code updates; if it ran
                        // after them, every row would end up null. Statements run in order, so a
                        // code listed under two tiers would keep the later value. No explicit
                        // transaction is opened, so an error after the clear leaves the updates
                        // already run in place. Compared with the first method's batch, 01000016
                        // moves from '02' to '05' and 01000003 moves from '05' to '04'.
                        command.CommandText = ReplaceSql(@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000263___'
begin

update 顧客マスタ set 会員区分 = null;

-- メンバー
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000004';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000005';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000006';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000007';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000008';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000009';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000011';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000012';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000014';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000015';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000017';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000018';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000019';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000020';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000021';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000022';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000023';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000024';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000025';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000026';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000028';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000030';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000031';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000033';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000034';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000036';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000037';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000038';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000039';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000040';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000041';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000043';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000044';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000045';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000046';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000047';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000050';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000051';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000052';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000053';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000054';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000055';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000057';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000058';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000059';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000063';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000064';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000065';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000066';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000069';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000070';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000071';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000072';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000073';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000076';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000077';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000078';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000079';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000080';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000082';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000083';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000084';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000085';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000086';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000089';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000090';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000091';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000092';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000094';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000095';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000097';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000100';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000103';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000104';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000106';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000107';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000108';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000109';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000111';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000113';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000115';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000117';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000119';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000121';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000123';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000124';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000125';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000126';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000127';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000128';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000129';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000132';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000133';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000134';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000137';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000139';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000140';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000142';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000144';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000147';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000149';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000150';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000151';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000152';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000153';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000156';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000157';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000158';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000159';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000160';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000161';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000164';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000165';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000167';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000168';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000169';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000170';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000171';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000172';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000173';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000174';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000176';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000177';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000178';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000179';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000180';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000181';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000182';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000184';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000185';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000186';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000188';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000189';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000190';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000191';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000192';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000193';
update 顧客マスタ set 会員区分 = '01' where 顧客コード = '01000194';
-- クリスタル
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000010';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000027';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000042';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000048';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000060';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000061';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000062';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000067';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000068';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000075';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000081';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000088';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000093';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000096';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000098';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000099';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000101';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000102';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000105';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000110';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000112';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000114';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000116';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000118';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000138';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000141';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000143';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000145';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000148';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000154';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000155';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000175';
update 顧客マスタ set 会員区分 = '02' where 顧客コード = '01000183';
-- ゴールド
update 顧客マスタ set 会員区分 = '05' where 顧客コード = '01000016';
update 顧客マスタ set 会員区分 = '05' where 顧客コード = '01000035';
update 顧客マスタ set 会員区分 = '05' where 顧客コード = '01000049';
update 顧客マスタ set 会員区分 = '05' where 顧客コード = '01000074';
update 顧客マスタ set 会員区分 = '05' where 顧客コード = '01000087';
update 顧客マスタ set 会員区分 = '05' where 顧客コード = '01000146';
update 顧客マスタ set 会員区分 = '05' where 顧客コード = '01000166';
-- サファイア
update 顧客マスタ set 会員区分 = '03' where 顧客コード = '01000013';
update 顧客マスタ set 会員区分 = '03' where 顧客コード = '01000029';
update 顧客マスタ set 会員区分 = '03' where 顧客コード = '01000032';
update 顧客マスタ set 会員区分 = '03' where 顧客コード = '01000056';
update 顧客マスタ set 会員区分 = '03' where 顧客コード = '01000120';
-- ダイヤモンド
update 顧客マスタ set 会員区分 = '04' where 顧客コード = '01000003';

end
", dic);
                        // The 300-second limit matters more here, because the batch begins with an
                        // update that touches every row of 顧客マスタ.
                        command.CommandTimeout = 300;

                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        // The count includes the initial clear, which affects every row of 顧客マスタ,
                        // so the total is larger than the number of customers. For example, a
                        // table of 200 customers contributes 200 from the clear alone, plus 1 for
                        // each listed code that exists.
                        var affected = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + affected + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged. Because the statements are not wrapped in a
                // transaction, the log may be the only sign that 会員区分 was left cleared for some
                // customers.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
    }
}
