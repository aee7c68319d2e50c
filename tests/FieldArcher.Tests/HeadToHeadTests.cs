/*
 * Plays the head-to-head knockout: a single player's bracket shot through to its winner, the trial
 * cut after round one with two players, ties sent to sudden death against a rival or back to the
 * other player, and the band a rival's rolled arrow scores in. The bracket list holds the
 * first-round pairs in slots 0 to 7, the round-two entrants in 8 to 11, the final pair in 12 and
 * 13, and the winner in 14.
 */
using System.Collections.Generic;
using System.Linq;
using Field_Archer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace FieldArcher.Tests
{
    public class HeadToHeadTests
    {
        /// <summary>
        /// The marker starts on item 1, and three rights reach item 4, head-to-head.
        /// JoinSecondPlayer leaves the marker on item 6 instead, so two lefts are used.
        /// </summary>
        static Game1 StartHeadToHead(bool trial, bool twoPlayers = false)
        {
            Game1 game = Play.Start(trial);
            if (twoPlayers)
            {
                Play.JoinSecondPlayer(game);
                Play.Press(game, Buttons.DPadLeft);
                Play.Press(game, Buttons.DPadLeft);
            }
            else
                for (int i = 0; i < 3; i++)
                    Play.Press(game, Buttons.DPadRight);
            Play.Press(game, Buttons.A);
            Play.Frames(game, 10);
            Assert.Equal("head2head", Play.State(game));
            return game;
        }

        static List<Competitor> Bracket(Game1 game)
        {
            return Play.Get<List<Competitor>>(game, "h2HCompetitorList");
        }

        [Fact]
        public void BracketIsPlayedToItsWinner()
        {
            using (Game1 game = StartHeadToHead(trial: false))
            {
                // The player takes slot 0, facing the rival in slot 1.
                Assert.Equal("player 1", Bracket(game)[0].competitorName);
                // Seven matches in all: four, then two, then the final.
                while (Play.Get<int>(game, "h2HStage") < 7)
                {
                    if (Play.State(game) == "shoot")
                        // The yellow ring scores 9 on a ring target.
                        Play.ShootEnd(game, new Vector2(0, -30));
                    else
                        Play.Press(game, Buttons.A);
                }
                List<Competitor> bracket = Bracket(game);
                // Each round's winner is the higher score of its pair.
                for (int i = 0; i < 14; i += 2)
                {
                    // Pair (i, i+1) feeds slot 8 + i/2. For example, pairs 0-1 feed slot 8 and the
                    // final pair 12-13 feeds slot 14.
                    Competitor winner = bracket[i].competitorTargetScore > bracket[i + 1].competitorTargetScore ? bracket[i] : bracket[i + 1];
                    Assert.Equal(winner.competitorName, bracket[8 + i / 2].competitorName);
                }
                // A after the final returns to the main menu and empties the bracket.
                Play.Press(game, Buttons.A);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
                Assert.Empty(Bracket(game));
            }
        }

        [Fact]
        public void TrialStopsAfterTheFirstRoundOfTwoPlayers()
        {
            using (Game1 game = StartHeadToHead(trial: true, twoPlayers: true))
            {
                // Each player meets a rival in round one.
                Assert.Equal(new[] { "player 1", "Player 1" }, new[] { Bracket(game)[0].competitorName, Bracket(game)[2].competitorName });
                // A starts round one, and every player's end is shot until the state leaves shoot.
                Play.Press(game, Buttons.A);
                while (Play.State(game) == "shoot")
                    Play.ShootEnd(game, new Vector2(0, -30));
                Assert.Equal(3, Play.Get<int>(game, "h2HStage"));
                // Each of the two players has either gone through to round two, in slots 8 to 11,
                // or been marked inactive, so the two counts add up to 2.
                Assert.Equal(2, Bracket(game).Skip(8).Take(4).Count(c => c.competitorName == "player 1" || c.competitorName == "Player 1")
                    + Play.Get<List<player>>(game, "players").Count(p => !p.playerActive));
                Play.Press(game, Buttons.A);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
            }
        }

        [Fact]
        public void TieWithAComputerRivalGoesToSuddenDeath()
        {
            using (Game1 game = StartHeadToHead(trial: false))
            {
                Play.Press(game, Buttons.A);
                List<Competitor> bracket = Bracket(game);
                // A tie at 15. The rival's first arrow is set to 99, so a fresh roll shows as a
                // different value.
                bracket[0].competitorTargetScore = 15;
                bracket[1].competitorTargetScore = 15;
                bracket[1].arrow1Score = 99;
                // Player 0 is the one in slot 0, paired with the rival in slot 1.
                Play.Set(game, "currentPlayer", 0);
                game.CheckForSameScore();
                Assert.True(Play.Get<bool>(game, "sameScore"));
                Assert.Equal("shoot", Play.State(game));
                // The rival's end is rolled again.
                Assert.NotEqual(99, bracket[1].arrow1Score);
                // The re-rolled total is the sum of the three new arrows.
                Assert.Equal(bracket[1].arrow1Score + bracket[1].arrow2Score + bracket[1].arrow3Score, bracket[1].competitorTargetScore);

                // Drawing the bow again clears the flag; a score apart decides the pair.
                Play.Set(game, "sameScore", false);
                // Scores of 15 and 14 no longer tie, so no sudden death is set.
                bracket[1].competitorTargetScore = 14;
                game.CheckForSameScore();
                Assert.False(Play.Get<bool>(game, "sameScore"));
            }
        }

        [Fact]
        public void TieBetweenTwoPlayersSendsTheOtherBackToShoot()
        {
            using (Game1 game = StartHeadToHead(trial: false))
            {
                // A second player makes slots 8 and 9 a meeting of two players, with no rival.
                List<player> players = Play.Get<List<player>>(game, "players");
                players.Add(new player("Player 1", PlayerIndex.One, 0, 0, 0, 0, 0, 0, 0, 0, true));
                List<Competitor> bracket = Bracket(game);
                // The two players meet in round two, in slots 8 and 9.
                bracket[8] = new Competitor("player 1", 100, 20, 0, 0, 0, 0, 0, 0, 0);
                bracket[9] = new Competitor("Player 1", 100, 20, 0, 0, 0, 0, 0, 0, 0);
                // Player 1 has just shot, so the tie sends control back to player 0 to shoot
                // again.
                Play.Set(game, "currentPlayer", 1);
                game.CheckForSameScore();
                Assert.True(Play.Get<bool>(game, "sameScore"));
                Assert.Equal(0, Play.Get<int>(game, "currentPlayer"));
                Assert.Equal("shoot", Play.State(game));
            }
        }

        [Fact]
        public void RivalArrowsScoreByBand()
        {
            using (Game1 game = StartHeadToHead(trial: false))
            {
                // Slot 1's rival gets modifier 40, and currentH2HCompetitor points the scoring at
                // it.
                Competitor rival = Bracket(game)[1];
                rival.competitorModifier = 40;
                Play.Set(game, "currentH2HCompetitor", 1);
                // End fixes the next rolls through Rolls.Use, scores the rival's end, and returns
                // its three arrows and total. Tracing the first call: 35+40=75 scores 9, while
                // 34+40=74 and 25+40=65 both score 7, for 23.
                int[] End(params int[] rolls)
                {
                    Rolls.Use(game, rolls);
                    game.CalculateH2HScore();
                    return new[] { rival.arrow1Score, rival.arrow2Score, rival.arrow3Score, rival.competitorTargetScore };
                }
                // Roll plus modifier 40: 75 and up scores 9, then 7, 5, 3 and 1 by tens from 65.
                Assert.Equal(new[] { 9, 7, 7, 23 }, End(35, 34, 25));
                // 24+40=64 and 15+40=55 both score 5, and 14+40=54 scores 3, for 13.
                Assert.Equal(new[] { 5, 5, 3, 13 }, End(24, 15, 14));
                // 5+40=45 scores 3, while 4+40=44 and -5+40=35 both score 1.
                Assert.Equal(new[] { 3, 1, 1, 5 }, End(5, 4, -5));
                // Below 35, for example -6+40=34, an arrow scores 0.
                Assert.Equal(new[] { 0, 0, 0, 0 }, End(-6, -20, -30));
                // Location 2's difficulty of 15, and 10 more for the longbow, come off the roll.
                Play.Set(game, "currentShootingLocation", 2);
                Play.Set(game, "selectedBow", 2);
                // 15 + 10 = 25 comes off each roll. 60+40-25=75 scores 9, 59+40-25=74 scores 7,
                // and 19+40-25=34 scores 0, for 16.
                Assert.Equal(new[] { 9, 7, 0, 16 }, End(60, 59, 19));
            }
        }
    }
}
