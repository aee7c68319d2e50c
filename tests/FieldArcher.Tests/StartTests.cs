/*
 * Checks that Play.Start, which deletes any earlier save first, leaves the game in setup at the
 * main menu, with a fresh save file whose top score is 455.
 */
using System.IO;
using Field_Archer;
using Xunit;

namespace FieldArcher.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOnPadOneLoadsScoresAndOpensMainMenu()
        {
            using (Game1 game = Play.Start())
            {
                Assert.Equal("setup", Play.State(game));
                Assert.True(Play.Get<bool>(game, "mainMenu"));
                Assert.True(File.Exists(Play.SaveFile));
                Assert.Equal(455, Play.Get<System.Collections.Generic.List<int>>(game, "scoreHS")[0]);
            }
        }
    }
}
