/*
 * Runs fixed, one-off maintenance batches of T-SQL against the database named by the "astaffSQL"
 * connection string: one resets and sets stock counts in 技術商品マスタ, the other adds two rows to
 * チケット回収履歴テーブル. Both methods follow the same path: open a SqlConnection, pass the literal batch
 * with an empty dictionary through ReplaceSql, run it once with ExecuteNonQuery, and write the
 * start, the final SQL text, the row count or any exception to Log under Title. Each batch first
 * reads one 会員番号 from 管理テーブル and does its work only when that code matches the store pattern in
 * its LIKE guard, so running a method against another store's database changes nothing. The
 * methods share no state and need no call order.
 */
namespace DB更新ツール
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    internal static partial class Program
    {
        /// <summary>
        /// Sets stock for technical products, but only in a database whose 管理テーブル code matches
        /// '0000206___'. It first zeroes every row with 技術商品コード between '20000' and '99999', then
        /// writes a fixed 在庫数 per jan_cd2.
        /// </summary>
        public static void DB更新ツール_0000206xxx_20160413_00()
        {
            // Everything, including the configuration lookup, is inside the try, so any failure
            // ends in the catch below and is only logged, never rethrown.
            try
            {
                // Stays empty here, so ReplaceSql receives no substitution entries for this batch.
                var dictionary = new Dictionary<string, string>();

                // If no "astaffSQL" entry exists, the ConnectionStrings indexer returns null and
                // reading ConnectionString throws a NullReferenceException, which the catch logs.
                var connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString;
                // The using blocks close the command and connection before the catch runs, whether
                // the batch succeeds or throws.
                using (var connect = new SqlConnection(connectionString))
                {
                    connect.Open();
                    using (var command = new SqlCommand())
                    {
                        // The two-step order matters: the range-wide reset to 0 runs first so that
                        // the per-code updates after it win, and any row in the range whose
                        // jan_cd2 is not listed ends at 0. Rows outside the range keep their old
                        // stock unless their jan_cd2 is listed. A listed jan_cd2 that matches no
                        // row updates nothing and raises no error, and one that matches several
                        // rows sets all of them. Negative targets such as -4 are written as given.
                        // LIKE '0000206___' needs exactly three characters after the prefix, so
                        // '0000206123' passes and '000020612' does not. When 管理テーブル is empty the
                        // variable stays NULL, LIKE yields unknown, and the begin block is
                        // skipped.
                        var sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000206___'
begin
    update 技術商品マスタ set 在庫数 = 0 where 技術商品コード between '20000' and '99999';

update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = 'A977';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'A978';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = 'B489';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = 'G616';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'G645';
update 技術商品マスタ set 在庫数 = -4 where jan_cd2 = 'G760';
update 技術商品マスタ set 在庫数 = -8 where jan_cd2 = 'G764';
update 技術商品マスタ set 在庫数 = -10 where jan_cd2 = 'G769';
update 技術商品マスタ set 在庫数 = 77 where jan_cd2 = 'G938';
update 技術商品マスタ set 在庫数 = 30 where jan_cd2 = 'H008';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'P347';
update 技術商品マスタ set 在庫数 = 50 where jan_cd2 = '4201';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5487';
update 技術商品マスタ set 在庫数 = 68 where jan_cd2 = '9A41';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '0385000';
update 技術商品マスタ set 在庫数 = 18 where jan_cd2 = '0430000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '0957000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '1E62000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '1E76000';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1E81000';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1E82000';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1E83000';
update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '1E84000';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1G00000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G01000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G02000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G03000';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1G04000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '1G05000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G06000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G12000';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1G17000';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1G24000';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1G25000';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '1G32000';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '1G33000';
update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '1G34000';
update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '1G35000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '1G36000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G51154';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G51185';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G51247';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G51276';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G51283';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G51557';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G51663';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1G51676';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G77000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G78530';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G78550';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1G78730';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1G78750';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1G79000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '1869000';
update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '2B78000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2E15000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G00530';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G00550';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G00730';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2G00750';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '2G01000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G02000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G03000';
update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '2G04000';
update 技術商品マスタ set 在庫数 = 17 where jan_cd2 = '2G19000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '2G20001';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '2G20002';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '2G25000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G28000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G29000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2G30000';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2G40000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2G44000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2G66000';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2G76000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G77000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '2G97000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2242000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2290000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2291000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2292000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2293000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2315001';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2315002';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2315003';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2371000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2377000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2379000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2544000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3A99000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3G05000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3G06000';
update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '3G51000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '3G52000';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '3G53000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '3G62000';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3390000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3391000';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3593000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3891000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '4A01000';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4E32000';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '4E38000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4E43000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4E44000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4E47000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4E51000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4E52000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4E55000';
update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '4E59000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '4E60000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '4E62001';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4E62002';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '4E63000';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '4E68000';
update 技術商品マスタ set 在庫数 = 13 where jan_cd2 = '4G00000';
update 技術商品マスタ set 在庫数 = 19 where jan_cd2 = '4G01000';
update 技術商品マスタ set 在庫数 = 24 where jan_cd2 = '4G02000';
update 技術商品マスタ set 在庫数 = 25 where jan_cd2 = '4G03000';
update 技術商品マスタ set 在庫数 = 20 where jan_cd2 = '4G04001';
update 技術商品マスタ set 在庫数 = 19 where jan_cd2 = '4G04002';
update 技術商品マスタ set 在庫数 = 20 where jan_cd2 = '4G05000';
update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '4G06000';
update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4G07000';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4G14000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4G17000';
update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '4G18000';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4G29000';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '4G36000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4G37000';
update 技術商品マスタ set 在庫数 = 59 where jan_cd2 = '4G46000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4G55001';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4G55002';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4838000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4839000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4840000';
update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4904000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '4922000';
update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = '4923000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4996000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5A57000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5A58000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E04000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E05000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E09000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E10000';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5E13000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E64000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E65000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5E66530';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E66550';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E66730';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E66750';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E68530';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E68550';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E68730';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E68750';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E69530';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E69550';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E69730';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E69750';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5E70000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E71000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '5E72000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E73000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E74530';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E74550';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E74730';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E74750';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E75530';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E75550';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E75730';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E75750';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '5E85000';
update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '6A00000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A01000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '6A02000';
update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '6A05000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '6A06000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '6A07000';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '6A12000';
update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '6A20000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A26001';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A26002';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A28000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '6A35001';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A35002';
update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6A35006';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A36001';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A36002';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A36003';
update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '6A37000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '6A38000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6B86000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '7E24000';
update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '7E26000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '7E61530';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '7E61550';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '7E61730';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E61750';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '7E62000';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '7E63000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E64001';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '7E64002';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '7E65000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E79000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '7E94001';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '7E94002';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '7E95000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E76001';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E76002';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E76003';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E76004';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E76005';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8E76006';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8E76007';
update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '8E82000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E83530';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '8E83550';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E83730';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E83750';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E84530';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E84550';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E84730';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8E84750';
update 技術商品マスタ set 在庫数 = 7 where jan_cd2 = '8E85000';
update 技術商品マスタ set 在庫数 = 15 where jan_cd2 = '8E86000';
update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '8E98000';
update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '8E99000';
update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '8043000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8160000';
update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '8161000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8162000';
update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '8163000';
update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '8538000';

end
";
                        // The command has no explicit transaction, so under autocommit each
                        // statement commits on its own, and if one fails partway the statements
                        // before it stay applied.
                        command.Connection = connect;
                        // The command text is whatever ReplaceSql returns, and that returned text
                        // is what gets executed and logged.
                        command.CommandText = ReplaceSql(sql, dictionary);
                        // Allows 300 seconds instead of the ADO.NET default of 30, leaving room
                        // for the long chain of updates in one round trip.
                        command.CommandTimeout = 300;
                        Log(Title, "開始");
                        // Logs the exact text sent to the server, so the log shows what actually
                        // ran.
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        // For a batch, ExecuteNonQuery reports the rows affected by all its update
                        // statements together. For example, if the reset hits 500 rows and 200
                        // listed codes each match one row, the logged result is 700. When the
                        // guard fails, no update runs.
                        var result = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs message and stack trace and swallows the exception, so a caller cannot tell
                // from the return that the update did not happen.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Inserts two ticket-collection history rows, but only when the 管理テーブル code matches
        /// '0000248___'. It has the same structure, logging and error handling as the stock update
        /// above.
        /// </summary>
        public static void DB更新ツール_0000248xxx_20160325_00()
        {
            try
            {
                // Empty, as in the stock method, so ReplaceSql gets no substitution entries.
                var dictionary = new Dictionary<string, string>();

                // The same "astaffSQL" lookup as above; a missing entry throws inside the try and
                // is logged.
                var connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString;
                using (var connect = new SqlConnection(connectionString))
                {
                    connect.Open();
                    using (var command = new SqlCommand())
                    {
                        // Both rows go in one INSERT statement, so SQL Server adds both or
                        // neither. Values map to the column list by position: the first tuple's
                        // '201603230002' is チケット回収伝票コード and 1620.00 is 金額. Nothing in the batch
                        // checks for existing rows, so running the method again tries to insert
                        // the same two rows again.
                        var sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000248___'
begin

insert into チケット回収履歴テーブル 
(
	チケット回収伝票コード, チケット発行No,     伝票コード, 仮売上FLG,    金額,                使用日, 顧客コード, チケットコード, チケットパターンコード
)
values
(
	        '201603230002',  '99002329005', '201603230001',       '0', 1620.00, '2016-03-23 00:00:00', '00003452',        '00031',                '11901'
),
(
	        '201603230004',  '99001930002', '201603230005',       '0', 1350.00, '2016-03-23 00:00:00', '00008617',        '00100',                '11901'
)

end
";
                        command.Connection = connect;
                        command.CommandText = ReplaceSql(sql, dictionary);
                        // The same 300-second limit as the stock batch, though this batch holds
                        // only one insert.
                        command.CommandTimeout = 300;
                        Log(Title, "開始");
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        // On success with the guard passing, the result is 2, one for each
                        // inserted row. When the guard fails, no insert runs.
                        var result = command.ExecuteNonQuery();
                        Log(Title, "完了 結果=[" + result + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures such as a rejected insert or a lost connection end here and are only
                // logged.
                Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
    }
}
