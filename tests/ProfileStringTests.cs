/*
 * Each test starts from an emptied ini file. A value is read back by the overload that matches the
 * type of its default, and a missing section or key gives the default.
 */
using BriveVik;
using Xunit;

namespace SudokuHelper.Tests
{
	public class ProfileStringTests
	{
		[Fact]
		public void FourValueTypesRoundTripAndMissingKeysGiveTheDefault()
		{
			Ui.ResetIni();
			ProfileString.SetIniParam("S", "Text", "a = b");
			ProfileString.SetIniParam("S", "Flag", true);
			ProfileString.SetIniParam("S", "Int", -16777216);
			ProfileString.SetIniParam("T", "Double", 2.5);
			Assert.Equal("a = b", ProfileString.GetIniParam("S", "Text", ""));
			Assert.True(ProfileString.GetIniParam("S", "Flag", false));
			Assert.Equal(-16777216, ProfileString.GetIniParam("S", "Int", 0));
			Assert.Equal(2.5, ProfileString.GetIniParam("T", "Double", 0.0));
			Assert.Equal("d", ProfileString.GetIniParam("S", "Missing", "d"));
			Assert.Equal(7, ProfileString.GetIniParam("Missing", "Int", 7));
			Assert.True(ProfileString.GetIniParam("S", "Text", true));
		}

		[Fact]
		public void NumberStoredAsTextReadsAsIntAndDouble()
		{
			Ui.ResetIni();
			ProfileString.SetIniParam("Options", "LevelValue", "4");
			Assert.Equal(4, ProfileString.GetIniParam("Options", "LevelValue", 0));
			// Key lookup ignores case: "levelvalue" finds "LevelValue" and gives 4.0, not the
			// default 5.0.
			Assert.Equal(4.0, ProfileString.GetIniParam("Options", "levelvalue", 5.0));
		}
	}
}
