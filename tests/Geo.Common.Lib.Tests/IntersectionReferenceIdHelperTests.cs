using Geo.Common.Lib.Helpers;
using ITS_Application.DSRC;

namespace Geo.Common.Lib.Tests;

public class IntersectionReferenceIdHelperTests
{
	[Fact]
	public void TlcIdOfAnIntersection()
	{
		// The id is floored to tens: 1239 -> 1230 = 0x4CE.
		Assert.Equal("000104CE", new IntersectionReferenceID { region = 1, id = 1239 }.ToTlcId());
		Assert.Equal("000004CE", new IntersectionReferenceID { id = 1230 }.ToTlcId());
	}

	/// <summary>
	/// Only "region.id" with a numeric id is converted (1234 floors to 1230 = 4ce). Other strings
	/// come back lowercased.
	/// </summary>
	[Theory]
	[InlineData("1.1234", "000104ce")]
	[InlineData("ABC", "abc")]
	[InlineData("1.2.3", "1.2.3")]
	[InlineData("1.x", "1.x")]
	public void TlcIdFromAReferenceString(string reference, string tlcId)
	{
		Assert.Equal(tlcId, IntersectionReferenceIdHelper.IntersectionReferenceStringToTlcId(reference));
	}
}
