/*
 * Runs one guarded T-SQL batch that, only for a database whose store check passes, copies the
 * product master table into a backup table and then sets the 中区分 column for a fixed list of jan_cd
 * values. Control runs straight through: open a connection, build the batch text, pass it through
 * ReplaceSql with an empty substitution dictionary, execute it as a single command, and log the
 * start, the final SQL and the row count. The store check is done inside SQL, so the C# side
 * behaves the same against every database. Any exception is logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
    static partial class Program
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so the only visible results are the database
        /// changes and the Log calls. Callers learn the outcome only from the log: success writes a
        /// 完了 entry with the affected-row count, and failure writes a 例外 entry. The method returns
        /// normally in both cases. The backup step copies into a fixed table name. On a second run
        /// against the same database, that table already exists when the select-into step is
        /// reached, so SQL Server reports an error that surfaces here as an exception and is logged
        /// through the 例外 path.
        /// </summary>
        public static void DB更新ツール_0000247xxx_20170207_01()
        {
            // The try wraps connection setup as well as execution. A missing connection-string
            // entry, a failed Open, a command timeout and any SQL error therefore all end in the
            // same catch. The using blocks inside dispose the command and then the connection
            // before control reaches the catch, so neither is left open after an exception.
            try
            {
                // This is the substitution map passed to ReplaceSql. Nothing is added to it
                // between here and the CommandText assignment, so it reaches ReplaceSql empty. Any
                // entry meant to affect the batch text has to be added before that assignment. A
                // Dictionary throws if Add is called twice with the same key, and the outer catch
                // would log that as an 例外 entry before any SQL runs.
                Dictionary<string, string> 置換 = new Dictionary<string, string>();
                // Reads the connection string by name from the application's configuration. If
                // that name is absent, the ConnectionStrings indexer yields null, and reading
                // ConnectionString throws a NullReferenceException before any connection object
                // exists; the catch below logs it. The using scope closes and disposes the
                // connection when the block exits, by success or by exception. The connection is
                // used for this one command only.
                using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
                {
                    // The connection must be open before ExecuteNonQuery; SqlCommand throws
                    // InvalidOperationException on a closed connection. A login or network failure
                    // throws here, before the 開始 entry is written, so the log then shows only the
                    // 例外 entry with no start line before it.
                    conn.Open();
                    // The parameterless constructor leaves Connection and CommandText unset. Both
                    // are assigned further down, and their relative order does not matter as long
                    // as both come before ExecuteNonQuery. Disposal at the end of this using
                    // happens before the connection's own using ends.
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // The whole job is one batch string. First it declares a varchar(10)
                        // variable and fills it with 会員番号 from the first row of 管理テーブル. The query
                        // has no ORDER BY, so if that table holds several rows, which one comes
                        // first is not fixed. The LIKE '0000247%' test passes when the value
                        // starts with those seven characters: '0000247123' passes and '0000248123'
                        // does not. If the table is empty, the variable stays NULL, LIKE yields
                        // unknown, and the whole BEGIN...END block is skipped. Inside the block,
                        // the select-into runs first so the backup holds 中区分 values from before
                        // any update.
                        string sql =
                            "\r\n" +
                            "declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);\r\n" +
                            "if @店舗コード like '0000247%'\r\n" +
                            "begin\r\n" +
                            "\r\n" +
                            "select * into [技術商品マスタ_20170207] from [技術商品マスタ];\r\n" +
                            "update 技術商品マスタ set 中区分 = '0451' where jan_cd = '4560311324715';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '7913000231004';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0157' where jan_cd = '4521254003242';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0451' where jan_cd = '4560283990383';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0312' where jan_cd = '7913000303435';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440791321';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440795060';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440795084';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440795237';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4979007760902';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '7913000389347';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '7913000389446';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440788505';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '0000000580483';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0304' where jan_cd = '4920052967273';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0210' where jan_cd = '0832820002472';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4906456556480';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4906456556497';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473703122';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473703153';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473703160';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4903588251283';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4903588251290';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4906456558040';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4906456558057';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4906456558132';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092058';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092065';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092072';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092089';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092096';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092102';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092119';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092126';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0256' where jan_cd = '4560329102756';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550780308';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473620573';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473620580';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473668094';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473668100';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473668117';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473668124';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473700695';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473700701';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768269';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550710930';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550710985';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550711012';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716031';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716062';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716079';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716147';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716178';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716185';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716253';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716260';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716321';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716338';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716352';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716390';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716406';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716420';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716437';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716444';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716451';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716468';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716482';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716499';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716505';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716529';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716543';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716567';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716574';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716642';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550729055';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550732956';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735490';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735544';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735568';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735582';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750318';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750325';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750332';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750356';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750363';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750370';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750936';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750943';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550758475';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550758482';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550758499';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550758635';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550763172';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550764872';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768252';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768344';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768351';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768368';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775427';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775434';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775540';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550775588';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781817';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785037';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785044';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785051';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550787086';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550787109';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550788175';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550788182';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550788199';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550788236';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550789073';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550799072';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550799089';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550799096';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550803762';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550803816';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550817851';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550817875';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550831130';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550837330';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550837347';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550837354';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550837361';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550842198';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550842204';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550844000';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550844017';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579308202';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308370';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308387';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308394';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308417';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308424';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308448';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308462';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308479';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579308486';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579308509';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308585';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579310304';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579311189';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579311585';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579311615';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579311875';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440782848';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876004';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876028';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876059';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876127';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876158';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884818';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884825';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884832';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884856';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884863';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884870';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884924';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884931';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884948';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884962';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884979';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884986';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4906456541998';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473676419';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473677522';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473677546';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550711005';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550711142';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716017';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716048';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716086';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716109';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716123';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716154';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716192';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716215';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716581';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716598';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716604';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716611';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716628';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716635';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550732932';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550732949';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735414';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735421';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735438';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735445';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735452';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735469';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735476';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735483';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750899';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750912';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750929';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550758451';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550758468';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550763158';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550763165';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550764858';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550764865';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775526';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775533';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550775564';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550775571';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550780285';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550780292';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781732';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781749';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781794';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781800';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785068';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785075';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550788212';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550788229';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550789059';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550789066';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550792226';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550792233';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550803717';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550824873';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550824880';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0157' where jan_cd = '0630447910206';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0157' where jan_cd = '0750073120159';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '0795136490244';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '0795136490268';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716239';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735605';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781756';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785020';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550803748';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550817868';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550831147';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0365' where jan_cd = '4512063151477';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4549545540047';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0312' where jan_cd = '0458221904515';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864002925';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864002949';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864002956';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864006718';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864006725';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0157' where jan_cd = '5000488104479';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0495' where jan_cd = '5000488108859';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4560445872878';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0494' where jan_cd = '4580123160035';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4560272455657';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0473' where jan_cd = '4560283842002';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0452' where jan_cd = '4560283843849';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0473' where jan_cd = '4560283844976';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0473' where jan_cd = '4560283844983';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0240' where jan_cd = '4560368122456';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0240' where jan_cd = '4560368125044';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0240' where jan_cd = '4560368125440';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4562242770500';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4905249256958';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092133';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092140';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092157';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092164';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0457' where jan_cd = '4972990160056';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0457' where jan_cd = '4972990160063';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0457' where jan_cd = '4972990165341';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4973007305699';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4973007305705';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4973007305712';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4973007305729';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0502' where jan_cd = '4973655561218';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0502' where jan_cd = '4973655561256';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4973655562819';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4973655562918';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4973655562932';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4976555951790';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4976555951806';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4976555951813';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4976555951837';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4976555951844';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4976555951943';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4976555951950';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4976555951967';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4976555951974';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0157' where jan_cd = '7913000420842';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0152' where jan_cd = '7913000433743';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '7913000433842';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250073';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250196';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250240';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250288';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250356';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250370';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250592';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250639';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960254217';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960254682';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960254705';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960254767';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579000663';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579000694';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579308875';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0365' where jan_cd = '4582377646273';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403305365';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403305372';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403305464';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403309981';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403309998';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310017';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310048';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310055';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310093';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310109';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310116';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310147';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310154';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310208';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310215';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310222';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310253';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310260';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310291';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310307';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310314';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310345';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310352';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310376';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310390';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310437';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310499';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310529';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310536';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310642';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310734';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310819';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310826';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310895';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310932';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310994';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311007';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311021';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311069';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311076';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311083';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311106';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311410';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311427';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311434';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4976555933734';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4976555944627';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360021';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360038';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360045';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360052';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360069';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360083';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360014';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360298';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360304';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360311';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360328';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360335';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360342';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360359';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360106';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360113';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360120';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360144';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360168';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360175';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360182';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360199';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360212';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360229';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360236';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360243';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360250';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360267';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360274';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360281';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360366';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360373';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360380';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360397';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360403';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360410';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360427';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360434';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360441';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360458';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360465';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360472';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360489';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360496';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360502';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360519';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0157' where jan_cd = '4573178100132';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0423' where jan_cd = '7911000347107';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0420' where jan_cd = '7911001001107';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098029';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098036';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098043';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098050';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098067';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098074';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705249';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705256';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705263';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705270';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705287';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705294';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705300';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705317';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0496' where jan_cd = '0022266138211';\r\n" +
                            "update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4580183413690';\r\n" +
                            "\r\n" +
                            "end\r\n";
                        // Each update in the batch matches rows by equality on jan_cd. A code with
                        // no matching row changes nothing and raises no error, and a code held by
                        // several rows changes all of them. The codes are quoted string literals,
                        // so leading zeros such as those in '0000000580483' stay part of the
                        // compared value. Every update writes a fixed literal and never reads the
                        // column it sets. Statements run top to bottom, so if one jan_cd appeared
                        // in two updates, the later value would be the one left in the table.
                        cmd.Connection = conn;
                        // ReplaceSql receives the composed batch and the still-empty dictionary,
                        // and whatever it returns becomes the command text. The logging below
                        // reads cmd.CommandText rather than the sql variable, so the log shows the
                        // text actually sent to the server. The \r\n separators only make that
                        // logged text read one statement per line. T-SQL does not depend on line
                        // breaks here, because statements are separated by semicolons and the
                        // BEGIN and END keywords.
                        cmd.CommandText = ReplaceSql(sql, 置換);
                        // CommandTimeout is measured in seconds, so this allows five minutes
                        // instead of SqlCommand's default of 30 seconds. The whole batch runs as
                        // one command, so this single limit covers the table copy and all the
                        // updates together. If the limit is exceeded, ExecuteNonQuery throws a
                        // SqlException, which is handled by the catch at the end of the method
                        // like any other failure.
                        cmd.CommandTimeout = 300;
                        // Every log call passes Title as its first argument, so all entries from
                        // this run share it. The 開始 entry is written only after the connection has
                        // opened. A 開始 entry followed by an 例外 entry instead of 完了 therefore means
                        // the failure happened at or after this point, typically inside
                        // ExecuteNonQuery.
                        Log(Title, "開始");
                        // Writes the complete final command text, several hundred lines, on every
                        // run, whether or not the store check will pass on the server.
                        // Environment.NewLine after the label puts the SQL on its own lines. That
                        // lets the exact batch be read back from the log when a run has to be
                        // checked against the resulting table contents.
                        Log(Title, "SQL" + Environment.NewLine + cmd.CommandText);
                        // Sends the batch as a single round trip. The return value is the
                        // rows-affected total over the statements that report a count, namely the
                        // select-into and each update. Example: a backup copying 1000 rows plus
                        // 300 updates that each hit one row gives 1300. When the IF test fails,
                        // none of those statements run and ExecuteNonQuery returns -1. An error
                        // raised by the server surfaces as a SqlException and skips the 完了 entry.
                        int result = cmd.ExecuteNonQuery();
                        // Reading the logged number: -1 means the store check did not pass and
                        // nothing was copied or updated. 0 means the block ran, but the source
                        // table was empty and no update matched. A positive total mixes the copy
                        // count with the update counts, so it does not tell on its own how many
                        // products were reclassified; that needs the backup's row count
                        // subtracted.
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace on separate lines, and then the method returns
                // normally, because the exception is neither rethrown nor reported to the caller
                // any other way. Whether any part of the batch already took effect before the
                // error cannot be seen from this entry. The backup table's existence and the
                // current 中区分 values have to be checked in the database itself.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
    }
}
