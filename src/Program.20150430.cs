/*
 * Two one-off database patches that act only when the first 会員番号 in 管理テーブル matches '0000217___';
 * on any other database both batches do nothing. _00 turns ticket refund history completed 1 to 12
 * April 2015 into negative sales vouchers with one detail line each. It stages them in
 * 売上テーブル_20150430_追加 and 売上明細テーブル_20150430_追加, then copies them into the live tables in one
 * transaction. _01 reads that staging table to rewrite totals, so _00 must run first. Both
 * connect, pass their SQL through ReplaceSql, log under Title and execute the same way.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DB更新ツール {
  static partial class Program {

    /// <summary>
    /// ■4/1～12に売上登録済みの返金伝票を作成(0000217xxx_20150430_00)
    /// </summary>
    public static void DB更新ツール_0000217xxx_20150430_00() {
      
      try {
        // No substitution pairs are supplied, so the batch is passed to ReplaceSql with an empty
        // dictionary.
        var 置換辞書 = new Dictionary<string, string>() {
        };
        // If the "dramevelSQL" entry is missing from configuration, reading ConnectionString
        // throws inside the try and the failure is only logged.
        using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
        {
        cn.Open();
          using (SqlCommand cmd = new SqlCommand()) {
            // Each voucher code keeps the first eight characters of the refund's code and appends
            // a four-digit number that continues from the highest existing number in 売上テーブル with
            // that prefix. If the highest is 0012, two refunds sharing the prefix get 0013 and
            // 0014; with none existing, isnull starts them at 0001. Tax assumes 8% is included: a
            // total of 10800 gives 10800/108*8 = 800, stored as -800. The drop statements sit
            // inside a comment, so the staging tables stay for _01, and a second run fails at
            // select into and rolls back.
            string sql = @"
/*
 * ■4/1～12に売上登録済みの返金伝票を作成
 */
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000217___'
begin
    set xact_abort on; begin transaction;
    /*
    drop table 売上テーブル_20150430_追加;
    drop table 売上明細テーブル_20150430_追加;
     */

    select
        left(損料.伝票コード, 8) + right('0000' + convert(varchar(4), isnull((select convert(int, right(max(伝票コード), 4)) from 売上テーブル where 伝票コード like left(損料.伝票コード, 8) + '____'), 0) + row_number() over (partition by left(損料.伝票コード, 8) order by 損料.伝票コード)), 4) as 伝票コード,
        損料.顧客コード,
        convert(varchar(10), 損料.完了日時, 111) as 売上日,
        損料.完了日時 as 売上時間,
        datepart(weekday, 損料.完了日時) as 売上曜日,
        case when 顧客.誕生年 is null or 顧客.誕生月 is null then null else datediff(month, convert(varchar(4), 顧客.誕生年) + '/' + convert(varchar(2), 顧客.誕生月) + '/1', getdate()) / 12 end as 年齢,
        0 as 予約区分,
        -(損料.返金額 + 損料.損料) as 小計,
        0 as 消費税,
        -(損料.返金額 + 損料.損料) as 合計,
        -(損料.返金額 + 損料.損料) as 金額計,
        0 as 値引額計,
        1 as 支払区分,
        83 as カード種別,
        0 as 現金,
        -(損料.返金額 + 損料.損料) as カード,
        0 as プリペイド,
        0 as ポイント,
        販売者コード as 主担当者コード,
        0 as 指名区分,
        0 as 作業時間,
        0 as 人数女,
        0 as 人数男,
        -(損料.返金額 + 損料.損料) as 預金,
        0 as 人数_cnt,
        0 as 端数処理額,
        0 as ポイント_追加,
        0 as ポイント_追加_来店期間,
        1 as お直しFLG,
        82 as カード種別_2,
        -(損料.返金額) as カード支払額,
        -(損料.損料) as カード支払額_2,
        0 as chk_flg,
        -(floor((損料.返金額 + 損料.損料) / 108 * 8)) as 消費税_総額,
        0 as g1,
        0 as g2,
        0 as g3,
        0 as g4,
        1 as g5,
        0 as s1,
        0 as s2,
        1 as 計算方法,
        0 as 元ポイント
        into 売上テーブル_20150430_追加
    from
    (
        select
            売上.販売者コード,
            損料.返金日時,
            損料.顧客コード,
            損料.伝票コード,
            損料.完了日時,
            損料.承認日時,
            sum(損料.返金額) as 返金額,
            sum(損料.損料) as 損料
        from
            チケット売上テーブル as 売上
        inner join
            チケット売上明細テーブル as 明細 on 明細.チケット売上伝票コード = 売上.チケット売上伝票コード
        inner join
            チケット損料履歴テーブル as 損料 on 損料.チケット発行No = 明細.チケット発行No
        where
            損料.完了日時 between '2015-04-01 00:00:00' and '2015-04-12 23:59:59'
        group by
            売上.販売者コード,
            損料.返金日時,
            損料.顧客コード,
            損料.伝票コード,
            損料.完了日時,
            損料.承認日時
    ) 損料
    inner join
        顧客マスタ 顧客 on 顧客.顧客コード = 損料.顧客コード
    ;

    select
        伝票コード,
        1 as 行No,
        '15996' as 技術商品コード,
        1 as 数量,
        小計 as 単価,
        小計 as 金額,
        0 as 値引区分,
        0 as 値引額,
        0 as 値引入力,
        0 as 税区分,
        主担当者コード as 明細担当者コード,
        0 as 明細指名区分,
        100 as 明細者比,
        小計 - 消費税_総額 as 明細者分配額,
        0 as 主技術者分配額,
        1 as 自動精算無しFLG,
        0 as 自動値引ポイント,
        消費税_総額 as 消費税,
        8 as 税率
        into 売上明細テーブル_20150430_追加
    from
        売上テーブル_20150430_追加
    ;

    insert into    売上テーブル (
        伝票コード,
        顧客コード,
        売上日,
        売上時間,
        売上曜日,
        年齢,
        予約区分,
        小計,
        消費税,
        合計,
        金額計,
        値引額計,
        支払区分,
        カード種別,
        現金,
        カード,
        プリペイド,
        ポイント,
        主担当者コード,
        指名区分,
        作業時間,
        人数女,
        人数男,
        預金,
        人数_cnt,
        端数処理額,
        ポイント_追加,
        ポイント_追加_来店期間,
        お直しFLG,
        カード種別_2,
        カード支払額,
        カード支払額_2,
        chk_flg,
        消費税_総額,
        g1,
        g2,
        g3,
        g4,
        g5,
        s1,
        s2,
        計算方法,
        元ポイント
    )
    select * from 売上テーブル_20150430_追加
    ;

    insert into 売上明細テーブル (
        伝票コード,
        行No,
        技術商品コード,
        数量,
        単価,
        金額,
        値引区分,
        値引額,
        値引入力,
        税区分,
        明細担当者コード,
        明細指名区分,
        明細者比,
        明細者分配額,
        主技術者分配額,
        自動精算無しFLG,
        自動値引ポイント,
        消費税,
        税率
    )
    select * from 売上明細テーブル_20150430_追加
    ;

    select * from 売上テーブル_20150430_追加;
    select * from 売上明細テーブル_20150430_追加;
    commit transaction;
end
";
            cmd.Connection = cn;
            cmd.CommandText = ReplaceSql(sql, 置換辞書);
            cmd.CommandTimeout = 300;
            // The full SQL is logged before execution, so the log shows what was sent even when
            // execution throws.
            Log(Title, "開始");
            Log(Title, "SQL" + Environment.NewLine + cmd.CommandText);
            // Rows from the two closing selects are not read here; 結果 is only the affected-row
            // count the batch reports.
            int 結果 = cmd.ExecuteNonQuery();
            Log(Title, "完了 結果=[" + 結果 + "]");
          }
        }
      }
      catch (Exception ex) {
        // The exception is logged and not rethrown. The batch runs in one transaction, so
        // statements that ran before the failure are rolled back.
        Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
      }
    }

    /// <summary>
    /// ■21/7735 スレッド1948と同じなのに返金金額が合計と違い、付替伝票にまでチケットの金額が反映されているチケットの件(0000217xxx_20150430_01)
    /// </summary>
    public static void DB更新ツール_0000217xxx_20150430_01() {
      
      try {
        var 置換辞書 = new Dictionary<string, string>() {
        };
        using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["dramevelSQL"].ConnectionString))
        {
        cn.Open();
          using (SqlCommand cmd = new SqlCommand()) {
            // The staging table is updated first, setting 小計, 合計 and 金額計 to カード. The join on 伝票コード
            // then copies those values onto the matching live 売上テーブル rows. WEB送信日 is cleared on
            // the same rows.
            string sql = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000217___'
begin
	update 売上テーブル_20150430_追加 set 小計 = カード, 合計 = カード, 金額計 = カード
	update 売上テーブル set 小計 = x.カード, 合計 = x.カード, 金額計 = x.カード, WEB送信日 = null from 売上テーブル t inner join 売上テーブル_20150430_追加 x on x.伝票コード = t.伝票コード
end
";
            cmd.Connection = cn;
            cmd.CommandText = ReplaceSql(sql, 置換辞書);
            cmd.CommandTimeout = 300;
            Log(Title, "開始");
            Log(Title, "SQL" + Environment.NewLine + cmd.CommandText);
            int 結果 = cmd.ExecuteNonQuery();
            Log(Title, "完了 結果=[" + 結果 + "]");
          }
        }
      }
      catch (Exception ex) {
        // No explicit transaction wraps the two updates here, so if the live-table update fails,
        // the staging-table update before it still stands.
        Log(Title, "例外" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
      }
    }
  }
}
