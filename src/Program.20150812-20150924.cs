/*
 * Runs two one-off data corrections against the SQL Server database named by the astaffSQL
 * connection string. Each correction is a single T-SQL batch held in a constant string. Both
 * methods follow the same path: pass the batch through ReplaceSql with an empty dictionary, open a
 * connection, log the start and the final SQL text, execute it once and log the affected-row
 * count. The store check sits inside the SQL, so every database gets the same batch and the batch
 * itself decides whether anything changes. Failures are logged and swallowed, so callers never see
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール {
	internal static partial class Program {
		/// <summary>
		/// Recomputes tax and distribution for detail lines with 技術商品コード 15999 or 15996, and
		/// rewrites only the lines whose stored 消費税 differs. It acts only when the first 会員番号 is
		/// 0000217 followed by exactly three characters.
		/// </summary>
		public static void DB更新ツール_0000217xxx_20150812_00() {
			try {
                // The batch first copies the affected rows, with old and recomputed values, into
                // 返金伝票訂正_20150812, then updates headers and details from that table, so the table
                // stays as a record of each change. Because select into creates the table, a
                // second run fails at that statement and rolls back under xact_abort. Tax is
                // floor(|金額| / 108 × 8) carrying 金額's sign, and 訂正_分配額 is 金額 minus that tax: for
                // 金額 = -476820, tax = -35320 and 分配額 = -441500.
                const string sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000217___'
begin
	set xact_abort on; begin transaction;
	/*
	 * 4月と6月に実施した返金伝票作成処理で消費税額を間違って計算してしまっていたので、訂正する。
	 */
	select
		*
	into
		返金伝票訂正_20150812
	from (
		select
			a.伝票コード,
			b.行No,
			a.顧客コード,
			c.顧客名,
			b.明細担当者コード,
			d.従業者名,
			b.技術商品コード,
			e.技術商品名,
			b.税区分,
			a.合計 as 合計_金額,
			a.消費税_総額 as 合計_消費税,
			b.単価 as 明細_単価,
			b.数量 as 明細_数量,
			b.金額 as 明細_金額,
			b.明細者分配額 as 明細_分配額,
			b.金額 - floor(1.0 * abs(b.金額) / 108 * 8) * case when b.金額 < 0 then -1 else 1 end as 訂正_分配額,
			b.消費税 as 明細_消費税,
			floor(1.0 * abs(b.金額) / 108 * 8) * case when b.金額 < 0 then -1 else 1 end as 訂正_消費税
		from
			売上テーブル as a
		inner join
			売上明細テーブル as b on b.伝票コード = a.伝票コード
		left outer join
			顧客マスタ as c on c.顧客コード = a.顧客コード
		left outer join
			従業者マスタ as d on d.従業者コード = b.明細担当者コード
		left outer join
			技術商品マスタ as e on e.技術商品コード = b.技術商品コード
		where
			b.技術商品コード in ('15999', '15996')
	) as x
	where
		明細_消費税 <> 訂正_消費税
	order by
		伝票コード,
		行No
	;
	update 売上テーブル set 消費税_総額 = 訂正.訂正_消費税, WEB送信日 = null from 売上テーブル as 売上 inner join 返金伝票訂正_20150812 as 訂正 on 訂正.伝票コード = 売上.伝票コード;
	update 売上明細テーブル set 明細者分配額 = 訂正.訂正_分配額, 消費税 = 訂正.訂正_消費税 from 売上明細テーブル as 明細 inner join 返金伝票訂正_20150812 as 訂正 on 訂正.伝票コード = 明細.伝票コード and 訂正.行No = 明細.行No;
	commit transaction;
end
";
				var dict = new Dictionary<string, string>();
				// The connection and command are disposed when the using blocks end, also when
				// ExecuteNonQuery throws.
				using (var cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
				using (var cm = new SqlCommand()) {
					cn.Open();
					cm.Connection = cn;
					// An empty dictionary is passed, so no values are supplied to ReplaceSql.
					cm.CommandText = ReplaceSql(sql, dict);
					// Allows up to 300 seconds for the whole batch, in place of the 30-second
					// ADO.NET default.
					cm.CommandTimeout = 300;

					Log(Title, "開始");
					// Logs the text after ReplaceSql, so the log holds what was actually sent.
					Log(Title, "SQL" + Environment.NewLine + cm.CommandText);

					// The whole batch runs in one call; on a database that fails the store check
					// nothing changes.
					int result = cm.ExecuteNonQuery();
					Log(Title, "完了 結果=[" + result + "]");
				}
			}
			catch(Exception ex) {
				// Any failure is logged here and not rethrown, including a missing connection
				// string, which surfaces as a null reference inside the try.
				Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
			}
		}

		/// <summary>
		/// Each block runs only on the database whose first 会員番号 equals that store's code. The
		/// statements run in one transaction. If one fails partway, the earlier statements in
		/// the batch are rolled back.
		/// </summary>
		public static void DB更新ツール_0000217xxx_20150924_00() {
			try {
                // Each store block either renumbers vouchers or rewrites refund lines. Renumbering
                // changes 伝票コード, 売上日 and 売上曜日 on the header, moves the detail rows to the new
                // code, and records the old code with its old date in 売上削除テーブル. Rewrites set each
                // detail line to product 15996 with 明細者分配額 + 消費税 = 金額 (e.g. -144000 + -11520 =
                // -155520), the same split as the first method, and copy the tax into the header's
                // 消費税_総額. The transaction opens before any check, so a store matching no block
                // commits an empty transaction.
                const string sql = @"
set xact_abort on; begin transaction;
if (select top 1 会員番号 from 管理テーブル) = '0000217001'
begin
	update 売上テーブル set 伝票コード = '201509010022', 売上日 = '2015-09-01', 売上曜日 = '3', WEB送信日 = null where 伝票コード = '201410020029'
	update 売上テーブル set 伝票コード = '201509010023', 売上日 = '2015-09-01', 売上曜日 = '3', WEB送信日 = null where 伝票コード = '201412250022'
	update 売上明細テーブル set 伝票コード = '201509010022' where 伝票コード = '201410020029'
	update 売上明細テーブル set 伝票コード = '201509010023' where 伝票コード = '201412250022'
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2014-10-02', '201410020029');
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2014-12-25', '201412250022');
end
if (select top 1 会員番号 from 管理テーブル) = '0000217003'
begin
	update 売上明細テーブル set 技術商品コード = '15996', 単価 = '-476820', 金額 = '-476820', 明細担当者コード = '0000217003002', 明細者分配額 = '-441500', 消費税 = '-35320' where 伝票コード = '201409260019';
	update 売上明細テーブル set 技術商品コード = '15996', 単価 = '-155520', 金額 = '-155520', 明細担当者コード = '0000217003006', 明細者分配額 = '-144000', 消費税 = '-11520' where 伝票コード = '201411170016';
	update 売上明細テーブル set 技術商品コード = '15996', 単価 = '-66528', 金額 = '-66528', 明細担当者コード = '0000217003011', 明細者分配額 = '-61600', 消費税 = '-4928' where 伝票コード = '201411190029';
	update 売上明細テーブル set 技術商品コード = '15996', 単価 = '-179258', 金額 = '-179258', 明細担当者コード = '0000217003004', 明細者分配額 = '-165980', 消費税 = '-13278' where 伝票コード = '201411190030';
	update 売上テーブル set WEB送信日 = null, 消費税_総額 = '-35320' where 伝票コード = '201409260019';
	update 売上テーブル set WEB送信日 = null, 消費税_総額 = '-11520' where 伝票コード = '201411170016';
	update 売上テーブル set WEB送信日 = null, 消費税_総額 = '-4928' where 伝票コード = '201411190029';
	update 売上テーブル set WEB送信日 = null, 消費税_総額 = '-13278' where 伝票コード = '201411190030';
end
if (select top 1 会員番号 from 管理テーブル) = '0000217005'
begin
	update 売上明細テーブル set 技術商品コード = '15996', 単価 = '-286000', 金額 = '-286000', 明細担当者コード = '0000217005002', 明細者分配額 = '-264815', 消費税 = '-21185' where 伝票コード = '201410310016';
	update 売上明細テーブル set 技術商品コード = '15996', 単価 = '-186452', 金額 = '-186452', 明細担当者コード = '0000217005003', 明細者分配額 = '-172641', 消費税 = '-13811' where 伝票コード = '201410310017';
	update 売上明細テーブル set 技術商品コード = '15996', 単価 = '-259200', 金額 = '-259200', 明細担当者コード = '0000217005004', 明細者分配額 = '-240000', 消費税 = '-19200' where 伝票コード = '201410310018';
	update 売上テーブル set WEB送信日 = null, 消費税_総額 = '-21185' where 伝票コード = '201410310016';
	update 売上テーブル set WEB送信日 = null, 消費税_総額 = '-13811' where 伝票コード = '201410310017';
	update 売上テーブル set WEB送信日 = null, 消費税_総額 = '-19200' where 伝票コード = '201410310018';
end
if (select top 1 会員番号 from 管理テーブル) = '0000217009'
begin
	update 売上テーブル set 伝票コード = '201509010030', 売上日 = '2015-09-01', 売上曜日 = '3', WEB送信日 = null where 伝票コード = '201412220020'
	update 売上テーブル set 伝票コード = '201509010031', 売上日 = '2015-09-01', 売上曜日 = '3', WEB送信日 = null where 伝票コード = '201412120029'
	update 売上明細テーブル set 伝票コード = '201509010030' where 伝票コード = '201412220020'
	update 売上明細テーブル set 伝票コード = '201509010031' where 伝票コード = '201412120029'
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2014-12-22', '201412220020');
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2014-12-12', '201412120029');
end
if (select top 1 会員番号 from 管理テーブル) = '0000217010'
begin
	update 売上明細テーブル set 技術商品コード = '15996', 単価 = '-150248', 金額 = '-150248', 明細担当者コード = '0000217010002', 明細者分配額 = '-139119', 消費税 = '-11129' where 伝票コード = '201409300011';
	update 売上テーブル set WEB送信日 = null, 消費税_総額 = '-11129' where 伝票コード = '201409300011';
end
if (select top 1 会員番号 from 管理テーブル) = '0000217012'
begin
	update 売上テーブル set 伝票コード = '201509010008', 売上日 = '2015-09-01', 売上曜日 = '3', WEB送信日 = null where 伝票コード = '201411100008'
	update 売上テーブル set 伝票コード = '201509010009', 売上日 = '2015-09-01', 売上曜日 = '3', WEB送信日 = null where 伝票コード = '201412290002'
	update 売上テーブル set 伝票コード = '201509010010', 売上日 = '2015-09-01', 売上曜日 = '3', WEB送信日 = null where 伝票コード = '201502200017'
	update 売上明細テーブル set 伝票コード = '201509010008' where 伝票コード = '201411100008'
	update 売上明細テーブル set 伝票コード = '201509010009' where 伝票コード = '201412290002'
	update 売上明細テーブル set 伝票コード = '201509010010' where 伝票コード = '201502200017'
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2014-11-10', '201411100008');
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2014-12-29', '201412290002');
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2015-02-20', '201502200017');
end
if (select top 1 会員番号 from 管理テーブル) = '0000217013'
begin
	update 売上テーブル set 伝票コード = '201509010022', 売上日 = '2015-09-01', 売上曜日 = '3', WEB送信日 = null where 伝票コード = '201411260016'
	update 売上明細テーブル set 伝票コード = '201509010022' where 伝票コード = '201411260016'
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2014-11-26', '201411260016');
end
if (select top 1 会員番号 from 管理テーブル) = '0000217015'
begin
	update 売上テーブル set 伝票コード = '201501290011', 売上日 = '2015-01-29', 売上曜日 = '5', WEB送信日 = null where 伝票コード = '201502090013'
	update 売上テーブル set 伝票コード = '201412260005', 売上日 = '2014-12-26', 売上曜日 = '6', WEB送信日 = null where 伝票コード = '201502090014'
	update 売上明細テーブル set 伝票コード = '201501290011' where 伝票コード = '201502090013'
	update 売上明細テーブル set 伝票コード = '201412260005' where 伝票コード = '201502090014'
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2015-02-09', '201502090013');
	insert into 売上削除テーブル (削除日, 伝票コード) values ('2015-02-09', '201502090014');
end
commit transaction;
";
				var dict = new Dictionary<string, string>();
				using (var cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
				using (var cm = new SqlCommand()) {
					cn.Open();
					cm.Connection = cn;
					cm.CommandText = ReplaceSql(sql, dict);
					cm.CommandTimeout = 300;

					Log(Title, "開始");
					Log(Title, "SQL" + Environment.NewLine + cm.CommandText);

					// The count covers only the block whose store code matched, since every other
					// if test fails and changes nothing.
					int result = cm.ExecuteNonQuery();
					Log(Title, "完了 結果=[" + result + "]");
				}
			}
			catch(Exception ex) {
				// The method returns normally after logging, so a caller cannot tell a failed run
				// from a successful one except through the log.
				Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
			}
		}
		
	}
}
