/*
 * Checks two game-logic types against small hand-built inputs: UrlRotation, which pairs each name
 * element of an XML document with the url element after it and reads them by an index that wraps,
 * and Award, which folds several awards into one running total.
 */
using System.Xml;
using Xunit;

public class GameLogicTests
{
	[Fact]
	public void UrlRotationPairsNamesWithUrlsAndWrapsAsItRotates()
	{
		XmlDocument xml = new XmlDocument();
		xml.LoadXml("<maintainance><name>News</name><url>http://a</url><name>Shop</name><url>http://b</url><name>Help</name><url>http://c</url></maintainance>");
		UrlRotation rotation = new UrlRotation(xml);

		Assert.Equal(3, rotation.Count);
		Assert.Equal("Shop", rotation.GetNameAt(1));
		Assert.Equal("http://b", rotation.GetUrlAt(1));
		// Index 3 with three entries wraps round to index 0.
		Assert.Equal("News", rotation.GetNameAt(3));

		// After one Rotate, slot 0 holds what was in slot 1 and slot 2 holds the first entry.
		rotation.Rotate();
		Assert.Equal("Shop", rotation.GetNameAt(0));
		Assert.Equal("http://a", rotation.GetUrlAt(2));
	}

	[Fact]
	public void AwardKeepsTheBestAwardAndSumsTheAmounts()
	{
		Award total = new Award();
		total.Accumulate(new Award { award = Award.Type.Silver, dollars = 10, xp = 5 });
		total.Accumulate(new Award { award = Award.Type.None, dollars = 1, permits = 2 });
		Assert.Equal(Award.Type.Silver, total.award);
		total.Accumulate(new Award { award = Award.Type.Gold, nuts = 3, viewers = 4 });
		// Neither the None nor the Bronze award lowers the type already held, while every amount
		// still adds up, such as dollars 10 + 1 = 11.
		total.Accumulate(new Award { award = Award.Type.Bronze });

		Assert.Equal(Award.Type.Gold, total.award);
		Assert.Equal(new[] { 11, 2, 3, 4, 5 }, new[] { total.dollars, total.permits, total.nuts, total.viewers, total.xp });

		Award copy = new Award();
		copy.Init(total);
		Assert.Equal(Award.Type.Gold, copy.award);
		Assert.Equal(11, copy.dollars);
	}
}
