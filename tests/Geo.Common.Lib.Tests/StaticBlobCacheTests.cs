using Geo.Common.Lib.Caching;

namespace Geo.Common.Lib.Tests;

/// <summary>
/// Each test writes its blob to the shared Azurite container first, then builds a cache that reads
/// it.
/// </summary>
public class StaticBlobCacheTests : IClassFixture<Azurite>
{
	private readonly Azurite azurite;

	public StaticBlobCacheTests(Azurite azurite) => this.azurite = azurite;

	[Fact]
	public void LoadsKeyJsonLinesFromTheBlob()
	{
		azurite.Upload("cache", "turns.txt",
			"a;{\"straightAllowed\":true}\r\n" +
			"b;{\"leftAllowed\":\n" + // not JSON: skipped
			"c;{\"rightAllowed\":true};x\n" + // not key;json: skipped
			"d;{\"uTurnAllowed\":true}\n" +
			"a;{\"leftAllowed\":true}"); // the last of a key wins

		var cache = new StaticBlobCache<ExitTurns>(azurite.ConnectionString, "cache", "turns.txt");

		// Keys come out as a then d, so a key rewritten by a later line keeps the place of its
		// first line.
		Assert.Equal(new[] { "a", "d" }, cache.GetAll().Keys);
		Assert.True(cache.GetItem("a").LeftAllowed);
		// StraightAllowed is false: the later line for a replaces the whole item rather than
		// merging into it.
		Assert.False(cache.GetItem("a").StraightAllowed);
		Assert.True(cache.GetItem("d").UTurnAllowed);
	}

	[Fact]
	public void StopsReadingAfterFiveBadLines()
	{
		// Five malformed lines come before a valid one, and the cache stops before reaching it, so
		// the count is zero.
		azurite.Upload("cache", "bad.txt", string.Join("\n", Enumerable.Repeat("x;{", 5).Append("a;{}")));

		Assert.Equal(0, new StaticBlobCache<ExitTurns>(azurite.ConnectionString, "cache", "bad.txt").Count);
	}

	[Fact]
	public void MissingBlobGivesAnEmptyCache()
	{
		// Another blob exists in the same container, so the empty cache comes from the missing
		// blob name alone.
		azurite.Upload("cache", "other.txt", "a;{}");

		Assert.Equal(0, new StaticBlobCache<ExitTurns>(azurite.ConnectionString, "cache", "missing.txt").Count);
	}
}
