/*
 * Runs one fixed T-SQL batch against the database named by the "astaffSQL" connection string,
 * which resets and then sets stock counts (在庫数) in 技術商品マスタ, but only when the 会員番号 read from
 * 管理テーブル matches the pattern in the batch. The method builds the command, passes the SQL through
 * ReplaceSql with an empty map, logs the start, the SQL text that was sent and the result, and
 * catches and logs any exception. Because the check is inside the SQL, running this against a
 * database that does not match still connects and runs the batch, but it changes no rows.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DB更新ツール
{
	static partial class Program
	{
/// <summary>
/// Takes no input and returns nothing, so a run's outcome shows up only in the Log entries written
/// below.
/// </summary>
public static void DB更新ツール_0000231xxx_20160315_01()
{
	try
	{
		Dictionary<string, string> param = new Dictionary<string, string>();
		// The using blocks dispose the command and connection when the block ends, including when
		// Open or ExecuteNonQuery throws and control moves to the catch.
		using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
		using (SqlCommand cm = new SqlCommand())
		{
			cn.Open();
			// @店舗コード comes from an unordered top 1, so with several rows in 管理テーブル any one of them
			// may decide the check, and with no rows it is NULL and nothing is updated. The LIKE
			// needs '0000231' followed by exactly three characters: '0000231045' passes, but
			// '00002310450' does not. The range reset runs before the per-code updates, so a
			// listed jan_cd2 row inside the range ends with its listed count. Unlisted rows inside
			// the range stay at 0, and unlisted rows outside it keep their old values.
			string sql =
@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000231___'
begin
    update 技術商品マスタ set 在庫数 = 0 where 技術商品コード between '20000' and '99999';

    update 技術商品マスタ set 在庫数 = 26 where jan_cd2 = 'C108';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = 'G076';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'G191';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = 'G626';
    update 技術商品マスタ set 在庫数 = 11 where jan_cd2 = 'G744';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '600';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3A98';
    update 技術商品マスタ set 在庫数 = 8 where jan_cd2 = '4202';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4203';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '7A87';
    update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '7A88';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '0396000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '0430000';
    update 技術商品マスタ set 在庫数 = 19 where jan_cd2 = '0500001';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E22000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1E31000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '1E34000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1E36000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '1E41000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1E75000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '1E76000';
    update 技術商品マスタ set 在庫数 = 15 where jan_cd2 = '1G21000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1J66001';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1J67001';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '1J67003';
    update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '1889001';
    update 技術商品マスタ set 在庫数 = -3 where jan_cd2 = '1889002';
    update 技術商品マスタ set 在庫数 = 15 where jan_cd2 = '1889003';
    update 技術商品マスタ set 在庫数 = 16 where jan_cd2 = '1889004';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '1889005';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '1889006';
    update 技術商品マスタ set 在庫数 = 9 where jan_cd2 = '2C76000';
    update 技術商品マスタ set 在庫数 = 12 where jan_cd2 = '2E32000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2E33000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2E36000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2E40000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2F07000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2F26B70';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2F26C70';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2F26D70';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2F26D75';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2F26E70';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2F27070';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2F27076';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '2F28070';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2F28076';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2F29002';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '2F30075';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '2G69000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '2G70000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '2G73000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2G74000';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '2G75000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3F51000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3J00B70';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3J00C70';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '3J00D75';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3J00E70';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3J01070';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3J01076';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '3J02070';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '3J02076';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3J03064';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3J03070';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3J03076';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '3J04070';
    update 技術商品マスタ set 在庫数 = 10 where jan_cd2 = '3J06002';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '3J06003';
    update 技術商品マスタ set 在庫数 = 19 where jan_cd2 = '3359000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '3593000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4C52002';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '4C52003';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4853000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4860000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '4861000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '4904000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5A33000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5B90001';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5B90002';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E29000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E32000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E33000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E34000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '5E35000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '5E36000';
    update 技術商品マスタ set 在庫数 = 2 where jan_cd2 = '5894002';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '5894003';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6A00000';
    update 技術商品マスタ set 在庫数 = 4 where jan_cd2 = '6A06000';
    update 技術商品マスタ set 在庫数 = 5 where jan_cd2 = '6B86000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6C79002';
    update 技術商品マスタ set 在庫数 = 6 where jan_cd2 = '6C79003';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '6265002';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '6387000';
    update 技術商品マスタ set 在庫数 = 3 where jan_cd2 = '7E24000';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '7H90001';
    update 技術商品マスタ set 在庫数 = 1 where jan_cd2 = '7H90002';

end
";
			cm.Connection = cn;
			// The SQL has no placeholders drawn from param, and param is empty, so the command
			// text is expected to match sql.
			cm.CommandText = ReplaceSql(sql, param);
			// Gives the batch up to 300 seconds, instead of the SqlCommand default of 30, before a
			// timeout exception is raised and then logged by the catch.
			cm.CommandTimeout = 300;
			Log(Title, "開始");
			// Logs cm.CommandText rather than sql, so the log records the exact text that was sent
			// after ReplaceSql.
			Log(Title, "SQL" + Environment.NewLine + cm.CommandText);
			// The value returned is a rows-affected figure for the whole batch, so it comes from
			// the update statements, and it tells a run where the check matched from one where it
			// did not.
			int ret = cm.ExecuteNonQuery();
			Log(Title, "完了 結果=[" + ret + "]");
		}
	}
	catch (Exception ex)
	{
		// The exception is logged with its message and stack trace and is not rethrown, so the
		// caller continues the same way whether the batch failed or succeeded.
		Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
	}
}

	}
}
