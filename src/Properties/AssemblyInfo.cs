using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DB更新ツール.Tests")]

namespace DB更新ツール.Properties
{
}
