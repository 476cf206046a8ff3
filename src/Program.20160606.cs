/*
 * Inserts two ticket-type rows into the cosmetics ticket settings master, but only when the first
 * member number in the management table matches 0000206 followed by three characters. The SQL
 * passes through ReplaceSql with an empty dictionary. The start, the SQL text, the result or any
 * exception are logged under Title.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール
{
	static partial class Program
	{
		public static void DB更新ツール_0000206xxx_20160606_00()
		{
			try
			{
				var dictionary = new Dictionary< string, string >();

				using(var cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
				using(var cm = new SqlCommand())
				{
					cn.Open();
					cm.Connection = cn;

					cm.CommandText = ReplaceSql(
@"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000206___'
begin

insert into 回数券設定マスタ_ナリス化粧品 
(券種, 券名, 販売技術商品コード, 回収技術商品コード, 有効期限月数, 綴り枚数, 券No形式_開始, 券No形式_終了) 
values 
('021', 'フル6枚綴', '24583', '12397',3,6,'00','99'), 
('022', 'フル13枚綴', '24778', '12398',6,13,'00','99')

end
"
						, dictionary);
					// 60 * 5 gives a 300-second timeout.
					cm.CommandTimeout = 60 * 5;
					Log(Title, "開始");
					Log(Title, "SQL" + Environment.NewLine + cm.CommandText);
					// With both rows inserted, ExecuteNonQuery reports 2 affected rows.
					var result = cm.ExecuteNonQuery();
					Log(Title, "完了 結果=[" + result + "]");
				}
			}
			catch(Exception ex)
			{
				// The exception is logged and swallowed, so the caller continues.
				Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
			}
		}
	}
}
