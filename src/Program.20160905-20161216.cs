/*
 * Runs one-off data corrections, one method per store group, each sending a single T-SQL batch
 * over the astaffSQL connection. The batch reads the first 会員番号 from 管理テーブル and changes data only
 * when it matches that method's pattern, so running a method against any other database does
 * nothing. Every method logs start, the SQL sent, and the affected-row count or the exception
 * under Title.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
	static partial class Program
	{
		/// <summary>
		/// Matches any 会員番号 starting with 0000247. It copies each table with select into before
		/// changing it, then adds 8% tax to 入荷金額 rounded to whole units (1000 becomes 1000 + 80 =
		/// 1080) and left-pads jan_cd with zeros to 13 characters into jan_cd3 ('12345' becomes
		/// '0000000012345').
		/// </summary>
		public static void DB更新ツール_0000247xxx_20161216_01()
		{
			try
			{
				// Empty, so ReplaceSql has no variables to substitute into the SQL.
				Dictionary<string, string> 置換変数 = new Dictionary<string, string>();
				// If the astaffSQL entry is missing, reading ConnectionString throws, and the
				// catch below logs it.
				using (SqlConnection 接続 = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
				{
					接続.Open();
					using (SqlCommand command = new SqlCommand())
					{
						string SQL;
						SQL =
@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000247%'
begin

-- 1. 2016/11/1仕入データを税抜き→税込み変換
select * into [入荷明細テーブル_20161209] from [入荷明細テーブル];
update 入荷明細テーブル set 入荷金額 = 入荷金額 + cast(round(入荷金額 * (8.00 / 100), 0) as bigint) where 入荷伝票コード like '20161101%';

-- 2. jan_cd3をjan_cd1の13桁0埋め化
select * into [技術商品マスタ_20161216] from [技術商品マスタ];
update 技術商品マスタ set jan_cd3 = right('0000000000000' + jan_cd, 13) where len(jan_cd) != 13;

end
";

						command.Connection = 接続;
						command.CommandText = ReplaceSql(SQL, 置換変数);
						// Allows 300 seconds instead of the 30-second default, because the batch
						// copies whole tables.
						command.CommandTimeout = 300;
						Log(Title, "開始");
						Log(Title, "SQL" + Environment.NewLine + command.CommandText);
						// Counts rows changed by the batch's insert, update and delete statements.
						// No data changes when the store check fails.
						int 結果 = command.ExecuteNonQuery();
						Log(Title, "完了 結果=[" + 結果 + "]");
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and swallowed, so the caller cannot tell that the batch
				// failed.
				Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
			}
		}

		/// <summary>
		/// The pattern has no wildcard, so it matches only 0000131002. Insert into needs the backup
		/// table to already exist, because unlike select into it does not create it.
		/// </summary>
		public static void DB更新ツール_0000131xxx_20160909_01()
		{
			try
			{
				Dictionary<string, string> 置換変数 = new Dictionary<string, string>();
				using (SqlConnection 接続 = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
				{
					接続.Open();
					using (SqlCommand command = new SqlCommand())
					{
						string SQL;
						SQL =
@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000131002'
begin

/*
SELECT *
  INTO [チケット回収履歴テーブル_20160909]
  FROM [チケット回収履歴テーブル]
  WHERE チケット回収伝票コード in (
'201405290003',
'201406120014',
'201406240002',
'201407100004',
'201407230001',
'201408070006',
'201408190008',
'201409030001',
'201409030002'
);

delete from [チケット回収履歴テーブル] WHERE チケット回収伝票コード in (
'201405290003',
'201406120014',
'201406240002',
'201407100004',
'201407230001',
'201408070006',
'201408190008',
'201409030001',
'201409030002'
);
*/

insert into [チケット回収履歴テーブル_20160909] select * from [チケット回収履歴テーブル]  WHERE チケット回収伝票コード = '201402260011'
delete from [チケット回収履歴テーブル]  WHERE チケット回収伝票コード = '201402260011'

end
";

						command.Connection = 接続;
						command.CommandText = ReplaceSql(SQL, 置換変数);
						command.CommandTimeout = 300;
						Log(Title, "開始");
						Log(Title, "SQL" + Environment.NewLine + command.CommandText);
						int 結果 = command.ExecuteNonQuery();
						Log(Title, "完了 結果=[" + 結果 + "]");
					}
				}
			}
			catch (Exception ex)
			{
				Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
			}
		}

		/// <summary>
		/// Each _ matches exactly one character, so the pattern matches ten-character codes
		/// starting with 0000248. It sets 性別 to '0' where it is null or '9'.
		/// </summary>
		public static void DB更新ツール_0000248xxx_20160905_01()
		{
			try
			{
				Dictionary<string, string> 置換変数 = new Dictionary<string, string>();
				using (SqlConnection 接続 = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
				{
					接続.Open();
					using (SqlCommand command = new SqlCommand())
					{
						string SQL;
						SQL =
@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000248___'
begin

update 顧客マスタ set 性別 = '0' where isnull(性別, 9) = '9';

end
";

						command.Connection = 接続;
						command.CommandText = ReplaceSql(SQL, 置換変数);
						command.CommandTimeout = 300;
						Log(Title, "開始");
						Log(Title, "SQL" + Environment.NewLine + command.CommandText);
						int 結果 = command.ExecuteNonQuery();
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
