/*
 * Pins down how Program.ReplaceSql fills typed placeholders from a dictionary: for an empty value,
 * upper-case D and S give NULL while lower-case d gives 0 and s gives '', S and s quote the value,
 * and with an empty dictionary the text stays as written.
 */
using System.Collections.Generic;
using Xunit;

namespace DB更新ツール.Tests
{
    public class ReplaceSqlTests
    {
        [Theory]
        [InlineData("<D:x>", "12", "12")]
        [InlineData("<S:x>", "ab", "'ab'")]
        [InlineData("<d:x>", "12", "12")]
        [InlineData("<s:x>", "ab", "'ab'")]
        [InlineData("<D:x>", "", "NULL")]
        [InlineData("<S:x>", "", "NULL")]
        [InlineData("<d:x>", "", "0")]
        [InlineData("<s:x>", "", "''")]
        public void Placeholder_takes_value_or_its_empty_form(string placeholder, string value, string expected)
        {
            // The surrounding text shows that only the placeholder is replaced.
            var sql = "select " + placeholder + " from t";

            var result = Program.ReplaceSql(sql, new Dictionary<string, string> { { "x", value } });

            Assert.Equal("select " + expected + " from t", result);
        }

        [Fact]
        public void Single_quote_in_value_is_doubled()
        {
            var result = Program.ReplaceSql("where 名前 = <S:名前>", new Dictionary<string, string> { { "名前", "O'Brien" } });

            // O'Brien becomes 'O''Brien': the inner quote is doubled inside the added quotes.
            Assert.Equal("where 名前 = 'O''Brien'", result);
        }

        [Fact]
        public void Empty_dictionary_leaves_text_unchanged()
        {
            const string sql = "update t set a = <S:a> where b = <d:b>";

            Assert.Equal(sql, Program.ReplaceSql(sql, new Dictionary<string, string>()));
        }
    }
}
