using DB更新ツール.Properties;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace DB更新ツール
{
    static partial class Program
    {
        /// <summary>
        /// 店舗コード 0000206xxx の技術商品コードを付け替える
        /// </summary>
        public static void DB更新ツール_0000206xxx_20151029_00()
        {
            // Every exception, from opening the connection through running the batch, is caught
            // below and only logged. This method therefore always returns normally, and the log is
            // the only record of whether the update ran.
            try
            {
                var sqlDic = new Dictionary<string, string>();

                // The using blocks dispose the connection and command on both the normal and the
                // exception path. A run that stops partway leaves no connection open.
                using (var sql = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["astaffSQL"].ConnectionString))
                {
                    // If the server cannot be reached, this throws and goes straight to the catch,
                    // before "開始" is logged. A log with only "例外" and no "開始" means nothing was
                    // sent to the database.
                    sql.Open();
                    using (var command = new SqlCommand())
                    {
                        command.Connection = sql;

                        #region 技術商品コード付け替え

                        // The store check reads the first 会員番号 from 管理テーブル. "top 1" has no "order
                        // by", so if the table holds several rows, any one of them may be used. If
                        // the table is empty the variable is null, "like" gives unknown, and the
                        // whole begin...end block is skipped without an error.
                        command.CommandText = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000206___'
begin
    set xact_abort on; begin transaction;
    update 技術商品マスタ set 技術商品コード = '12394', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45686'
    update 技術商品マスタ set 技術商品コード = '12395', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45687'
    update 技術商品マスタ set 技術商品コード = '12396', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45688'
    update 技術商品マスタ set 技術商品コード = '12397', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45689'
    update 技術商品マスタ set 技術商品コード = '12398', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45690'
    update 技術商品マスタ set 技術商品コード = '12399', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45691'
    update 技術商品マスタ set 技術商品コード = '12400', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45692'
    update 技術商品マスタ set 技術商品コード = '12401', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45693'
    update 技術商品マスタ set 技術商品コード = '12402', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45695'
    update 技術商品マスタ set 技術商品コード = '12403', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45696'
    update 技術商品マスタ set 技術商品コード = '12404', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45698'
    update 技術商品マスタ set 技術商品コード = '12405', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45699'
    update 技術商品マスタ set 技術商品コード = '12406', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45700'
    update 技術商品マスタ set 技術商品コード = '12407', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45701'
    update 技術商品マスタ set 技術商品コード = '12408', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45702'
    update 技術商品マスタ set 技術商品コード = '12409', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45703'
    update 技術商品マスタ set 技術商品コード = '12410', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45704'
    update 技術商品マスタ set 技術商品コード = '12411', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45705'
    update 技術商品マスタ set 技術商品コード = '12412', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45706'
    update 技術商品マスタ set 技術商品コード = '12413', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45707'
    update 技術商品マスタ set 技術商品コード = '12414', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45709'
    update 技術商品マスタ set 技術商品コード = '12415', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45710'
    update 技術商品マスタ set 技術商品コード = '12416', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45711'
    update 技術商品マスタ set 技術商品コード = '12417', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45712'
    update 技術商品マスタ set 技術商品コード = '12418', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45713'
    update 技術商品マスタ set 技術商品コード = '12419', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45714'
    update 技術商品マスタ set 技術商品コード = '12420', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45715'
    update 技術商品マスタ set 技術商品コード = '12421', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45716'
    update 技術商品マスタ set 技術商品コード = '12422', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45717'
    update 技術商品マスタ set 技術商品コード = '12423', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45718'
    update 技術商品マスタ set 技術商品コード = '12424', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45720'
    update 技術商品マスタ set 技術商品コード = '12425', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45729'
    update 技術商品マスタ set 技術商品コード = '12426', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45731'
    update 技術商品マスタ set 技術商品コード = '12427', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45732'
    update 技術商品マスタ set 技術商品コード = '12428', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45733'
    update 技術商品マスタ set 技術商品コード = '12429', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45734'
    update 技術商品マスタ set 技術商品コード = '12430', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45735'
    update 技術商品マスタ set 技術商品コード = '12431', 会員値引区分 = 0, 品目コード = '', 店販商品区分 = null, 値引対象区分 = 1, 発注点 = null, 棚卸区分 = '', 振替コード = '', 発注単位 = null, 商品区分 = '', 発注拒否 = null where 技術商品コード = '45756'

    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12394' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12395' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12396' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12397' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12398' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12399' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12400' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12401' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12402' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12403' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12404' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12405' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12406' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12407' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12408' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12409' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12410' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12411' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12412' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12413' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12414' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12415' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12416' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12417' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12418' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12419' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12420' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12421' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12422' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12423' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12424' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12425' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12426' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12427' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12428' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12429' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12430' and 中区分 = '99'
    update 技術商品マスタ set 中区分 = '98' where 技術商品コード = '12431' and 中区分 = '99'

    update 売上明細テーブル set 技術商品コード = '12394' where 技術商品コード = '45686'
    update 売上明細テーブル set 技術商品コード = '12395' where 技術商品コード = '45687'
    update 売上明細テーブル set 技術商品コード = '12396' where 技術商品コード = '45688'
    update 売上明細テーブル set 技術商品コード = '12397' where 技術商品コード = '45689'
    update 売上明細テーブル set 技術商品コード = '12398' where 技術商品コード = '45690'
    update 売上明細テーブル set 技術商品コード = '12399' where 技術商品コード = '45691'
    update 売上明細テーブル set 技術商品コード = '12400' where 技術商品コード = '45692'
    update 売上明細テーブル set 技術商品コード = '12401' where 技術商品コード = '45693'
    update 売上明細テーブル set 技術商品コード = '12402' where 技術商品コード = '45695'
    update 売上明細テーブル set 技術商品コード = '12403' where 技術商品コード = '45696'
    update 売上明細テーブル set 技術商品コード = '12404' where 技術商品コード = '45698'
    update 売上明細テーブル set 技術商品コード = '12405' where 技術商品コード = '45699'
    update 売上明細テーブル set 技術商品コード = '12406' where 技術商品コード = '45700'
    update 売上明細テーブル set 技術商品コード = '12407' where 技術商品コード = '45701'
    update 売上明細テーブル set 技術商品コード = '12408' where 技術商品コード = '45702'
    update 売上明細テーブル set 技術商品コード = '12409' where 技術商品コード = '45703'
    update 売上明細テーブル set 技術商品コード = '12410' where 技術商品コード = '45704'
    update 売上明細テーブル set 技術商品コード = '12411' where 技術商品コード = '45705'
    update 売上明細テーブル set 技術商品コード = '12412' where 技術商品コード = '45706'
    update 売上明細テーブル set 技術商品コード = '12413' where 技術商品コード = '45707'
    update 売上明細テーブル set 技術商品コード = '12414' where 技術商品コード = '45709'
    update 売上明細テーブル set 技術商品コード = '12415' where 技術商品コード = '45710'
    update 売上明細テーブル set 技術商品コード = '12416' where 技術商品コード = '45711'
    update 売上明細テーブル set 技術商品コード = '12417' where 技術商品コード = '45712'
    update 売上明細テーブル set 技術商品コード = '12418' where 技術商品コード = '45713'
    update 売上明細テーブル set 技術商品コード = '12419' where 技術商品コード = '45714'
    update 売上明細テーブル set 技術商品コード = '12420' where 技術商品コード = '45715'
    update 売上明細テーブル set 技術商品コード = '12421' where 技術商品コード = '45716'
    update 売上明細テーブル set 技術商品コード = '12422' where 技術商品コード = '45717'
    update 売上明細テーブル set 技術商品コード = '12423' where 技術商品コード = '45718'
    update 売上明細テーブル set 技術商品コード = '12424' where 技術商品コード = '45720'
    update 売上明細テーブル set 技術商品コード = '12425' where 技術商品コード = '45729'
    update 売上明細テーブル set 技術商品コード = '12426' where 技術商品コード = '45731'
    update 売上明細テーブル set 技術商品コード = '12427' where 技術商品コード = '45732'
    update 売上明細テーブル set 技術商品コード = '12428' where 技術商品コード = '45733'
    update 売上明細テーブル set 技術商品コード = '12429' where 技術商品コード = '45734'
    update 売上明細テーブル set 技術商品コード = '12430' where 技術商品コード = '45735'
    update 売上明細テーブル set 技術商品コード = '12431' where 技術商品コード = '45756'

    update チケットマスタ明細 set チケットパターンコード = '12394' where チケットパターンコード = '45686'
    update チケットマスタ明細 set チケットパターンコード = '12395' where チケットパターンコード = '45687'
    update チケットマスタ明細 set チケットパターンコード = '12396' where チケットパターンコード = '45688'
    update チケットマスタ明細 set チケットパターンコード = '12397' where チケットパターンコード = '45689'
    update チケットマスタ明細 set チケットパターンコード = '12398' where チケットパターンコード = '45690'
    update チケットマスタ明細 set チケットパターンコード = '12399' where チケットパターンコード = '45691'
    update チケットマスタ明細 set チケットパターンコード = '12400' where チケットパターンコード = '45692'
    update チケットマスタ明細 set チケットパターンコード = '12401' where チケットパターンコード = '45693'
    update チケットマスタ明細 set チケットパターンコード = '12402' where チケットパターンコード = '45695'
    update チケットマスタ明細 set チケットパターンコード = '12403' where チケットパターンコード = '45696'
    update チケットマスタ明細 set チケットパターンコード = '12404' where チケットパターンコード = '45698'
    update チケットマスタ明細 set チケットパターンコード = '12405' where チケットパターンコード = '45699'
    update チケットマスタ明細 set チケットパターンコード = '12406' where チケットパターンコード = '45700'
    update チケットマスタ明細 set チケットパターンコード = '12407' where チケットパターンコード = '45701'
    update チケットマスタ明細 set チケットパターンコード = '12408' where チケットパターンコード = '45702'
    update チケットマスタ明細 set チケットパターンコード = '12409' where チケットパターンコード = '45703'
    update チケットマスタ明細 set チケットパターンコード = '12410' where チケットパターンコード = '45704'
    update チケットマスタ明細 set チケットパターンコード = '12411' where チケットパターンコード = '45705'
    update チケットマスタ明細 set チケットパターンコード = '12412' where チケットパターンコード = '45706'
    update チケットマスタ明細 set チケットパターンコード = '12413' where チケットパターンコード = '45707'
    update チケットマスタ明細 set チケットパターンコード = '12414' where チケットパターンコード = '45709'
    update チケットマスタ明細 set チケットパターンコード = '12415' where チケットパターンコード = '45710'
    update チケットマスタ明細 set チケットパターンコード = '12416' where チケットパターンコード = '45711'
    update チケットマスタ明細 set チケットパターンコード = '12417' where チケットパターンコード = '45712'
    update チケットマスタ明細 set チケットパターンコード = '12418' where チケットパターンコード = '45713'
    update チケットマスタ明細 set チケットパターンコード = '12419' where チケットパターンコード = '45714'
    update チケットマスタ明細 set チケットパターンコード = '12420' where チケットパターンコード = '45715'
    update チケットマスタ明細 set チケットパターンコード = '12421' where チケットパターンコード = '45716'
    update チケットマスタ明細 set チケットパターンコード = '12422' where チケットパターンコード = '45717'
    update チケットマスタ明細 set チケットパターンコード = '12423' where チケットパターンコード = '45718'
    update チケットマスタ明細 set チケットパターンコード = '12424' where チケットパターンコード = '45720'
    update チケットマスタ明細 set チケットパターンコード = '12425' where チケットパターンコード = '45729'
    update チケットマスタ明細 set チケットパターンコード = '12426' where チケットパターンコード = '45731'
    update チケットマスタ明細 set チケットパターンコード = '12427' where チケットパターンコード = '45732'
    update チケットマスタ明細 set チケットパターンコード = '12428' where チケットパターンコード = '45733'
    update チケットマスタ明細 set チケットパターンコード = '12429' where チケットパターンコード = '45734'
    update チケットマスタ明細 set チケットパターンコード = '12430' where チケットパターンコード = '45735'
    update チケットマスタ明細 set チケットパターンコード = '12431' where チケットパターンコード = '45756'

    update チケット購入履歴テーブル set チケットパターンコード = '12394' where チケットパターンコード = '45686'
    update チケット購入履歴テーブル set チケットパターンコード = '12395' where チケットパターンコード = '45687'
    update チケット購入履歴テーブル set チケットパターンコード = '12396' where チケットパターンコード = '45688'
    update チケット購入履歴テーブル set チケットパターンコード = '12397' where チケットパターンコード = '45689'
    update チケット購入履歴テーブル set チケットパターンコード = '12398' where チケットパターンコード = '45690'
    update チケット購入履歴テーブル set チケットパターンコード = '12399' where チケットパターンコード = '45691'
    update チケット購入履歴テーブル set チケットパターンコード = '12400' where チケットパターンコード = '45692'
    update チケット購入履歴テーブル set チケットパターンコード = '12401' where チケットパターンコード = '45693'
    update チケット購入履歴テーブル set チケットパターンコード = '12402' where チケットパターンコード = '45695'
    update チケット購入履歴テーブル set チケットパターンコード = '12403' where チケットパターンコード = '45696'
    update チケット購入履歴テーブル set チケットパターンコード = '12404' where チケットパターンコード = '45698'
    update チケット購入履歴テーブル set チケットパターンコード = '12405' where チケットパターンコード = '45699'
    update チケット購入履歴テーブル set チケットパターンコード = '12406' where チケットパターンコード = '45700'
    update チケット購入履歴テーブル set チケットパターンコード = '12407' where チケットパターンコード = '45701'
    update チケット購入履歴テーブル set チケットパターンコード = '12408' where チケットパターンコード = '45702'
    update チケット購入履歴テーブル set チケットパターンコード = '12409' where チケットパターンコード = '45703'
    update チケット購入履歴テーブル set チケットパターンコード = '12410' where チケットパターンコード = '45704'
    update チケット購入履歴テーブル set チケットパターンコード = '12411' where チケットパターンコード = '45705'
    update チケット購入履歴テーブル set チケットパターンコード = '12412' where チケットパターンコード = '45706'
    update チケット購入履歴テーブル set チケットパターンコード = '12413' where チケットパターンコード = '45707'
    update チケット購入履歴テーブル set チケットパターンコード = '12414' where チケットパターンコード = '45709'
    update チケット購入履歴テーブル set チケットパターンコード = '12415' where チケットパターンコード = '45710'
    update チケット購入履歴テーブル set チケットパターンコード = '12416' where チケットパターンコード = '45711'
    update チケット購入履歴テーブル set チケットパターンコード = '12417' where チケットパターンコード = '45712'
    update チケット購入履歴テーブル set チケットパターンコード = '12418' where チケットパターンコード = '45713'
    update チケット購入履歴テーブル set チケットパターンコード = '12419' where チケットパターンコード = '45714'
    update チケット購入履歴テーブル set チケットパターンコード = '12420' where チケットパターンコード = '45715'
    update チケット購入履歴テーブル set チケットパターンコード = '12421' where チケットパターンコード = '45716'
    update チケット購入履歴テーブル set チケットパターンコード = '12422' where チケットパターンコード = '45717'
    update チケット購入履歴テーブル set チケットパターンコード = '12423' where チケットパターンコード = '45718'
    update チケット購入履歴テーブル set チケットパターンコード = '12424' where チケットパターンコード = '45720'
    update チケット購入履歴テーブル set チケットパターンコード = '12425' where チケットパターンコード = '45729'
    update チケット購入履歴テーブル set チケットパターンコード = '12426' where チケットパターンコード = '45731'
    update チケット購入履歴テーブル set チケットパターンコード = '12427' where チケットパターンコード = '45732'
    update チケット購入履歴テーブル set チケットパターンコード = '12428' where チケットパターンコード = '45733'
    update チケット購入履歴テーブル set チケットパターンコード = '12429' where チケットパターンコード = '45734'
    update チケット購入履歴テーブル set チケットパターンコード = '12430' where チケットパターンコード = '45735'
    update チケット購入履歴テーブル set チケットパターンコード = '12431' where チケットパターンコード = '45756'

    update チケット回収履歴テーブル set チケットパターンコード = '12394' where チケットパターンコード = '45686'
    update チケット回収履歴テーブル set チケットパターンコード = '12395' where チケットパターンコード = '45687'
    update チケット回収履歴テーブル set チケットパターンコード = '12396' where チケットパターンコード = '45688'
    update チケット回収履歴テーブル set チケットパターンコード = '12397' where チケットパターンコード = '45689'
    update チケット回収履歴テーブル set チケットパターンコード = '12398' where チケットパターンコード = '45690'
    update チケット回収履歴テーブル set チケットパターンコード = '12399' where チケットパターンコード = '45691'
    update チケット回収履歴テーブル set チケットパターンコード = '12400' where チケットパターンコード = '45692'
    update チケット回収履歴テーブル set チケットパターンコード = '12401' where チケットパターンコード = '45693'
    update チケット回収履歴テーブル set チケットパターンコード = '12402' where チケットパターンコード = '45695'
    update チケット回収履歴テーブル set チケットパターンコード = '12403' where チケットパターンコード = '45696'
    update チケット回収履歴テーブル set チケットパターンコード = '12404' where チケットパターンコード = '45698'
    update チケット回収履歴テーブル set チケットパターンコード = '12405' where チケットパターンコード = '45699'
    update チケット回収履歴テーブル set チケットパターンコード = '12406' where チケットパターンコード = '45700'
    update チケット回収履歴テーブル set チケットパターンコード = '12407' where チケットパターンコード = '45701'
    update チケット回収履歴テーブル set チケットパターンコード = '12408' where チケットパターンコード = '45702'
    update チケット回収履歴テーブル set チケットパターンコード = '12409' where チケットパターンコード = '45703'
    update チケット回収履歴テーブル set チケットパターンコード = '12410' where チケットパターンコード = '45704'
    update チケット回収履歴テーブル set チケットパターンコード = '12411' where チケットパターンコード = '45705'
    update チケット回収履歴テーブル set チケットパターンコード = '12412' where チケットパターンコード = '45706'
    update チケット回収履歴テーブル set チケットパターンコード = '12413' where チケットパターンコード = '45707'
    update チケット回収履歴テーブル set チケットパターンコード = '12414' where チケットパターンコード = '45709'
    update チケット回収履歴テーブル set チケットパターンコード = '12415' where チケットパターンコード = '45710'
    update チケット回収履歴テーブル set チケットパターンコード = '12416' where チケットパターンコード = '45711'
    update チケット回収履歴テーブル set チケットパターンコード = '12417' where チケットパターンコード = '45712'
    update チケット回収履歴テーブル set チケットパターンコード = '12418' where チケットパターンコード = '45713'
    update チケット回収履歴テーブル set チケットパターンコード = '12419' where チケットパターンコード = '45714'
    update チケット回収履歴テーブル set チケットパターンコード = '12420' where チケットパターンコード = '45715'
    update チケット回収履歴テーブル set チケットパターンコード = '12421' where チケットパターンコード = '45716'
    update チケット回収履歴テーブル set チケットパターンコード = '12422' where チケットパターンコード = '45717'
    update チケット回収履歴テーブル set チケットパターンコード = '12423' where チケットパターンコード = '45718'
    update チケット回収履歴テーブル set チケットパターンコード = '12424' where チケットパターンコード = '45720'
    update チケット回収履歴テーブル set チケットパターンコード = '12425' where チケットパターンコード = '45729'
    update チケット回収履歴テーブル set チケットパターンコード = '12426' where チケットパターンコード = '45731'
    update チケット回収履歴テーブル set チケットパターンコード = '12427' where チケットパターンコード = '45732'
    update チケット回収履歴テーブル set チケットパターンコード = '12428' where チケットパターンコード = '45733'
    update チケット回収履歴テーブル set チケットパターンコード = '12429' where チケットパターンコード = '45734'
    update チケット回収履歴テーブル set チケットパターンコード = '12430' where チケットパターンコード = '45735'
    update チケット回収履歴テーブル set チケットパターンコード = '12431' where チケットパターンコード = '45756'

    update チケット返金履歴テーブル set チケットパターンコード = '12394' where チケットパターンコード = '45686'
    update チケット返金履歴テーブル set チケットパターンコード = '12395' where チケットパターンコード = '45687'
    update チケット返金履歴テーブル set チケットパターンコード = '12396' where チケットパターンコード = '45688'
    update チケット返金履歴テーブル set チケットパターンコード = '12397' where チケットパターンコード = '45689'
    update チケット返金履歴テーブル set チケットパターンコード = '12398' where チケットパターンコード = '45690'
    update チケット返金履歴テーブル set チケットパターンコード = '12399' where チケットパターンコード = '45691'
    update チケット返金履歴テーブル set チケットパターンコード = '12400' where チケットパターンコード = '45692'
    update チケット返金履歴テーブル set チケットパターンコード = '12401' where チケットパターンコード = '45693'
    update チケット返金履歴テーブル set チケットパターンコード = '12402' where チケットパターンコード = '45695'
    update チケット返金履歴テーブル set チケットパターンコード = '12403' where チケットパターンコード = '45696'
    update チケット返金履歴テーブル set チケットパターンコード = '12404' where チケットパターンコード = '45698'
    update チケット返金履歴テーブル set チケットパターンコード = '12405' where チケットパターンコード = '45699'
    update チケット返金履歴テーブル set チケットパターンコード = '12406' where チケットパターンコード = '45700'
    update チケット返金履歴テーブル set チケットパターンコード = '12407' where チケットパターンコード = '45701'
    update チケット返金履歴テーブル set チケットパターンコード = '12408' where チケットパターンコード = '45702'
    update チケット返金履歴テーブル set チケットパターンコード = '12409' where チケットパターンコード = '45703'
    update チケット返金履歴テーブル set チケットパターンコード = '12410' where チケットパターンコード = '45704'
    update チケット返金履歴テーブル set チケットパターンコード = '12411' where チケットパターンコード = '45705'
    update チケット返金履歴テーブル set チケットパターンコード = '12412' where チケットパターンコード = '45706'
    update チケット返金履歴テーブル set チケットパターンコード = '12413' where チケットパターンコード = '45707'
    update チケット返金履歴テーブル set チケットパターンコード = '12414' where チケットパターンコード = '45709'
    update チケット返金履歴テーブル set チケットパターンコード = '12415' where チケットパターンコード = '45710'
    update チケット返金履歴テーブル set チケットパターンコード = '12416' where チケットパターンコード = '45711'
    update チケット返金履歴テーブル set チケットパターンコード = '12417' where チケットパターンコード = '45712'
    update チケット返金履歴テーブル set チケットパターンコード = '12418' where チケットパターンコード = '45713'
    update チケット返金履歴テーブル set チケットパターンコード = '12419' where チケットパターンコード = '45714'
    update チケット返金履歴テーブル set チケットパターンコード = '12420' where チケットパターンコード = '45715'
    update チケット返金履歴テーブル set チケットパターンコード = '12421' where チケットパターンコード = '45716'
    update チケット返金履歴テーブル set チケットパターンコード = '12422' where チケットパターンコード = '45717'
    update チケット返金履歴テーブル set チケットパターンコード = '12423' where チケットパターンコード = '45718'
    update チケット返金履歴テーブル set チケットパターンコード = '12424' where チケットパターンコード = '45720'
    update チケット返金履歴テーブル set チケットパターンコード = '12425' where チケットパターンコード = '45729'
    update チケット返金履歴テーブル set チケットパターンコード = '12426' where チケットパターンコード = '45731'
    update チケット返金履歴テーブル set チケットパターンコード = '12427' where チケットパターンコード = '45732'
    update チケット返金履歴テーブル set チケットパターンコード = '12428' where チケットパターンコード = '45733'
    update チケット返金履歴テーブル set チケットパターンコード = '12429' where チケットパターンコード = '45734'
    update チケット返金履歴テーブル set チケットパターンコード = '12430' where チケットパターンコード = '45735'
    update チケット返金履歴テーブル set チケットパターンコード = '12431' where チケットパターンコード = '45756'

    update 顧客マスタ set 最終商品コード = '12394' where 最終商品コード = '45686'
    update 顧客マスタ set 最終商品コード = '12395' where 最終商品コード = '45687'
    update 顧客マスタ set 最終商品コード = '12396' where 最終商品コード = '45688'
    update 顧客マスタ set 最終商品コード = '12397' where 最終商品コード = '45689'
    update 顧客マスタ set 最終商品コード = '12398' where 最終商品コード = '45690'
    update 顧客マスタ set 最終商品コード = '12399' where 最終商品コード = '45691'
    update 顧客マスタ set 最終商品コード = '12400' where 最終商品コード = '45692'
    update 顧客マスタ set 最終商品コード = '12401' where 最終商品コード = '45693'
    update 顧客マスタ set 最終商品コード = '12402' where 最終商品コード = '45695'
    update 顧客マスタ set 最終商品コード = '12403' where 最終商品コード = '45696'
    update 顧客マスタ set 最終商品コード = '12404' where 最終商品コード = '45698'
    update 顧客マスタ set 最終商品コード = '12405' where 最終商品コード = '45699'
    update 顧客マスタ set 最終商品コード = '12406' where 最終商品コード = '45700'
    update 顧客マスタ set 最終商品コード = '12407' where 最終商品コード = '45701'
    update 顧客マスタ set 最終商品コード = '12408' where 最終商品コード = '45702'
    update 顧客マスタ set 最終商品コード = '12409' where 最終商品コード = '45703'
    update 顧客マスタ set 最終商品コード = '12410' where 最終商品コード = '45704'
    update 顧客マスタ set 最終商品コード = '12411' where 最終商品コード = '45705'
    update 顧客マスタ set 最終商品コード = '12412' where 最終商品コード = '45706'
    update 顧客マスタ set 最終商品コード = '12413' where 最終商品コード = '45707'
    update 顧客マスタ set 最終商品コード = '12414' where 最終商品コード = '45709'
    update 顧客マスタ set 最終商品コード = '12415' where 最終商品コード = '45710'
    update 顧客マスタ set 最終商品コード = '12416' where 最終商品コード = '45711'
    update 顧客マスタ set 最終商品コード = '12417' where 最終商品コード = '45712'
    update 顧客マスタ set 最終商品コード = '12418' where 最終商品コード = '45713'
    update 顧客マスタ set 最終商品コード = '12419' where 最終商品コード = '45714'
    update 顧客マスタ set 最終商品コード = '12420' where 最終商品コード = '45715'
    update 顧客マスタ set 最終商品コード = '12421' where 最終商品コード = '45716'
    update 顧客マスタ set 最終商品コード = '12422' where 最終商品コード = '45717'
    update 顧客マスタ set 最終商品コード = '12423' where 最終商品コード = '45718'
    update 顧客マスタ set 最終商品コード = '12424' where 最終商品コード = '45720'
    update 顧客マスタ set 最終商品コード = '12425' where 最終商品コード = '45729'
    update 顧客マスタ set 最終商品コード = '12426' where 最終商品コード = '45731'
    update 顧客マスタ set 最終商品コード = '12427' where 最終商品コード = '45732'
    update 顧客マスタ set 最終商品コード = '12428' where 最終商品コード = '45733'
    update 顧客マスタ set 最終商品コード = '12429' where 最終商品コード = '45734'
    update 顧客マスタ set 最終商品コード = '12430' where 最終商品コード = '45735'
    update 顧客マスタ set 最終商品コード = '12431' where 最終商品コード = '45756'
    commit transaction;
end
";
                        // Whatever ReplaceSql returns is the text that is both logged and
                        // executed, so the logged SQL below matches what actually ran.
                        command.CommandText = ReplaceSql(command.CommandText, sqlDic);
                        // The 300-second limit applies to the whole batch, not to each statement.
                        // On timeout SqlClient throws and the catch logs it. The batch's
                        // transaction is rolled back, so no statement stays applied.
                        command.CommandTimeout = 300; // 300秒
                        Log(Title, "開始");
                        // The SQL is logged before it runs, so the log still shows the exact text
                        // sent when execution throws.
                        Log(Title, "SQL" + Environment.NewLine + command.CommandText);
                        // The batch runs as one command, so a single row count comes back for all
                        // the statements together.
                        var result = command.ExecuteNonQuery();
                        // The count covers every table at once, so it cannot show which table
                        // changed. A store that does not match the pattern and a matching store
                        // with no old codes left both report no updated rows.
                        Log(Title, "完了 結果=[" + result + "]");
                        #endregion
                    }
                }
            }
            catch (Exception e)
            {
                // Only Message and StackTrace are written. For a SqlException, the message carries
                // the server's error text. After logging, the method returns as if it had
                // finished.
                Log(Title, "例外" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
            }
        }
    }
}
