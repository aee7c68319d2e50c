/*
 * Checks the four-seasons round and the high-score table for bow 0. A full round shot at the
 * centre must enter the table, lift progression to 1, and be written to the save file, which a
 * second game then reads back. An unreadable save can be declined, and the round then ends unsaved
 * with the file untouched. The file also checks the order in which high scores are inserted and
 * the progression score for each bow and level.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Field_Archer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace FieldArcher.Tests
{
    public class FourSeasonsTests
    {
        /// <summary>
        /// The first seven entries of scoreHS, bow 0's table as a new game loads it. The lowest
        /// entry, 275, is the score a round must beat to enter.
        /// </summary>
        static readonly int[] BowZero = { 455, 412, 371, 349, 332, 301, 275 };

        [Fact]
        public void RoundScoreEntersTheTableRaisesProgressionAndIsSaved()
        {
            // Declared outside the first game so the second game can look for it.
            int roundScore;
            using (Game1 game = Play.Start(trial: false))
            {
                roundScore = PlayRound(game);

                // X at the end of the round opens the save screen, and the score is found in the
                // file as an int element.
                Play.Press(game, Buttons.X);
                Assert.Equal("save", Play.State(game));
                Assert.True(Play.Get<bool>(game, "scoreSaved"));
                Assert.Contains("<int>" + roundScore + "</int>", File.ReadAllText(Play.SaveFile));
                Play.Press(game, Buttons.A);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
            }
            // keepSave lets this second game load the file the first game wrote.
            using (Game1 game = Play.Start(trial: false, keepSave: true))
            {
                List<int> scores = Play.Get<List<int>>(game, "scoreHS");
                Assert.Contains(roundScore, scores.Take(7));
                Assert.Equal(scores.Take(7).OrderByDescending(s => s), scores.Take(7));
                Assert.Equal(1, Play.Get<int>(game, "gameProgression"));
            }
        }

        /// <summary>From main menu item 1, a four-seasons round shot at the centre to its end.</summary>
        static int PlayRound(Game1 game)
        {
            // Two rights from item 1 reach item 3. A opens the season choice, and left then A
            // takes the four-seasons entry, as the flag and the 20 locations confirm.
            Play.Press(game, Buttons.DPadRight);
            Play.Press(game, Buttons.DPadRight);
            Play.Press(game, Buttons.A);
            Play.Press(game, Buttons.DPadLeft);
            Play.Press(game, Buttons.A);
            Assert.True(Play.Get<bool>(game, "fourSeasonsShoot"));
            Assert.Equal(20, Play.Get<List<int>>(game, "fieldLocationList").Count);
            // Any screen other than shoot, such as a scoreboard, is moved on with A.
            while (!Play.Get<bool>(game, "endOfFieldShoot"))
            {
                if (Play.State(game) == "shoot")
                    Play.ShootEnd(game);
                else
                    Play.Press(game, Buttons.A);
            }
            int roundScore = Play.Get<List<player>>(game, "players")[0].playerRoundScore;
            // The round must beat 275, bow 0's lowest score, to enter the table.
            Assert.True(roundScore > 275, "round score " + roundScore);
            Assert.Equal(1, Play.Get<int>(game, "gameProgression"));
            return roundScore;
        }

        [Fact]
        public void WithStorageDeclinedTheRoundEndsAtTheMenuUnsaved()
        {
            // An unreadable save is written before the game starts.
            Directory.CreateDirectory(Path.GetDirectoryName(Play.SaveFile));
            File.WriteAllText(Play.SaveFile, "not a save");
            using (Game1 game = Play.Start(trial: false, keepSave: true))
            {
                // The save file cannot be read: B goes on without storage.
                Assert.Equal("highScore", Play.State(game));
                // B declines storage and goes straight to the main menu.
                Play.Press(game, Buttons.B);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
                PlayRound(game);

                // With no storage, X ends the round at the main menu in the setup state instead of
                // the save screen.
                Play.Press(game, Buttons.X);
                Assert.Equal("setup", Play.State(game));
                Assert.True(Play.Get<bool>(game, "mainMenu"));
            }
            Assert.Equal("not a save", File.ReadAllText(Play.SaveFile));
        }

        /// <summary>
        /// Replaces the players with one per given score, runs the high-score check, and returns
        /// bow 0's seven entries afterwards.
        /// </summary>
        static List<int> Insert(params int[] roundScores)
        {
            using (Game1 game = Play.Start(trial: false))
            {
                List<player> players = Play.Get<List<player>>(game, "players");
                players.Clear();
                for (int i = 0; i < roundScores.Length; i++)
                    players.Add(new player("P" + i, PlayerIndex.One, 0, roundScores[i], 0, 0, 0, 0, 0, 0, true));
                List<int> before = new List<int>(Play.Get<List<int>>(game, "scoreHS"));
                game.DetermineIfHighScoreBeaten();
                List<int> after = Play.Get<List<int>>(game, "scoreHS");
                // The other bows' tables are left alone.
                Assert.Equal(before.Skip(7), after.Skip(7));
                // highScoreObtained is set only when some score beats 275.
                Assert.Equal(roundScores.Any(s => s > 275), Play.Get<bool>(game, "highScoreObtained"));
                return after.Take(7).ToList();
            }
        }

        [Fact]
        public void HighScoresAreInsertedInOrder()
        {
            // 360 goes in between 371 and 349, and 275 drops off the end.
            Assert.Equal(new[] { 455, 412, 371, 360, 349, 332, 301 }, Insert(360));
            // Two scores enter at once, and the two lowest, 301 and 275, drop off.
            Assert.Equal(new[] { 455, 420, 412, 400, 371, 349, 332 }, Insert(420, 400));
            // 100 is below every entry, so the table is unchanged.
            Assert.Equal(BowZero, Insert(100));
        }

        [Fact]
        public void ProgressionScoreDependsOnBowAndLevel()
        {
            using (Game1 game = Play.Start(trial: false))
            {
                // Rows are bows 0 to 2 and columns are levels 0 to 2. For example, bow 2 at level
                // 0 gives 150, which the bow-selection test also expects.
                int[,] expected = { { 325, 375, 425 }, { 300, 350, 400 }, { 150, 200, 250 } };
                for (int bow = 0; bow < 3; bow++)
                    for (int level = 0; level < 3; level++)
                    {
                        Play.Set(game, "selectedBow", bow);
                        Play.Set(game, "gameProgression", level);
                        game.DetermineProgressionScore();
                        Assert.Equal(expected[bow, level], Play.Get<int>(game, "progressionScore"));
                    }
            }
        }
    }
}
