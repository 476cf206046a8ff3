using System;
using System.Data.SqlClient;
using System.IO;
using SqlServerStandIn;
using Xunit;

namespace DB更新ツール.Tests
{
    /// <summary>
    /// These tests share port 1433, the day's log file and the client's connection pool, so they
    /// stay in one class, which xunit runs one test at a time.
    /// </summary>
    public class RoutineTests : IDisposable
    {
        static readonly string LogPath = string.Format("{0}@{1:yyyy-MM-dd}.log", Program.Title, DateTime.Now);

        const string Batch = @"
declare @店舗コード varchar(10); set @店舗コード = (select top 1 会員番号 from 管理テーブル);
if @店舗コード like '0000271___'
begin

update 売上テーブル set 小計 = 0 where 小計 is null
update 売上テーブル set 合計 = 0 where 合計 is null
update 売上テーブル set 金額計 = 0 where 金額計 is null
update 売上テーブル set プリペイド = 0 where プリペイド is null
update 売上テーブル set 消費税_総額 = 0 where 消費税_総額 is null

update 売上明細テーブル set 単価 = 0 where 単価 is null
update 売上明細テーブル set 金額 = 0 where 金額 is null
update 売上明細テーブル set 明細者分配額 = 0 where 明細者分配額 is null
update 売上明細テーブル set 消費税 = 0 where 消費税 is null
update 売上明細テーブル set 数量 = 0 where 数量 is null

end
";

        public RoutineTests()
        {
            File.Delete(LogPath);
        }

        /// <summary>
        /// The pool keeps connections to a stopped server, and after a failed connection it keeps
        /// giving the same error for a while, so each test leaves it cleared.
        /// </summary>
        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            File.Delete(LogPath);
        }

        [Fact]
        public void Routine_runs_its_batch_on_the_server_and_logs_start_sql_and_result()
        {
            var server = new TdsServer(1433);
            server.Start();
            try
            {
                Program.DB更新ツール_0000271xxx_20171124_01();
            }
            finally
            {
                server.Stop();
            }

            var log = File.ReadAllText(LogPath);
            var start = log.IndexOf(" 開始" + Environment.NewLine);
            var sql = log.IndexOf(" SQL" + Environment.NewLine + Batch + Environment.NewLine);
            var done = log.IndexOf(" 完了 結果=[-1]" + Environment.NewLine);
            Assert.True(start >= 0 && sql > start && done > sql, log);
            Assert.DoesNotContain("例外", log);
        }

        [Fact]
        public void Routine_logs_the_connection_error_and_returns_when_nothing_listens()
        {
            Program.DB更新ツール_0000271xxx_20171124_01();

            var log = File.ReadAllText(LogPath);
            Assert.Contains(" 例外" + Environment.NewLine, log);
            Assert.DoesNotContain("完了", log);
        }
    }
}
