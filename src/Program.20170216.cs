/*
 * Reassigns the 中区分 value of rows in 技術商品マスタ, matched on jan_cd or jan_cd2, but only in a database
 * whose 管理テーブル holds a 会員番号 with a fixed leading prefix; any other database is left unchanged. The
 * single method builds the whole job as one T-SQL batch: a prefix check, a full copy of the table
 * into a new table, then a long run of UPDATE statements. The text goes through ReplaceSql with an
 * empty dictionary and runs once on the 'astaffSQL' connection, with Log entries under Title
 * before and after. Any exception raised on that path is caught and logged instead of reaching the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
    static partial class Program
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so its only effects are the database change and
        /// the log entries. A caller sees the same normal return whether the batch ran, was skipped
        /// on the server by the prefix check, or failed, because every exception raised inside the
        /// try ends in the catch. Only the log tells these cases apart. Running it a second time
        /// against a database that passes the prefix check is not a no-op: the copy step fails
        /// because its target table already exists, and that error is what the log records for the
        /// second run.
        /// </summary>
        public static void DB更新ツール_0000247xxx_20170216_01()
        {
            // The try covers the configuration lookup, opening the connection, building the
            // command and executing it. A missing connection string entry, an unreachable server,
            // a timeout and an error raised by the SQL therefore all take the same path to the
            // logging catch at the end. Because both using blocks sit inside the try, the command
            // and then the connection are disposed before the catch runs, so the connection is
            // already closed when the exception is logged. Nothing after the catch runs, so the
            // method simply returns once the log entry is written.
            try
            {
                // A new, empty Dictionary is created on each call. Nothing is added to it between
                // here and its single use as the second argument of ReplaceSql, so ReplaceSql sees
                // zero entries from this method, and the dictionary is not read again after that
                // call. A change that adds entries here alters the input ReplaceSql receives and
                // may change the text that is logged and executed. Check what ReplaceSql does with
                // its entries before relying on that.
                Dictionary<string, string> aDic = new Dictionary<string, string>();
                // ConfigurationManager.ConnectionStrings returns null for a name that is not
                // configured. A missing 'astaffSQL' entry therefore surfaces here as a
                // NullReferenceException when .ConnectionString is read, before any connection
                // object exists, and the catch logs it the same way as a database error. The using
                // block disposes the connection, which also closes it, on every way out of the
                // block: normal completion, an exception from Open, or an exception or timeout
                // from ExecuteNonQuery. The connection is not shared with any other code shown
                // here.
                using (SqlConnection scn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
                {
                    // Open has to happen before ExecuteNonQuery, which throws
                    // InvalidOperationException on a connection that is not open. Connection
                    // failures, such as an unreachable server or a rejected login, are raised from
                    // this call as SqlException and go straight to the catch. Because the first
                    // Log call comes after this line, a run that never connects leaves only the
                    // exception entry in the log and no start entry. That helps when reading the
                    // log: a missing start entry points at configuration or connection trouble,
                    // not at the SQL.
                    scn.Open();
                    // The command is created with no text and no connection; both are assigned
                    // just before execution, after the connection is already open. It is nested
                    // inside the connection's using block, so it is disposed first while the
                    // connection still exists, and the connection is closed afterwards. Only one
                    // command runs per call, so a single SqlCommand carries the whole batch.
                    // Splitting the batch across several commands would break it, because the
                    // variable declared at the top of the SQL text is only visible within the
                    // batch that declares it.
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // Each UPDATE in the batch sets 中区分 on every row where either jan_cd or
                        // jan_cd2 equals that statement's literal, so one statement may change
                        // zero, one or many rows. A literal that matches no row changes nothing
                        // and raises no error, and the batch continues with the next statement.
                        // The statements run in the order written, so a row reached by two
                        // statements, for example through jan_cd in one and jan_cd2 in another,
                        // ends with the value from the later one. Rows not matched by any
                        // statement keep their current 中区分.
                        String sql;
                        // The verbatim string keeps the batch's line breaks, and single quotes
                        // delimit the SQL literals inside it. The batch reads one 会員番号 from 管理テーブル
                        // into a varchar(10) variable and runs the block between BEGIN and END
                        // only when that value starts with the seven characters before the % in
                        // the LIKE pattern: '0000247001' passes, while '0000248001' and '000024'
                        // do not. If 管理テーブル has no rows, the variable stays NULL, the LIKE test is
                        // not true, and the block is skipped without an error. Inside the block,
                        // SELECT INTO copies every row of 技術商品マスタ before any UPDATE, so the copy
                        // keeps the earlier 中区分 values.
                        sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000247%'
begin

select * into [技術商品マスタ_20170216] from [技術商品マスタ];
update 技術商品マスタ set 中区分 = '0451' where jan_cd = '4560311324715' or jan_cd2 = '4560311324715';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '7913000231004' or jan_cd2 = '7913000231004';
update 技術商品マスタ set 中区分 = '0157' where jan_cd = '4521254003242' or jan_cd2 = '4521254003242';
update 技術商品マスタ set 中区分 = '0451' where jan_cd = '4560283990383' or jan_cd2 = '4560283990383';
update 技術商品マスタ set 中区分 = '0312' where jan_cd = '7913000303435' or jan_cd2 = '7913000303435';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440791321' or jan_cd2 = '4562440791321';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440795060' or jan_cd2 = '4562440795060';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440795084' or jan_cd2 = '4562440795084';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440795237' or jan_cd2 = '4562440795237';
update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4979007760902' or jan_cd2 = '4979007760902';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '7913000389347' or jan_cd2 = '7913000389347';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '7913000389446' or jan_cd2 = '7913000389446';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4562440788505' or jan_cd2 = '4562440788505';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '0000000580483' or jan_cd2 = '0000000580483';
update 技術商品マスタ set 中区分 = '0304' where jan_cd = '4920052967273' or jan_cd2 = '4920052967273';
update 技術商品マスタ set 中区分 = '0210' where jan_cd = '0832820002472' or jan_cd2 = '0832820002472';
update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4906456556480' or jan_cd2 = '4906456556480';
update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4906456556497' or jan_cd2 = '4906456556497';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473703122' or jan_cd2 = '4582473703122';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473703153' or jan_cd2 = '4582473703153';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473703160' or jan_cd2 = '4582473703160';
update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4903588251283' or jan_cd2 = '4903588251283';
update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4903588251290' or jan_cd2 = '4903588251290';
update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4906456558040' or jan_cd2 = '4906456558040';
update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4906456558057' or jan_cd2 = '4906456558057';
update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4906456558132' or jan_cd2 = '4906456558132';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092058' or jan_cd2 = '4943169092058';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092065' or jan_cd2 = '4943169092065';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092072' or jan_cd2 = '4943169092072';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092089' or jan_cd2 = '4943169092089';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092096' or jan_cd2 = '4943169092096';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092102' or jan_cd2 = '4943169092102';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092119' or jan_cd2 = '4943169092119';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092126' or jan_cd2 = '4943169092126';
update 技術商品マスタ set 中区分 = '0256' where jan_cd = '4560329102756' or jan_cd2 = '4560329102756';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550780308' or jan_cd2 = '3182550780308';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473620573' or jan_cd2 = '4582473620573';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473620580' or jan_cd2 = '4582473620580';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473668094' or jan_cd2 = '4582473668094';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473668100' or jan_cd2 = '4582473668100';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473668117' or jan_cd2 = '4582473668117';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4582473668124' or jan_cd2 = '4582473668124';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473700695' or jan_cd2 = '4582473700695';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473700701' or jan_cd2 = '4582473700701';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768269' or jan_cd2 = '3182550768269';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550710930' or jan_cd2 = '3182550710930';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550710985' or jan_cd2 = '3182550710985';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550711012' or jan_cd2 = '3182550711012';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716031' or jan_cd2 = '3182550716031';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716062' or jan_cd2 = '3182550716062';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716079' or jan_cd2 = '3182550716079';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716147' or jan_cd2 = '3182550716147';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716178' or jan_cd2 = '3182550716178';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716185' or jan_cd2 = '3182550716185';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716253' or jan_cd2 = '3182550716253';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716260' or jan_cd2 = '3182550716260';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716321' or jan_cd2 = '3182550716321';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716338' or jan_cd2 = '3182550716338';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716352' or jan_cd2 = '3182550716352';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716390' or jan_cd2 = '3182550716390';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716406' or jan_cd2 = '3182550716406';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716420' or jan_cd2 = '3182550716420';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716437' or jan_cd2 = '3182550716437';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716444' or jan_cd2 = '3182550716444';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716451' or jan_cd2 = '3182550716451';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716468' or jan_cd2 = '3182550716468';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716482' or jan_cd2 = '3182550716482';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716499' or jan_cd2 = '3182550716499';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716505' or jan_cd2 = '3182550716505';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716529' or jan_cd2 = '3182550716529';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716543' or jan_cd2 = '3182550716543';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716567' or jan_cd2 = '3182550716567';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716574' or jan_cd2 = '3182550716574';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716642' or jan_cd2 = '3182550716642';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550729055' or jan_cd2 = '3182550729055';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550732956' or jan_cd2 = '3182550732956';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735490' or jan_cd2 = '3182550735490';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735544' or jan_cd2 = '3182550735544';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735568' or jan_cd2 = '3182550735568';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735582' or jan_cd2 = '3182550735582';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750318' or jan_cd2 = '3182550750318';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750325' or jan_cd2 = '3182550750325';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750332' or jan_cd2 = '3182550750332';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750356' or jan_cd2 = '3182550750356';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750363' or jan_cd2 = '3182550750363';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750370' or jan_cd2 = '3182550750370';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750936' or jan_cd2 = '3182550750936';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750943' or jan_cd2 = '3182550750943';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550758475' or jan_cd2 = '3182550758475';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550758482' or jan_cd2 = '3182550758482';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550758499' or jan_cd2 = '3182550758499';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550758635' or jan_cd2 = '3182550758635';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550763172' or jan_cd2 = '3182550763172';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550764872' or jan_cd2 = '3182550764872';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768252' or jan_cd2 = '3182550768252';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768344' or jan_cd2 = '3182550768344';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768351' or jan_cd2 = '3182550768351';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550768368' or jan_cd2 = '3182550768368';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775427' or jan_cd2 = '3182550775427';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775434' or jan_cd2 = '3182550775434';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775540' or jan_cd2 = '3182550775540';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550775588' or jan_cd2 = '3182550775588';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781817' or jan_cd2 = '3182550781817';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785037' or jan_cd2 = '3182550785037';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785044' or jan_cd2 = '3182550785044';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785051' or jan_cd2 = '3182550785051';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550787086' or jan_cd2 = '3182550787086';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550787109' or jan_cd2 = '3182550787109';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550788175' or jan_cd2 = '3182550788175';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550788182' or jan_cd2 = '3182550788182';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550788199' or jan_cd2 = '3182550788199';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550788236' or jan_cd2 = '3182550788236';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550789073' or jan_cd2 = '3182550789073';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550799072' or jan_cd2 = '3182550799072';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550799089' or jan_cd2 = '3182550799089';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550799096' or jan_cd2 = '3182550799096';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550803762' or jan_cd2 = '3182550803762';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550803816' or jan_cd2 = '3182550803816';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550817851' or jan_cd2 = '3182550817851';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550817875' or jan_cd2 = '3182550817875';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550831130' or jan_cd2 = '3182550831130';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550837330' or jan_cd2 = '3182550837330';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550837347' or jan_cd2 = '3182550837347';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550837354' or jan_cd2 = '3182550837354';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550837361' or jan_cd2 = '3182550837361';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550842198' or jan_cd2 = '3182550842198';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550842204' or jan_cd2 = '3182550842204';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550844000' or jan_cd2 = '3182550844000';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550844017' or jan_cd2 = '3182550844017';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579308202' or jan_cd2 = '9003579308202';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308370' or jan_cd2 = '9003579308370';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308387' or jan_cd2 = '9003579308387';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308394' or jan_cd2 = '9003579308394';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308417' or jan_cd2 = '9003579308417';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308424' or jan_cd2 = '9003579308424';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308448' or jan_cd2 = '9003579308448';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308462' or jan_cd2 = '9003579308462';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308479' or jan_cd2 = '9003579308479';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579308486' or jan_cd2 = '9003579308486';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579308509' or jan_cd2 = '9003579308509';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579308585' or jan_cd2 = '9003579308585';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579310304' or jan_cd2 = '9003579310304';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579311189' or jan_cd2 = '9003579311189';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579311585' or jan_cd2 = '9003579311585';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579311615' or jan_cd2 = '9003579311615';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '9003579311875' or jan_cd2 = '9003579311875';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440782848' or jan_cd2 = '4562440782848';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876004' or jan_cd2 = '4562440876004';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876028' or jan_cd2 = '4562440876028';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876059' or jan_cd2 = '4562440876059';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876127' or jan_cd2 = '4562440876127';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440876158' or jan_cd2 = '4562440876158';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884818' or jan_cd2 = '4562440884818';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884825' or jan_cd2 = '4562440884825';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884832' or jan_cd2 = '4562440884832';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884856' or jan_cd2 = '4562440884856';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884863' or jan_cd2 = '4562440884863';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884870' or jan_cd2 = '4562440884870';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884924' or jan_cd2 = '4562440884924';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884931' or jan_cd2 = '4562440884931';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884948' or jan_cd2 = '4562440884948';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884962' or jan_cd2 = '4562440884962';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884979' or jan_cd2 = '4562440884979';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4562440884986' or jan_cd2 = '4562440884986';
update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4906456541998' or jan_cd2 = '4906456541998';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473676419' or jan_cd2 = '4582473676419';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473677522' or jan_cd2 = '4582473677522';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473677546' or jan_cd2 = '4582473677546';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550711005' or jan_cd2 = '3182550711005';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550711142' or jan_cd2 = '3182550711142';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716017' or jan_cd2 = '3182550716017';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716048' or jan_cd2 = '3182550716048';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716086' or jan_cd2 = '3182550716086';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716109' or jan_cd2 = '3182550716109';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716123' or jan_cd2 = '3182550716123';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716154' or jan_cd2 = '3182550716154';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716192' or jan_cd2 = '3182550716192';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716215' or jan_cd2 = '3182550716215';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716581' or jan_cd2 = '3182550716581';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716598' or jan_cd2 = '3182550716598';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716604' or jan_cd2 = '3182550716604';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550716611' or jan_cd2 = '3182550716611';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716628' or jan_cd2 = '3182550716628';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716635' or jan_cd2 = '3182550716635';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550732932' or jan_cd2 = '3182550732932';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550732949' or jan_cd2 = '3182550732949';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735414' or jan_cd2 = '3182550735414';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735421' or jan_cd2 = '3182550735421';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735438' or jan_cd2 = '3182550735438';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735445' or jan_cd2 = '3182550735445';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735452' or jan_cd2 = '3182550735452';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735469' or jan_cd2 = '3182550735469';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735476' or jan_cd2 = '3182550735476';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735483' or jan_cd2 = '3182550735483';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750899' or jan_cd2 = '3182550750899';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750912' or jan_cd2 = '3182550750912';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550750929' or jan_cd2 = '3182550750929';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550758451' or jan_cd2 = '3182550758451';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550758468' or jan_cd2 = '3182550758468';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550763158' or jan_cd2 = '3182550763158';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550763165' or jan_cd2 = '3182550763165';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550764858' or jan_cd2 = '3182550764858';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550764865' or jan_cd2 = '3182550764865';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775526' or jan_cd2 = '3182550775526';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550775533' or jan_cd2 = '3182550775533';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550775564' or jan_cd2 = '3182550775564';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550775571' or jan_cd2 = '3182550775571';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550780285' or jan_cd2 = '3182550780285';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550780292' or jan_cd2 = '3182550780292';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781732' or jan_cd2 = '3182550781732';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781749' or jan_cd2 = '3182550781749';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781794' or jan_cd2 = '3182550781794';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781800' or jan_cd2 = '3182550781800';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785068' or jan_cd2 = '3182550785068';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785075' or jan_cd2 = '3182550785075';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550788212' or jan_cd2 = '3182550788212';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550788229' or jan_cd2 = '3182550788229';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550789059' or jan_cd2 = '3182550789059';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550789066' or jan_cd2 = '3182550789066';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550792226' or jan_cd2 = '3182550792226';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550792233' or jan_cd2 = '3182550792233';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550803717' or jan_cd2 = '3182550803717';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550824873' or jan_cd2 = '3182550824873';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550824880' or jan_cd2 = '3182550824880';
update 技術商品マスタ set 中区分 = '0157' where jan_cd = '0630447910206' or jan_cd2 = '0630447910206';
update 技術商品マスタ set 中区分 = '0157' where jan_cd = '0750073120159' or jan_cd2 = '0750073120159';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '0795136490244' or jan_cd2 = '0795136490244';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '0795136490268' or jan_cd2 = '0795136490268';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550716239' or jan_cd2 = '3182550716239';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550735605' or jan_cd2 = '3182550735605';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550781756' or jan_cd2 = '3182550781756';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550785020' or jan_cd2 = '3182550785020';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550803748' or jan_cd2 = '3182550803748';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '3182550817868' or jan_cd2 = '3182550817868';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '3182550831147' or jan_cd2 = '3182550831147';
update 技術商品マスタ set 中区分 = '0365' where jan_cd = '4512063151477' or jan_cd2 = '4512063151477';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4549545540047' or jan_cd2 = '4549545540047';
update 技術商品マスタ set 中区分 = '0312' where jan_cd = '0458221904515' or jan_cd2 = '0458221904515';
update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864002925' or jan_cd2 = '0871864002925';
update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864002949' or jan_cd2 = '0871864002949';
update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864002956' or jan_cd2 = '0871864002956';
update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864006718' or jan_cd2 = '0871864006718';
update 技術商品マスタ set 中区分 = '0203' where jan_cd = '0871864006725' or jan_cd2 = '0871864006725';
update 技術商品マスタ set 中区分 = '0157' where jan_cd = '5000488104479' or jan_cd2 = '5000488104479';
update 技術商品マスタ set 中区分 = '0495' where jan_cd = '5000488108859' or jan_cd2 = '5000488108859';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4560445872878' or jan_cd2 = '4560445872878';
update 技術商品マスタ set 中区分 = '0494' where jan_cd = '4580123160035' or jan_cd2 = '4580123160035';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4560272455657' or jan_cd2 = '4560272455657';
update 技術商品マスタ set 中区分 = '0473' where jan_cd = '4560283842002' or jan_cd2 = '4560283842002';
update 技術商品マスタ set 中区分 = '0452' where jan_cd = '4560283843849' or jan_cd2 = '4560283843849';
update 技術商品マスタ set 中区分 = '0473' where jan_cd = '4560283844976' or jan_cd2 = '4560283844976';
update 技術商品マスタ set 中区分 = '0473' where jan_cd = '4560283844983' or jan_cd2 = '4560283844983';
update 技術商品マスタ set 中区分 = '0240' where jan_cd = '4560368122456' or jan_cd2 = '4560368122456';
update 技術商品マスタ set 中区分 = '0240' where jan_cd = '4560368125044' or jan_cd2 = '4560368125044';
update 技術商品マスタ set 中区分 = '0240' where jan_cd = '4560368125440' or jan_cd2 = '4560368125440';
update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4562242770500' or jan_cd2 = '4562242770500';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4905249256958' or jan_cd2 = '4905249256958';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092133' or jan_cd2 = '4943169092133';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092140' or jan_cd2 = '4943169092140';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092157' or jan_cd2 = '4943169092157';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4943169092164' or jan_cd2 = '4943169092164';
update 技術商品マスタ set 中区分 = '0457' where jan_cd = '4972990160056' or jan_cd2 = '4972990160056';
update 技術商品マスタ set 中区分 = '0457' where jan_cd = '4972990160063' or jan_cd2 = '4972990160063';
update 技術商品マスタ set 中区分 = '0457' where jan_cd = '4972990165341' or jan_cd2 = '4972990165341';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4973007305699' or jan_cd2 = '4973007305699';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4973007305705' or jan_cd2 = '4973007305705';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4973007305712' or jan_cd2 = '4973007305712';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4973007305729' or jan_cd2 = '4973007305729';
update 技術商品マスタ set 中区分 = '0502' where jan_cd = '4973655561218' or jan_cd2 = '4973655561218';
update 技術商品マスタ set 中区分 = '0502' where jan_cd = '4973655561256' or jan_cd2 = '4973655561256';
update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4973655562819' or jan_cd2 = '4973655562819';
update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4973655562918' or jan_cd2 = '4973655562918';
update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4973655562932' or jan_cd2 = '4973655562932';
update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4976555951790' or jan_cd2 = '4976555951790';
update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4976555951806' or jan_cd2 = '4976555951806';
update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4976555951813' or jan_cd2 = '4976555951813';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4976555951837' or jan_cd2 = '4976555951837';
update 技術商品マスタ set 中区分 = '0513' where jan_cd = '4976555951844' or jan_cd2 = '4976555951844';
update 技術商品マスタ set 中区分 = '0416' where jan_cd = '4976555951943' or jan_cd2 = '4976555951943';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4976555951950' or jan_cd2 = '4976555951950';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4976555951967' or jan_cd2 = '4976555951967';
update 技術商品マスタ set 中区分 = '0478' where jan_cd = '4976555951974' or jan_cd2 = '4976555951974';
update 技術商品マスタ set 中区分 = '0157' where jan_cd = '7913000420842' or jan_cd2 = '7913000420842';
update 技術商品マスタ set 中区分 = '0152' where jan_cd = '7913000433743' or jan_cd2 = '7913000433743';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '7913000433842' or jan_cd2 = '7913000433842';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250073' or jan_cd2 = '8055960250073';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250196' or jan_cd2 = '8055960250196';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250240' or jan_cd2 = '8055960250240';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250288' or jan_cd2 = '8055960250288';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250356' or jan_cd2 = '8055960250356';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250370' or jan_cd2 = '8055960250370';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250592' or jan_cd2 = '8055960250592';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960250639' or jan_cd2 = '8055960250639';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960254217' or jan_cd2 = '8055960254217';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960254682' or jan_cd2 = '8055960254682';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960254705' or jan_cd2 = '8055960254705';
update 技術商品マスタ set 中区分 = '0305' where jan_cd = '8055960254767' or jan_cd2 = '8055960254767';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579000663' or jan_cd2 = '9003579000663';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579000694' or jan_cd2 = '9003579000694';
update 技術商品マスタ set 中区分 = '0514' where jan_cd = '9003579308875' or jan_cd2 = '9003579308875';
update 技術商品マスタ set 中区分 = '0365' where jan_cd = '4582377646273' or jan_cd2 = '4582377646273';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403305365' or jan_cd2 = '4582403305365';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403305372' or jan_cd2 = '4582403305372';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403305464' or jan_cd2 = '4582403305464';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403309981' or jan_cd2 = '4582403309981';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403309998' or jan_cd2 = '4582403309998';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310017' or jan_cd2 = '4582403310017';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310048' or jan_cd2 = '4582403310048';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310055' or jan_cd2 = '4582403310055';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310093' or jan_cd2 = '4582403310093';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310109' or jan_cd2 = '4582403310109';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310116' or jan_cd2 = '4582403310116';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310147' or jan_cd2 = '4582403310147';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310154' or jan_cd2 = '4582403310154';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310208' or jan_cd2 = '4582403310208';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310215' or jan_cd2 = '4582403310215';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310222' or jan_cd2 = '4582403310222';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310253' or jan_cd2 = '4582403310253';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310260' or jan_cd2 = '4582403310260';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310291' or jan_cd2 = '4582403310291';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310307' or jan_cd2 = '4582403310307';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310314' or jan_cd2 = '4582403310314';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310345' or jan_cd2 = '4582403310345';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310352' or jan_cd2 = '4582403310352';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310376' or jan_cd2 = '4582403310376';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310390' or jan_cd2 = '4582403310390';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310437' or jan_cd2 = '4582403310437';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310499' or jan_cd2 = '4582403310499';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310529' or jan_cd2 = '4582403310529';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310536' or jan_cd2 = '4582403310536';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310642' or jan_cd2 = '4582403310642';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310734' or jan_cd2 = '4582403310734';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310819' or jan_cd2 = '4582403310819';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310826' or jan_cd2 = '4582403310826';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310895' or jan_cd2 = '4582403310895';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310932' or jan_cd2 = '4582403310932';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403310994' or jan_cd2 = '4582403310994';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311007' or jan_cd2 = '4582403311007';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311021' or jan_cd2 = '4582403311021';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311069' or jan_cd2 = '4582403311069';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311076' or jan_cd2 = '4582403311076';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311083' or jan_cd2 = '4582403311083';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311106' or jan_cd2 = '4582403311106';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311410' or jan_cd2 = '4582403311410';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311427' or jan_cd2 = '4582403311427';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4582403311434' or jan_cd2 = '4582403311434';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4976555933734' or jan_cd2 = '4976555933734';
update 技術商品マスタ set 中区分 = '0500' where jan_cd = '4976555944627' or jan_cd2 = '4976555944627';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360021' or jan_cd2 = '4573140360021';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360038' or jan_cd2 = '4573140360038';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360045' or jan_cd2 = '4573140360045';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360052' or jan_cd2 = '4573140360052';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360069' or jan_cd2 = '4573140360069';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360083' or jan_cd2 = '4573140360083';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360014' or jan_cd2 = '4573140360014';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360298' or jan_cd2 = '4573140360298';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360304' or jan_cd2 = '4573140360304';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360311' or jan_cd2 = '4573140360311';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360328' or jan_cd2 = '4573140360328';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360335' or jan_cd2 = '4573140360335';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360342' or jan_cd2 = '4573140360342';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360359' or jan_cd2 = '4573140360359';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360106' or jan_cd2 = '4573140360106';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360113' or jan_cd2 = '4573140360113';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360120' or jan_cd2 = '4573140360120';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360144' or jan_cd2 = '4573140360144';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360168' or jan_cd2 = '4573140360168';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360175' or jan_cd2 = '4573140360175';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360182' or jan_cd2 = '4573140360182';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360199' or jan_cd2 = '4573140360199';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360212' or jan_cd2 = '4573140360212';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360229' or jan_cd2 = '4573140360229';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360236' or jan_cd2 = '4573140360236';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360243' or jan_cd2 = '4573140360243';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360250' or jan_cd2 = '4573140360250';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360267' or jan_cd2 = '4573140360267';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360274' or jan_cd2 = '4573140360274';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360281' or jan_cd2 = '4573140360281';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360366' or jan_cd2 = '4573140360366';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360373' or jan_cd2 = '4573140360373';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360380' or jan_cd2 = '4573140360380';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360397' or jan_cd2 = '4573140360397';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360403' or jan_cd2 = '4573140360403';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360410' or jan_cd2 = '4573140360410';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360427' or jan_cd2 = '4573140360427';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360434' or jan_cd2 = '4573140360434';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360441' or jan_cd2 = '4573140360441';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360458' or jan_cd2 = '4573140360458';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360465' or jan_cd2 = '4573140360465';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360472' or jan_cd2 = '4573140360472';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360489' or jan_cd2 = '4573140360489';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360496' or jan_cd2 = '4573140360496';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360502' or jan_cd2 = '4573140360502';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '4573140360519' or jan_cd2 = '4573140360519';
update 技術商品マスタ set 中区分 = '0157' where jan_cd = '4573178100132' or jan_cd2 = '4573178100132';
update 技術商品マスタ set 中区分 = '0423' where jan_cd = '7911000347107' or jan_cd2 = '7911000347107';
update 技術商品マスタ set 中区分 = '0420' where jan_cd = '7911001001107' or jan_cd2 = '7911001001107';
update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098029' or jan_cd2 = '4943169098029';
update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098036' or jan_cd2 = '4943169098036';
update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098043' or jan_cd2 = '4943169098043';
update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098050' or jan_cd2 = '4943169098050';
update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098067' or jan_cd2 = '4943169098067';
update 技術商品マスタ set 中区分 = '0202' where jan_cd = '4943169098074' or jan_cd2 = '4943169098074';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705249' or jan_cd2 = '4582473705249';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705256' or jan_cd2 = '4582473705256';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705263' or jan_cd2 = '4582473705263';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705270' or jan_cd2 = '4582473705270';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705287' or jan_cd2 = '4582473705287';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705294' or jan_cd2 = '4582473705294';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705300' or jan_cd2 = '4582473705300';
update 技術商品マスタ set 中区分 = '0475' where jan_cd = '4582473705317' or jan_cd2 = '4582473705317';
update 技術商品マスタ set 中区分 = '0496' where jan_cd = '0022266138211' or jan_cd2 = '0022266138211';
update 技術商品マスタ set 中区分 = '0250' where jan_cd = '4580183413690' or jan_cd2 = '4580183413690';

end
";
                        // The command is bound to the connection opened above; without this,
                        // ExecuteNonQuery throws InvalidOperationException. No SqlTransaction is
                        // assigned. Under the connection's default autocommit, each statement in
                        // the batch commits as soon as it completes. If a later UPDATE fails or
                        // the timeout is reached, the copy table and the UPDATEs that have already
                        // run stay in the database. A rerun after such a partial run therefore
                        // starts from a changed table, and the copy step then fails because its
                        // target table already exists.
                        cmd.Connection = scn;
                        // What runs is ReplaceSql's return value, not sql itself, and that same
                        // CommandText property is what the following log line writes out. The log
                        // therefore shows the exact text sent to the server, including any changes
                        // ReplaceSql made. Since aDic is empty, ReplaceSql gets no key-value pairs
                        // from this method. If the text ReplaceSql returns drops or alters the
                        // prefix check, the UPDATEs would no longer be limited to the matching
                        // database, so inspect the logged SQL after changing either side.
                        cmd.CommandText = ReplaceSql(sql, aDic);
                        // The limit is raised from the SqlCommand default of 30 seconds to 300
                        // seconds. It applies to the whole batch, meaning the full-table copy plus
                        // hundreds of UPDATE statements, not to each statement separately. If
                        // execution passes the limit, ExecuteNonQuery throws a SqlException that
                        // the catch logs. Statements that finished before that point remain
                        // committed, as noted at the connection assignment. A larger 技術商品マスタ makes
                        // the copy step take longer, and that time counts against the same limit.
                        cmd.CommandTimeout = 300;
                        // The start entry is written only after the connection has opened and the
                        // command text is set. A run that fails to connect therefore leaves just
                        // the exception entry. A start entry followed by an exception entry, with
                        // no completion entry, means that execution itself threw. This start entry
                        // and the completion entry on the result line are the only markers of how
                        // far the run got, because the method reports nothing else to its caller.
                        Log(Title, "開始");
                        // The full command text, hundreds of lines long, is logged on every run
                        // that gets this far. That includes runs against databases that fail the
                        // prefix check, because the check happens on the server after the text is
                        // sent, so the client cannot know in advance whether the block will run.
                        // Because the text is logged before execution, the SQL stays in the log
                        // even if ExecuteNonQuery then throws, which lets the failing batch be
                        // compared with the error that follows it.
                        Log(Title, "SQL" + System.Environment.NewLine + cmd.CommandText);

                        // ExecuteNonQuery sends the whole batch as one request and returns the
                        // rows reported as affected. It returns -1 when no row-changing statement
                        // runs, which is the result for a database that fails the prefix check.
                        // When the block does run, each UPDATE adds the number of rows it changed:
                        // if one literal matched two rows and another matched none, those
                        // statements add 2 and 0. A row matched by several statements is counted
                        // once for each. With SET NOCOUNT ON in effect for the session, the result
                        // is also -1, so -1 does not by itself prove the block was skipped.
                        int result = cmd.ExecuteNonQuery();

                        // This line is reached only when ExecuteNonQuery returns without throwing.
                        // The completion entry, with the count in brackets, therefore marks a
                        // batch that ran to its end. With the usual NOCOUNT OFF setting, a logged
                        // -1 means the prefix check failed on the server and nothing was changed
                        // or copied. A positive count means the block ran: the copy table now
                        // exists and the listed rows hold their new 中区分 values.
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch handles every Exception type. It logs the message and stack trace
                // under Title, then returns normally, so the caller carries on exactly as it would
                // after success. Server-side errors, such as the SELECT INTO target already
                // existing or a timeout, arrive here as SqlException, and their Message carries
                // the server's error text. Nothing is rolled back here: whatever committed before
                // the error stays in place. Because the using blocks have already been disposed,
                // the connection is closed by the time this line runs.
                Log(Title, "例外" + System.Environment.NewLine + ex.Message + System.Environment.NewLine + ex.StackTrace);
            }
        }

    }
}
