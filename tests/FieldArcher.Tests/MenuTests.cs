/*
 * Walks the front-end menus with pad presses. It covers the eight-item main menu's wrap, what each
 * of items 1 to 7 opens and how B comes back, quitting from item 8, the wrapping instruction
 * pages, bow selection with its trial locks and scope toggle, naming and removing players, and the
 * three high-score tables. OpenItem starts a game and presses right item - 1 times and then A,
 * since the marker starts on item 1.
 */
using System.Collections.Generic;
using System.Linq;
using Field_Archer;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace FieldArcher.Tests
{
    public class MenuTests
    {
        static int Marker(Game1 game)
        {
            return Play.Get<int>(game, "introSelectionMarker");
        }

        [Fact]
        public void MainMenuWrapsOpensEachItemAndQuits()
        {
            using (Game1 game = Play.Start())
            {
                // Left from item 1 wraps to item 8, and right from item 8 wraps back to item 1.
                Play.Press(game, Buttons.DPadLeft);
                Assert.Equal(8, Marker(game));
                Play.Press(game, Buttons.LeftThumbstickRight);
                Assert.Equal(1, Marker(game));
                // The flag each of items 1 to 7 sets, in order.
                string[] opens = { "instructions", "practiceTargetMenu", "fieldShootSelection", "head2Head", "bowSelection", "selectPlayerNo", "highScores" };
                for (int item = 1; item <= 7; item++)
                {
                    if (item == 4)
                    {
                        // Head-to-head starts a bracket at once; it has its own tests.
                        Play.Press(game, Buttons.DPadRight);
                        // Head-to-head is stepped over without opening it, so the next item is
                        // still reached.
                        continue;
                    }
                    Play.Press(game, Buttons.A);
                    Assert.True(Play.Get<bool>(game, opens[item - 1]), opens[item - 1]);
                    Assert.False(Play.Get<bool>(game, "mainMenu"));
                    Play.Press(game, Buttons.B);
                    Assert.True(Play.Get<bool>(game, "mainMenu"), "back from " + opens[item - 1]);
                    // Coming back with B also sets the game state back to setup.
                    Assert.Equal("setup", Play.State(game));
                    Play.Press(game, Buttons.DPadRight);
                }
                // Seven rights from item 1 end on item 8, where A raises the Exiting event.
                Assert.Equal(8, Marker(game));
                bool exiting = false;
                game.Exiting += (sender, args) => exiting = true;
                Play.Press(game, Buttons.A);
                Assert.True(exiting);
            }
        }

        [Fact]
        public void InstructionPagesWrapAndBReturns()
        {
            using (Game1 game = Play.Start())
            {
                // A on item 1 opens the instructions at page 0.
                Play.Press(game, Buttons.A);
                List<int> pages = new List<int>();
                for (int i = 0; i < 5; i++)
                {
                    Play.Press(game, Buttons.DPadRight);
                    pages.Add(Play.Get<int>(game, "instructionPageNo"));
                }
                // Five pages, 0 to 4. Right from page 4 wraps to 0, and left from page 0 wraps to
                // 4.
                Assert.Equal(new[] { 1, 2, 3, 4, 0 }, pages);
                Play.Press(game, Buttons.DPadLeft);
                Assert.Equal(4, Play.Get<int>(game, "instructionPageNo"));
                Play.Press(game, Buttons.B);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
            }
        }

        static Game1 OpenItem(int item, bool trial = true)
        {
            Game1 game = Play.Start(trial);
            for (int i = 1; i < item; i++)
                Play.Press(game, Buttons.DPadRight);
            Play.Press(game, Buttons.A);
            return game;
        }

        [Fact]
        public void BowSelectionLocksBowsOneAndTwoInTrial()
        {
            using (Game1 game = OpenItem(5))
            {
                // In the trial, bow 1 can be highlighted, but B does not leave while a locked bow
                // is selected.
                Play.Press(game, Buttons.DPadRight);
                Assert.Equal(1, Play.Get<int>(game, "selectedBow"));
                Play.Press(game, Buttons.B);
                Assert.True(Play.Get<bool>(game, "bowSelection"));
                // Right steps 1 to 2 to 0, wrapping over the three bows back to the open one.
                Play.Press(game, Buttons.DPadRight);
                Play.Press(game, Buttons.DPadRight);
                Assert.Equal(0, Play.Get<int>(game, "selectedBow"));
                // Y toggles the magnifying scope on and off.
                Play.Press(game, Buttons.Y);
                Assert.True(Play.Get<bool>(game, "magScopeAttached"));
                Play.Press(game, Buttons.Y);
                Assert.False(Play.Get<bool>(game, "magScopeAttached"));
                // Leaving with bow 0 sets AdjustedSight.
                Play.Press(game, Buttons.B);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
                Assert.True(Play.Get<bool>(game, "AdjustedSight"));
            }
            using (Game1 game = OpenItem(5, trial: false))
            {
                // In the full game, left from bow 0 wraps to bow 2, and leaving with it sets
                // progressionScore to 150, the bow 2, level 0 value.
                Play.Press(game, Buttons.DPadLeft);
                Play.Press(game, Buttons.B);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
                Assert.Equal(2, Play.Get<int>(game, "selectedBow"));
                Assert.False(Play.Get<bool>(game, "AdjustedSight"));
                Assert.Equal(150, Play.Get<int>(game, "progressionScore"));
            }
        }

        static string Typed(Game1 game)
        {
            return string.Concat(Play.Get<List<string>>(game, "nameList"));
        }

        [Fact]
        public void PlayerSelectionAddsNamesAndRemovesPlayers()
        {
            using (Game1 game = OpenItem(6))
            {
                Assert.Equal("playerSelect", Play.State(game));
                List<player> players = Play.Get<List<player>>(game, "players");
                // Right then Start adds a second player. numberOfPlayers then reads 1 while the
                // list holds 2.
                Play.Press(game, Buttons.LeftThumbstickRight);
                Play.Press(game, Buttons.Start);
                Assert.Equal(2, players.Count);
                Assert.Equal(1, Play.Get<int>(game, "numberOfPlayers"));

                // The second player is named "AB", less the B, so "A".
                Play.Press(game, Buttons.A);
                Assert.True(Play.Get<bool>(game, "playerAddName"));
                // Eleven rights and A type the first letter, and one more right and A type the
                // second, giving "AB".
                for (int i = 0; i < 11; i++)
                    Play.Press(game, Buttons.LeftThumbstickRight);
                Play.Press(game, Buttons.A);
                Play.Press(game, Buttons.LeftThumbstickRight);
                Play.Press(game, Buttons.A);
                Assert.Equal("AB", Typed(game));
                // X deletes the last letter and Y confirms the name.
                Play.Press(game, Buttons.X);
                Play.Press(game, Buttons.Y);
                Assert.Equal("A", players[1].playerName);
                Assert.False(Play.Get<bool>(game, "playerAddName"));

                // Player one may not take the same name: it is refused and kept for editing.
                Play.Press(game, Buttons.LeftThumbstickLeft);
                // The same letter is typed for player one, and Y is refused because player two
                // already has that name.
                Play.Press(game, Buttons.A);
                Play.Press(game, Buttons.LeftThumbstickLeft);
                Play.Press(game, Buttons.A);
                Play.Press(game, Buttons.Y);
                Assert.True(Play.Get<bool>(game, "nameAlreadyExists"));
                Assert.True(Play.Get<bool>(game, "playerAddName"));
                Assert.Equal("A", Typed(game));
                Assert.Equal("player 1", players[0].playerName);
                // B leaves naming without renaming player one.
                Play.Press(game, Buttons.B);
                Assert.False(Play.Get<bool>(game, "playerAddName"));

                // Right moves back to player two, and X removes that player.
                Play.Press(game, Buttons.LeftThumbstickRight);
                Play.Press(game, Buttons.X);
                Assert.Single(players);
                // B from player selection returns to the main menu in the setup state.
                Play.Press(game, Buttons.B);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
                Assert.Equal("setup", Play.State(game));
            }
        }

        [Fact]
        public void HighScoreTablesWrapAndShowTheLoadedScores()
        {
            using (Game1 game = OpenItem(7))
            {
                // Item 7 opens the high-score tables at table 0.
                Assert.True(Play.Get<bool>(game, "highScores"));
                List<int> tables = new List<int>();
                for (int i = 0; i < 3; i++)
                {
                    Play.Press(game, Buttons.DPadRight);
                    tables.Add(Play.Get<int>(game, "currentHighScoreTable"));
                }
                // Three tables, one per bow. Right wraps from 2 to 0, and left from 0 to 2.
                Assert.Equal(new[] { 1, 2, 0 }, tables);
                Play.Press(game, Buttons.DPadLeft);
                Assert.Equal(2, Play.Get<int>(game, "currentHighScoreTable"));
                // Entries are held seven per table, so entries 14 to 20 are the third table, and
                // every one of them is marked as bow 2.
                Assert.Equal("Saraha Buck", Play.Get<List<string>>(game, "playerHSName")[20]);
                Assert.Equal(Enumerable.Repeat(2, 7), Play.Get<List<int>>(game, "bowTypeHS").Skip(14));
                Play.Press(game, Buttons.B);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
            }
        }
    }
}
