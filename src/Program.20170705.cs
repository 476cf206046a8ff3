/*
 * Clears birth-year values that are not four-digit years in the customer master, but only for
 * databases whose management table marks them as store 0000027xxx. The update runs as one SQL
 * batch, and start, SQL text, result and any exception are logged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
    static partial class Program
    {
        //(顧客マスタ.誕生年とかの年を変換が失敗している)
		public static void DB更新ツール_0000027xxx_20170705_01()
		{
			try
			{
	            var p = new Dictionary<string, string>();
				using (var cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
	            using (var cm = new SqlCommand())
	            {
	                cn.Open();

	                cm.Connection = cn;
					
					// The batch reads the first 会員番号 as the store code. For example, '1985'
					// matches and is kept, while '85' or NULL fails the pattern and is set to
					// NULL.
					var sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000027___'
begin

update 顧客マスタ set 誕生年 = null where isnull(誕生年, '') not like '[1-2][0-9][0-9][0-9]';

end
";
	                cm.CommandText = ReplaceSql(sql,p);
	                // Allows the update 300 seconds.
	                cm.CommandTimeout = 300;
	                Log(Title, "開始");
	                Log(Title, "SQL" + Environment.NewLine + cm.CommandText);

					var iResult = cm.ExecuteNonQuery();
					Log(Title, "完了 結果=["+iResult+"]");
	            }
			}
			catch(Exception ex)
			{
				// The error is only logged, so the caller continues.
				Log(Title,"例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
			}
		}
    }
}
