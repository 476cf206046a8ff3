/*
 * Runs a one-off data correction against the database named by the astaffSQL connection string. It
 * opens a connection, sends one large T-SQL batch through a single SqlCommand, and records each
 * stage through the class's Log helper under Title. The batch first reads a 会員番号 from 管理テーブル and
 * acts only when that value fits the pattern 0000271 followed by three characters, so running the
 * tool against any other database changes nothing. When the pattern fits, it clears 支払完了FLG on
 * listed 掛売登録テーブル rows and then deletes other listed rows from the same table. Errors are logged
 * rather than thrown, so callers learn the outcome only from the log.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
    static partial class Program
    {
        #region "0000271xxx_20170718_01"

        /// <summary>
        /// Takes no input and returns nothing; its whole effect is the SQL it sends and the log
        /// lines it writes. The suffix in the method and region names repeats the store-code
        /// pattern the batch tests, with the three x characters in the place of the SQL's three
        /// single-character wildcards. It keeps no state of its own between calls: each call reads
        /// the configuration, opens a new connection and sends the full batch again. Running it
        /// twice is harmless at the row level, because the updates set the same null again and
        /// deletes of rows already removed affect zero rows.
        /// </summary>
        public static void DB更新ツール_0000271xxx_20170718_01()
        {
            // Wraps the whole sequence, from reading the connection string to executing the batch.
            // Any exception therefore ends up in the catch below instead of reaching the caller,
            // whether it is a missing astaffSQL entry, a failed Open or a SqlException raised by
            // the server. Because the using blocks sit inside this try, the command and the
            // connection are disposed before the catch logs the error. The method then returns as
            // if it had finished.
            try
            {
                // Created empty, and nothing in this method adds an entry before it is handed to
                // ReplaceSql below, so this method supplies no substitution pairs of its own. Any
                // entry added here would have to be added before the ReplaceSql call to have any
                // effect on the text that is logged and executed.
                var replaceDictionary = new Dictionary<string, string>();

                // The connection string is looked up by the name astaffSQL in the application
                // configuration's connectionStrings section through
                // System.Configuration.ConfigurationManager. If no entry has that name, the
                // indexer yields null, and reading ConnectionString throws a
                // NullReferenceException, which the catch below logs. The using block closes and
                // disposes the connection when the block ends, whether the batch succeeds or
                // throws, so no connection is left open after a failure.
                using (var conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
                {
                    // Opened explicitly because SqlCommand.ExecuteNonQuery needs an open
                    // connection and does not open one itself. A server that cannot be reached or
                    // a login that is refused throws here, before the start entry is written. In
                    // that case the log holds an exception entry with no start entry before it for
                    // this run.
                    conn.Open();

                    // A single command object carries the whole batch. It is created without
                    // arguments, and its connection, text and timeout are all assigned further
                    // down; each of these must be set before ExecuteNonQuery is called. The
                    // command is disposed at the end of this inner block, before the connection's
                    // own using block ends.
                    using (var comm = new System.Data.SqlClient.SqlCommand())
                    {
                        // The whole correction is one T-SQL batch. It declares @店舗コード as
                        // varchar(10) and fills it with the 会員番号 from the single row that select
                        // top 1 returns from 管理テーブル. In the like test each underscore matches
                        // exactly one character, so 0000271 plus any three characters, such as
                        // 0000271123, passes, while 000027112 or 0000272123 does not. If 管理テーブル
                        // has no rows, the subquery yields null, and null like anything is not
                        // true. The begin/end block is then skipped, leaving every table
                        // untouched.
                        string sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000271___'
begin

update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200609160001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200609170001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200702090001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200705110001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200709300001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200802040001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200802070001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200805090001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200806120001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200806270001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200808270001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200808280001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200809120001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200809150001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200809170001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200810130001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200810260001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200810260002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200810270001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200810270002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200810300001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200811060001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200811270001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200901140001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200902180001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200902190001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200902250001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200903050001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200903260001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200904170001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200904230001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200904260001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200905140001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200905270001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200906220001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200907110002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200907300001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200908310002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200910020001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200911090001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200911180002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '200912200004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201001130001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201001310004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201002050003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201002280004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201003240008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201003260004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201004070006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201004250005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201005010002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201005260006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201005300005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201006120006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201006120007';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201006140005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201006160006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201006200010';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201007010009';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201007180006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201007290006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201008040004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201008250003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201008260005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201009110009';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201009110008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201009260004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201010030003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201010060005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201010200002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201010280004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201011180005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201012090008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201101060002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201101210006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201103100010';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201103230007';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201106100009';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201106160008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201108060003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201110030005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201203050008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201203230004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201204230009';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201205030004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201206020004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201208030011';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201208120005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201209090004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201212060004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201301060004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201302070005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201302160010';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201304030007';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201304030009';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201304030008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201304220008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201304270006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201305180005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201305230003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201305290004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201306280008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201307150003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201308310008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201311030001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201312040005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201312060007';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201403070005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201406220011';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201408300004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201503050002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201503220002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201508030006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201508240004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201508260001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201509130001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201510260007';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201511080003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201512110003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201512240004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201601110005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201601110003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201601310009';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201602260009';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201603120001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201604220008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201604290005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201605040004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201605250003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201606230003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201607020004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201607140002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201607160001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201608040004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201608050001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201608060003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201610260004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201610310005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201610310008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201611050007';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201611130001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201611240005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201612030005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201612190005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201612280003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201701050001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201701160001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201701210002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201701260004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201701270003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201701290001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201702040004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201702050001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201610310004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201702200004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201702200001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703050001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703060004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703110003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703170002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703190003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703190002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703220003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703260002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703300001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201703310001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704050002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704060003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704080004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704080001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704080005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704090004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704100004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704100006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704100001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704130003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704140001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704140004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704150001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704150002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704170001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704170005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704170003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704190002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704200003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704200005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704210001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704210002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704220004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704230005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704230003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704230002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704230004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704240001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704240003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704240004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704240002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704260002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704260001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704260003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704270005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704270001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704270004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704270002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704280002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704290002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704290001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704300003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201704300001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705010001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705030002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705030001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705030003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705030004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705030005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705040001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705050001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705060002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705060006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705070001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705080001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705080004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705110004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705120001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705120002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705130001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705140001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705140002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705170001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705170002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705180005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705180001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705180004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705190004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705190007';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705190005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705190003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705200005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705200002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705200006';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705220001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705240001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705250003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705250001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705260002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705260001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705260003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705280002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705280003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705280005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705280008';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705280007';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201705310001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706010001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706030004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706030005';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706040001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706070001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706080002';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706080001';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706100003';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706100004';
update 掛売登録テーブル set 支払完了FLG = null where チケット売上伝票コード = '201706110002';

delete from 掛売登録テーブル where 掛売登録コード = '200609160003';
delete from 掛売登録テーブル where 掛売登録コード = '200609170003';
delete from 掛売登録テーブル where 掛売登録コード = '200702090003';
delete from 掛売登録テーブル where 掛売登録コード = '200705110002';
delete from 掛売登録テーブル where 掛売登録コード = '200709300003';
delete from 掛売登録テーブル where 掛売登録コード = '200802040003';
delete from 掛売登録テーブル where 掛売登録コード = '200802070002';
delete from 掛売登録テーブル where 掛売登録コード = '200805090003';
delete from 掛売登録テーブル where 掛売登録コード = '200806120003';
delete from 掛売登録テーブル where 掛売登録コード = '200806270003';
delete from 掛売登録テーブル where 掛売登録コード = '200808270003';
delete from 掛売登録テーブル where 掛売登録コード = '200808280003';
delete from 掛売登録テーブル where 掛売登録コード = '200809120003';
delete from 掛売登録テーブル where 掛売登録コード = '200809150003';
delete from 掛売登録テーブル where 掛売登録コード = '200809170003';
delete from 掛売登録テーブル where 掛売登録コード = '200810130003';
delete from 掛売登録テーブル where 掛売登録コード = '200810260003';
delete from 掛売登録テーブル where 掛売登録コード = '200810260006';
delete from 掛売登録テーブル where 掛売登録コード = '200810270003';
delete from 掛売登録テーブル where 掛売登録コード = '200810270006';
delete from 掛売登録テーブル where 掛売登録コード = '200810300003';
delete from 掛売登録テーブル where 掛売登録コード = '200811060003';
delete from 掛売登録テーブル where 掛売登録コード = '200811270003';
delete from 掛売登録テーブル where 掛売登録コード = '200901140002';
delete from 掛売登録テーブル where 掛売登録コード = '200902180003';
delete from 掛売登録テーブル where 掛売登録コード = '200902190003';
delete from 掛売登録テーブル where 掛売登録コード = '200902250004';
delete from 掛売登録テーブル where 掛売登録コード = '200903050003';
delete from 掛売登録テーブル where 掛売登録コード = '200903260002';
delete from 掛売登録テーブル where 掛売登録コード = '200904170003';
delete from 掛売登録テーブル where 掛売登録コード = '200904230002';
delete from 掛売登録テーブル where 掛売登録コード = '200904260002';
delete from 掛売登録テーブル where 掛売登録コード = '200905140002';
delete from 掛売登録テーブル where 掛売登録コード = '200905270002';
delete from 掛売登録テーブル where 掛売登録コード = '200906220002';
delete from 掛売登録テーブル where 掛売登録コード = '200907110005';
delete from 掛売登録テーブル where 掛売登録コード = '200907300002';
delete from 掛売登録テーブル where 掛売登録コード = '200908310005';
delete from 掛売登録テーブル where 掛売登録コード = '200910020003';
delete from 掛売登録テーブル where 掛売登録コード = '200911090002';
delete from 掛売登録テーブル where 掛売登録コード = '200911180005';
delete from 掛売登録テーブル where 掛売登録コード = '200912200008';
delete from 掛売登録テーブル where 掛売登録コード = '201001130002';
delete from 掛売登録テーブル where 掛売登録コード = '201001310011';
delete from 掛売登録テーブル where 掛売登録コード = '201002050009';
delete from 掛売登録テーブル where 掛売登録コード = '201002280012';
delete from 掛売登録テーブル where 掛売登録コード = '201003240021';
delete from 掛売登録テーブル where 掛売登録コード = '201003260011';
delete from 掛売登録テーブル where 掛売登録コード = '201004070018';
delete from 掛売登録テーブル where 掛売登録コード = '201004250015';
delete from 掛売登録テーブル where 掛売登録コード = '201005010007';
delete from 掛売登録テーブル where 掛売登録コード = '201005260015';
delete from 掛売登録テーブル where 掛売登録コード = '201005300011';
delete from 掛売登録テーブル where 掛売登録コード = '201006120011';
delete from 掛売登録テーブル where 掛売登録コード = '201006120013';
delete from 掛売登録テーブル where 掛売登録コード = '201006140011';
delete from 掛売登録テーブル where 掛売登録コード = '201006160020';
delete from 掛売登録テーブル where 掛売登録コード = '201006200019';
delete from 掛売登録テーブル where 掛売登録コード = '201007010017';
delete from 掛売登録テーブル where 掛売登録コード = '201007180011';
delete from 掛売登録テーブル where 掛売登録コード = '201007290019';
delete from 掛売登録テーブル where 掛売登録コード = '201008040013';
delete from 掛売登録テーブル where 掛売登録コード = '201008250007';
delete from 掛売登録テーブル where 掛売登録コード = '201008260011';
delete from 掛売登録テーブル where 掛売登録コード = '201009110019';
delete from 掛売登録テーブル where 掛売登録コード = '201009110017';
delete from 掛売登録テーブル where 掛売登録コード = '201009260011';
delete from 掛売登録テーブル where 掛売登録コード = '201010030012';
delete from 掛売登録テーブル where 掛売登録コード = '201010060013';
delete from 掛売登録テーブル where 掛売登録コード = '201010200013';
delete from 掛売登録テーブル where 掛売登録コード = '201010280010';
delete from 掛売登録テーブル where 掛売登録コード = '201011180013';
delete from 掛売登録テーブル where 掛売登録コード = '201012090021';
delete from 掛売登録テーブル where 掛売登録コード = '201101060011';
delete from 掛売登録テーブル where 掛売登録コード = '201101210014';
delete from 掛売登録テーブル where 掛売登録コード = '201103100022';
delete from 掛売登録テーブル where 掛売登録コード = '201103230022';
delete from 掛売登録テーブル where 掛売登録コード = '201106100026';
delete from 掛売登録テーブル where 掛売登録コード = '201106160021';
delete from 掛売登録テーブル where 掛売登録コード = '201108060013';
delete from 掛売登録テーブル where 掛売登録コード = '201110030016';
delete from 掛売登録テーブル where 掛売登録コード = '201203050023';
delete from 掛売登録テーブル where 掛売登録コード = '201203230014';
delete from 掛売登録テーブル where 掛売登録コード = '201204230022';
delete from 掛売登録テーブル where 掛売登録コード = '201205030014';
delete from 掛売登録テーブル where 掛売登録コード = '201206020013';
delete from 掛売登録テーブル where 掛売登録コード = '201208030023';
delete from 掛売登録テーブル where 掛売登録コード = '201208120016';
delete from 掛売登録テーブル where 掛売登録コード = '201209090009';
delete from 掛売登録テーブル where 掛売登録コード = '201212060009';
delete from 掛売登録テーブル where 掛売登録コード = '201301060012';
delete from 掛売登録テーブル where 掛売登録コード = '201302070012';
delete from 掛売登録テーブル where 掛売登録コード = '201302160026';
delete from 掛売登録テーブル where 掛売登録コード = '201304030016';
delete from 掛売登録テーブル where 掛売登録コード = '201304030022';
delete from 掛売登録テーブル where 掛売登録コード = '201304030019';
delete from 掛売登録テーブル where 掛売登録コード = '201304220022';
delete from 掛売登録テーブル where 掛売登録コード = '201304270016';
delete from 掛売登録テーブル where 掛売登録コード = '201305180012';
delete from 掛売登録テーブル where 掛売登録コード = '201305230008';
delete from 掛売登録テーブル where 掛売登録コード = '201305290012';
delete from 掛売登録テーブル where 掛売登録コード = '201306280022';
delete from 掛売登録テーブル where 掛売登録コード = '201307150009';
delete from 掛売登録テーブル where 掛売登録コード = '201308310022';
delete from 掛売登録テーブル where 掛売登録コード = '201311030004';
delete from 掛売登録テーブル where 掛売登録コード = '201312040011';
delete from 掛売登録テーブル where 掛売登録コード = '201312060018';
delete from 掛売登録テーブル where 掛売登録コード = '201403070012';
delete from 掛売登録テーブル where 掛売登録コード = '201406220026';
delete from 掛売登録テーブル where 掛売登録コード = '201408300011';
delete from 掛売登録テーブル where 掛売登録コード = '201503050012';
delete from 掛売登録テーブル where 掛売登録コード = '201505090001';
delete from 掛売登録テーブル where 掛売登録コード = '201508030015';
delete from 掛売登録テーブル where 掛売登録コード = '201508240010';
delete from 掛売登録テーブル where 掛売登録コード = '201508260005';
delete from 掛売登録テーブル where 掛売登録コード = '201509130005';
delete from 掛売登録テーブル where 掛売登録コード = '201510260020';
delete from 掛売登録テーブル where 掛売登録コード = '201511080006';
delete from 掛売登録テーブル where 掛売登録コード = '201512110007';
delete from 掛売登録テーブル where 掛売登録コード = '201512240010';
delete from 掛売登録テーブル where 掛売登録コード = '201601110011';
delete from 掛売登録テーブル where 掛売登録コード = '201601110006';
delete from 掛売登録テーブル where 掛売登録コード = '201601310022';
delete from 掛売登録テーブル where 掛売登録コード = '201602260022';
delete from 掛売登録テーブル where 掛売登録コード = '201603120003';
delete from 掛売登録テーブル where 掛売登録コード = '201604220022';
delete from 掛売登録テーブル where 掛売登録コード = '201604290012';
delete from 掛売登録テーブル where 掛売登録コード = '201605040010';
delete from 掛売登録テーブル where 掛売登録コード = '201605250012';
delete from 掛売登録テーブル where 掛売登録コード = '201606230008';
delete from 掛売登録テーブル where 掛売登録コード = '201607020012';
delete from 掛売登録テーブル where 掛売登録コード = '201607140008';
delete from 掛売登録テーブル where 掛売登録コード = '201607160003';
delete from 掛売登録テーブル where 掛売登録コード = '201608040009';
delete from 掛売登録テーブル where 掛売登録コード = '201608050004';
delete from 掛売登録テーブル where 掛売登録コード = '201608060008';
delete from 掛売登録テーブル where 掛売登録コード = '201610260010';
delete from 掛売登録テーブル where 掛売登録コード = '201610310014';
delete from 掛売登録テーブル where 掛売登録コード = '201610310021';
delete from 掛売登録テーブル where 掛売登録コード = '201611050016';
delete from 掛売登録テーブル where 掛売登録コード = '201611130005';
delete from 掛売登録テーブル where 掛売登録コード = '201611240010';
delete from 掛売登録テーブル where 掛売登録コード = '201612030011';
delete from 掛売登録テーブル where 掛売登録コード = '201612190020';
delete from 掛売登録テーブル where 掛売登録コード = '201612280010';
delete from 掛売登録テーブル where 掛売登録コード = '201701050006';
delete from 掛売登録テーブル where 掛売登録コード = '201701160003';
delete from 掛売登録テーブル where 掛売登録コード = '201701210005';
delete from 掛売登録テーブル where 掛売登録コード = '201701260010';
delete from 掛売登録テーブル where 掛売登録コード = '201701270009';
delete from 掛売登録テーブル where 掛売登録コード = '201701290005';
delete from 掛売登録テーブル where 掛売登録コード = '201702040009';
delete from 掛売登録テーブル where 掛売登録コード = '201702050005';
delete from 掛売登録テーブル where 掛売登録コード = '201702110007';
delete from 掛売登録テーブル where 掛売登録コード = '201702200018';
delete from 掛売登録テーブル where 掛売登録コード = '201702200009';
delete from 掛売登録テーブル where 掛売登録コード = '201703050004';
delete from 掛売登録テーブル where 掛売登録コード = '201703060013';
delete from 掛売登録テーブル where 掛売登録コード = '201703110007';
delete from 掛売登録テーブル where 掛売登録コード = '201703170007';
delete from 掛売登録テーブル where 掛売登録コード = '201703190008';
delete from 掛売登録テーブル where 掛売登録コード = '201703190005';
delete from 掛売登録テーブル where 掛売登録コード = '201703220010';
delete from 掛売登録テーブル where 掛売登録コード = '201703260007';
delete from 掛売登録テーブル where 掛売登録コード = '201703300004';
delete from 掛売登録テーブル where 掛売登録コード = '201703310004';
delete from 掛売登録テーブル where 掛売登録コード = '201704050006';
delete from 掛売登録テーブル where 掛売登録コード = '201704060007';
delete from 掛売登録テーブル where 掛売登録コード = '201704080013';
delete from 掛売登録テーブル where 掛売登録コード = '201704080006';
delete from 掛売登録テーブル where 掛売登録コード = '201704080016';
delete from 掛売登録テーブル where 掛売登録コード = '201704090012';
delete from 掛売登録テーブル where 掛売登録コード = '201704100012';
delete from 掛売登録テーブル where 掛売登録コード = '201704100017';
delete from 掛売登録テーブル where 掛売登録コード = '201704100004';
delete from 掛売登録テーブル where 掛売登録コード = '201704130008';
delete from 掛売登録テーブル where 掛売登録コード = '201704140004';
delete from 掛売登録テーブル where 掛売登録コード = '201704140011';
delete from 掛売登録テーブル where 掛売登録コード = '201704150003';
delete from 掛売登録テーブル where 掛売登録コード = '201704150006';
delete from 掛売登録テーブル where 掛売登録コード = '201704170003';
delete from 掛売登録テーブル where 掛売登録コード = '201704170014';
delete from 掛売登録テーブル where 掛売登録コード = '201704170009';
delete from 掛売登録テーブル where 掛売登録コード = '201704190009';
delete from 掛売登録テーブル where 掛売登録コード = '201704200007';
delete from 掛売登録テーブル where 掛売登録コード = '201704200013';
delete from 掛売登録テーブル where 掛売登録コード = '201704210008';
delete from 掛売登録テーブル where 掛売登録コード = '201704210011';
delete from 掛売登録テーブル where 掛売登録コード = '201704220013';
delete from 掛売登録テーブル where 掛売登録コード = '201704230015';
delete from 掛売登録テーブル where 掛売登録コード = '201704230010';
delete from 掛売登録テーブル where 掛売登録コード = '201704230006';
delete from 掛売登録テーブル where 掛売登録コード = '201704230013';
delete from 掛売登録テーブル where 掛売登録コード = '201704240007';
delete from 掛売登録テーブル where 掛売登録コード = '201704240013';
delete from 掛売登録テーブル where 掛売登録コード = '201704240015';
delete from 掛売登録テーブル where 掛売登録コード = '201704240010';
delete from 掛売登録テーブル where 掛売登録コード = '201704260011';
delete from 掛売登録テーブル where 掛売登録コード = '201704260008';
delete from 掛売登録テーブル where 掛売登録コード = '201704260014';
delete from 掛売登録テーブル where 掛売登録コード = '201704270017';
delete from 掛売登録テーブル where 掛売登録コード = '201704270006';
delete from 掛売登録テーブル where 掛売登録コード = '201704270014';
delete from 掛売登録テーブル where 掛売登録コード = '201704270008';
delete from 掛売登録テーブル where 掛売登録コード = '201704280009';
delete from 掛売登録テーブル where 掛売登録コード = '201704290008';
delete from 掛売登録テーブル where 掛売登録コード = '201704290005';
delete from 掛売登録テーブル where 掛売登録コード = '201704300010';
delete from 掛売登録テーブル where 掛売登録コード = '201704300005';
delete from 掛売登録テーブル where 掛売登録コード = '201705010004';
delete from 掛売登録テーブル where 掛売登録コード = '201705030006';
delete from 掛売登録テーブル where 掛売登録コード = '201705030003';
delete from 掛売登録テーブル where 掛売登録コード = '201705030009';
delete from 掛売登録テーブル where 掛売登録コード = '201705030017';
delete from 掛売登録テーブル where 掛売登録コード = '201705030020';
delete from 掛売登録テーブル where 掛売登録コード = '201705040003';
delete from 掛売登録テーブル where 掛売登録コード = '201705050002';
delete from 掛売登録テーブル where 掛売登録コード = '201705060006';
delete from 掛売登録テーブル where 掛売登録コード = '201705060017';
delete from 掛売登録テーブル where 掛売登録コード = '201705070003';
delete from 掛売登録テーブル where 掛売登録コード = '201705080005';
delete from 掛売登録テーブル where 掛売登録コード = '201705080014';
delete from 掛売登録テーブル where 掛売登録コード = '201705110010';
delete from 掛売登録テーブル where 掛売登録コード = '201705120003';
delete from 掛売登録テーブル where 掛売登録コード = '201705120006';
delete from 掛売登録テーブル where 掛売登録コード = '201705130003';
delete from 掛売登録テーブル where 掛売登録コード = '201705140002';
delete from 掛売登録テーブル where 掛売登録コード = '201705140005';
delete from 掛売登録テーブル where 掛売登録コード = '201705170003';
delete from 掛売登録テーブル where 掛売登録コード = '201705170006';
delete from 掛売登録テーブル where 掛売登録コード = '201705180013';
delete from 掛売登録テーブル where 掛売登録コード = '201705180002';
delete from 掛売登録テーブル where 掛売登録コード = '201705180010';
delete from 掛売登録テーブル where 掛売登録コード = '201705190013';
delete from 掛売登録テーブル where 掛売登録コード = '201705190022';
delete from 掛売登録テーブル where 掛売登録コード = '201705190016';
delete from 掛売登録テーブル where 掛売登録コード = '201705190010';
delete from 掛売登録テーブル where 掛売登録コード = '201705200010';
delete from 掛売登録テーブル where 掛売登録コード = '201705200005';
delete from 掛売登録テーブル where 掛売登録コード = '201705200013';
delete from 掛売登録テーブル where 掛売登録コード = '201705220005';
delete from 掛売登録テーブル where 掛売登録コード = '201705240005';
delete from 掛売登録テーブル where 掛売登録コード = '201705250009';
delete from 掛売登録テーブル where 掛売登録コード = '201705250003';
delete from 掛売登録テーブル where 掛売登録コード = '201705260007';
delete from 掛売登録テーブル where 掛売登録コード = '201705260004';
delete from 掛売登録テーブル where 掛売登録コード = '201705260010';
delete from 掛売登録テーブル where 掛売登録コード = '201705280007';
delete from 掛売登録テーブル where 掛売登録コード = '201705280010';
delete from 掛売登録テーブル where 掛売登録コード = '201705280014';
delete from 掛売登録テーブル where 掛売登録コード = '201705280023';
delete from 掛売登録テーブル where 掛売登録コード = '201705280020';
delete from 掛売登録テーブル where 掛売登録コード = '201705310003';
delete from 掛売登録テーブル where 掛売登録コード = '201706010004';
delete from 掛売登録テーブル where 掛売登録コード = '201706030012';
delete from 掛売登録テーブル where 掛売登録コード = '201706030015';
delete from 掛売登録テーブル where 掛売登録コード = '201706040006';
delete from 掛売登録テーブル where 掛売登録コード = '201706070003';
delete from 掛売登録テーブル where 掛売登録コード = '201706080009';
delete from 掛売登録テーブル where 掛売登録コード = '201706080006';
delete from 掛売登録テーブル where 掛売登録コード = '201706100010';
delete from 掛売登録テーブル where 掛売登録コード = '201706100013';
delete from 掛売登録テーブル where 掛売登録コード = '201706110007';

end
";

                        // Binds the command to the connection opened above; the command relies on
                        // that connection already being open, which is why Open comes first.
                        comm.Connection = conn;
                        // The text sent to the server is whatever ReplaceSql returns for the batch
                        // and the empty dictionary. That returned text, not sql itself, is what
                        // gets logged and executed below. Inside the batch, all updates run before
                        // any delete. The updates match rows by チケット売上伝票コード and set 支払完了FLG to
                        // null, and the deletes then remove rows by 掛売登録コード. Both compare against
                        // exact string literals, so a code that matches no row is passed over
                        // without error and adds nothing to the affected count.
                        comm.CommandText = ReplaceSql(sql, replaceDictionary);

                        // CommandTimeout is in seconds, so the batch may run for up to five
                        // minutes before the client gives up with a timeout SqlException. That is
                        // ten times the SqlCommand default of 30 seconds. No begin transaction
                        // appears in the batch, so under SQL Server's default autocommit mode each
                        // update and delete commits on its own. If the timeout or an error stops
                        // the batch partway, the statements that already ran stay applied.
                        comm.CommandTimeout = 300;
                        // Writes the start entry only after the connection is open and the command
                        // is fully set up. A start entry followed by an exception entry therefore
                        // points to a failure during execution. An exception entry with no start
                        // entry points to the configuration lookup or Open.
                        Log(Title, "開始");
                        // Logs the complete command text, joined to its label by
                        // Environment.NewLine. The log therefore shows exactly what was sent after
                        // ReplaceSql ran, and with a batch this long the entry spans every update
                        // and delete line.
                        Log(Title, "SQL" + Environment.NewLine + comm.CommandText);
                        // ExecuteNonQuery sends the whole batch in one round trip and returns the
                        // number of rows affected. For a batch this is summed over its update and
                        // delete statements, so a row that was updated and later deleted counts in
                        // both. When the like test fails, no update or delete runs, and the
                        // returned figure reflects none of them. A server error raised by a
                        // statement surfaces here as a SqlException, which skips the completion
                        // entry.
                        int result = comm.ExecuteNonQuery();
                        // Reached only when ExecuteNonQuery returned without throwing, and the
                        // bracketed figure is its return value. On a matching database that was
                        // already corrected, the updates still count the rows they match, while
                        // deletes of rows already gone count zero. Comparing this number across
                        // runs therefore shows whether the deletes still found anything to remove.
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches every exception type, logs its message and stack trace under Title, and
                // returns normally. The caller therefore cannot tell success from failure except
                // by reading the log. Because the batch has no transaction of its own, a failure
                // logged here after the start entry may leave some statements applied. The updates
                // and deletes can be repeated without harm, so running the method again carries
                // out the statements that did not run.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        #endregion
    }
}
