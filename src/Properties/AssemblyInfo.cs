using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DB更新ツール.Tests")]
