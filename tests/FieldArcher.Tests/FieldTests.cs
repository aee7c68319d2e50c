/*
 * Drives Game1 through Play's helpers to check field shooting: a two-player spring round shot
 * location by location with a scoreboard after each, the rival list sized to ten places less the
 * players, the locations each season round takes as progression grows, and which practice
 * locations and seasons stay shut in the trial. Each test starts its own game in a using block so
 * it is disposed at the end. State is read and set by name through Play.Get and Play.Set.
 */
using System.Collections.Generic;
using System.Linq;
using Field_Archer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace FieldArcher.Tests
{
    public class FieldTests
    {
        [Fact]
        public void SpringShootGoesRoundEveryLocationWithEveryPlayerThenToTheLeaderboard()
        {
            using (Game1 game = Play.Start())
            {
                Play.JoinSecondPlayer(game);
                List<player> players = Play.Get<List<player>>(game, "players");
                Assert.Equal(2, players.Count);

                // JoinSecondPlayer leaves the marker on item 6 (the head-to-head setup counts two
                // lefts from there to item 4). Three lefts here reach item 3, the field-shoot
                // selection, and the second A takes the first season, spring.
                for (int i = 0; i < 3; i++)
                    Play.Press(game, Buttons.DPadLeft);
                Play.Press(game, Buttons.A);
                Play.Press(game, Buttons.A);
                List<int> spring = Play.Get<List<int>>(game, "fieldLocationList");
                // At progression 0, spring holds locations 3 to 8; the season test shows
                // progression 3 adding location 9.
                Assert.Equal(new[] { 3, 4, 5, 6, 7, 8 }, spring);

                int targets = 0;
                // Each pass is one location, taken in list order, and every player shoots one end
                // there, with currentPlayer counting up from 0.
                while (!Play.Get<bool>(game, "endOfFieldShoot"))
                {
                    Assert.Equal(spring[targets], Play.Get<int>(game, "currentShootingLocation"));
                    for (int p = 0; p < players.Count; p++)
                    {
                        Assert.Equal("shoot", Play.State(game));
                        Assert.Equal(p, Play.Get<int>(game, "currentPlayer"));
                        Play.ShootEnd(game);
                    }
                    Assert.Equal("scoreboard", Play.State(game));
                    Play.Frames(game, 1);
                    List<Competitor> board = Play.Get<List<Competitor>>(game, "competitors");
                    // Ten places in all: these two players and eight rivals. The next test checks
                    // the same ten-less-the-players rule with three players.
                    Assert.Equal(10, board.Count);
                    // The board is sorted by round score, highest first, and each player's place,
                    // found by name, holds that player's running round score.
                    Assert.Equal(board.Select(c => c.competitorRoundScore).OrderByDescending(s => s), board.Select(c => c.competitorRoundScore));
                    foreach (player one in players)
                        Assert.Equal(one.playerRoundScore, board.Single(c => c.competitorName == one.playerName).competitorRoundScore);
                    targets++;
                    // A leaves the scoreboard for the next location, or sets endOfFieldShoot after
                    // the last one.
                    Play.Press(game, Buttons.A);
                }
                Assert.Equal(spring.Count, targets);
                Assert.True(players[0].playerRoundScore > 0);

                // X from the finished round goes back to the main menu and resets the round score
                // to 0.
                Play.Press(game, Buttons.X);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
                Assert.Equal(0, players[0].playerRoundScore);
            }
        }

        [Fact]
        public void RivalsFillTenPlacesLessThePlayersWithNoRepeats()
        {
            using (Game1 game = Play.Start())
            {
                List<player> players = Play.Get<List<player>>(game, "players");
                // Two more players make three, so 10 - 3 = 7 rivals are drawn.
                players.Add(new player("Two", PlayerIndex.One, 0, 0, 0, 0, 0, 0, 0, 0, true));
                players.Add(new player("Three", PlayerIndex.One, 0, 0, 0, 0, 0, 0, 0, 0, true));
                Play.Set(game, "fieldShoot", true);
                game.InitialseCompetitors();
                List<Competitor> rivals = Play.Get<List<Competitor>>(game, "competitors");
                Assert.Equal(7, rivals.Count);
                // No rival name is drawn twice.
                Assert.Equal(7, rivals.Select(r => r.competitorName).Distinct().Count());
            }
        }

        /// <summary>
        /// Opens the season choice by setting flags rather than by menu presses, takes the given
        /// season with A, and returns a copy of the location list. The copy means the game's later
        /// changes to its own list cannot alter the result.
        /// </summary>
        static List<int> SeasonRound(Game1 game, int season)
        {
            Play.Set(game, "mainMenu", false);
            Play.Set(game, "fieldShootSelection", true);
            Play.Set(game, "fieldShootSelecionNo", season);
            Play.Press(game, Buttons.A);
            List<int> locations = new List<int>(Play.Get<List<int>>(game, "fieldLocationList"));
            game.ReturnToMainMenu();
            return locations;
        }

        [Fact]
        public void SeasonRoundsTakeTheUnlockedLocationsOfTheirSeason()
        {
            using (Game1 game = Play.Start(trial: false))
            {
                Assert.Equal(new[] { 3, 4, 5, 6, 7, 8 }, SeasonRound(game, 0));
                Assert.Equal(new[] { 12, 13, 14, 17, 18 }, SeasonRound(game, 1));
                Assert.Equal(new[] { 21, 22, 24, 26, 27 }, SeasonRound(game, 2));
                Assert.Equal(new[] { 32, 33, 34, 35, 36 }, SeasonRound(game, 3));
                // Progression 3 adds location 9 to spring.
                Play.Set(game, "gameProgression", 3);
                Assert.Equal(new[] { 3, 4, 5, 6, 7, 8, 9 }, SeasonRound(game, 0));
            }
        }

        /// <summary>
        /// Returns true when A on that practice location reaches the shoot state; either way the
        /// game is sent back to the main menu.
        /// </summary>
        static bool PracticeOpens(Game1 game, int location)
        {
            Play.Set(game, "mainMenu", false);
            Play.Set(game, "practiceTargetMenu", true);
            Play.Set(game, "currentShootingLocation", location);
            Play.Press(game, Buttons.A);
            bool opened = Play.State(game) == "shoot";
            game.ReturnToMainMenu();
            return opened;
        }

        [Fact]
        public void LockedLocationsAndSeasonsStayShut()
        {
            using (Game1 game = Play.Start())
            {
                // Location 9 needs progression 1; the trial stops at location 10.
                Assert.True(PracticeOpens(game, 8));
                Assert.False(PracticeOpens(game, 9));
                Play.Set(game, "gameProgression", 1);
                Assert.True(PracticeOpens(game, 9));
                // Location 12 stays shut in the trial even at progression 1, and both season 1 and
                // the four-seasons round give no locations.
                Assert.False(PracticeOpens(game, 12));
                Assert.Empty(SeasonRound(game, 1));
                Assert.Empty(SeasonRound(game, 4));
                Assert.False(Play.Get<bool>(game, "fourSeasonsShoot"));
                // Leaving trial mode takes effect at once, without starting a new game.
                Microsoft.Xna.Framework.GamerServices.Guide.IsTrialMode = false;
                Assert.True(PracticeOpens(game, 12));
            }
        }
    }
}
