/*
 * Tests practice play on a real Game1 in two ways. Some tests drive it as a player would, through
 * Play's pad helpers (StartPractice, Shoot, Press). Others set private fields by reflection and
 * call one game method at a time (ShootSetUp, HasArrowScored, MovingTarget, StrengthCounter) to
 * check exact numbers. Each test builds its own game in a using block, and Play.Start deletes the
 * save file first.
 */
using System.Collections.Generic;
using Field_Archer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace FieldArcher.Tests
{
    public class PracticeTests
    {
        [Fact]
        public void PracticeEndOfThreeArrowsScoresHitsAndMissesThenReturnsToMenu()
        {
            using (Game1 game = Play.StartPractice(0))
            {
                Play.Shoot(game, Play.Centre(game));
                // Held still at full draw the aim is off to the right of the target.
                Play.Shoot(game, null);
                // Once the aim reaches 30 pixels above centre, holdToEnd keeps the trigger down,
                // so the emptying strength meter lets this arrow go rather than a release.
                Play.Shoot(game, Play.Centre(game, new Vector2(0, -30)), holdToEnd: true);

                List<Arrow> arrows = Play.Get<List<Arrow>>(game, "arrows");
                Assert.Equal(3, arrows[0].arrowScore);
                Assert.False(arrows[1].arrowHasHit);
                Assert.Equal(0, arrows[1].arrowScore);
                Assert.Equal(9, arrows[2].arrowScore);
                // Only the second arrow missed, so player one's miss count is exactly 1.
                Assert.Equal(1, Play.Get<List<player>>(game, "players")[0].playerMisses);

                // X is held for one frame only. B goes through Press because the practice target
                // menu reads the pad only once its key delay has run out.
                Play.Frames(game, 1, Buttons.X);
                Assert.Equal("setup", Play.State(game));
                Assert.True(Play.Get<bool>(game, "practiceTargetMenu"));
                Play.Press(game, Buttons.B);
                Assert.True(Play.Get<bool>(game, "mainMenu"));
            }
        }

        [Fact]
        public void KillOnAnAnimalTargetEndsTheEnd()
        {
            using (Game1 game = Play.StartPractice(3))
            {
                Play.Shoot(game, Play.Centre(game));
                // A currentArrow of 3 is past the last arrow index, 2, so a single kill finishes
                // the end.
                Assert.Equal(3, Play.Get<int>(game, "currentArrow"));
                Assert.Equal(50, Play.Get<List<Arrow>>(game, "arrows")[0].arrowScore);
                Assert.Equal(1, Play.Get<List<player>>(game, "players")[0].playerKills);
            }
        }

        [Fact]
        public void ZoneColoursScoreByTargetKind()
        {
            using (Game1 game = Play.Start())
            {
                player one = Play.Get<List<player>>(game, "players")[0];
                // Points of the shared collision map: green centre, then the blue, red, yellow
                // and cyan rings, and white outside.
                int Score(int location, int arrow, int y)
                {
                    Play.Set(game, "currentShootingLocation", location);
                    game.ShootSetUp();
                    Play.Set(game, "currentArrow", arrow);
                    Play.Set(game, "zoomedArrowHitPositionModifier", new Vector2(150, y));
                    game.HasArrowScored();
                    return Play.Get<List<Arrow>>(game, "arrows")[arrow].arrowScore;
                }
                Assert.Equal(new[] { 3, 5, 7, 9, 1 }, new[] { Score(2, 0, 150), Score(2, 0, 180), Score(2, 0, 210), Score(2, 0, 240), Score(2, 0, 270) });
                Assert.False(Play.Get<bool>(game, "killMade"));
                // The same rings score differently on location 5, and there these hits count as
                // wounds until the centre is hit.
                Assert.Equal(new[] { 5, 9, 1 }, new[] { Score(5, 0, 210), Score(5, 0, 240), Score(5, 0, 270) });
                Assert.Equal(2, one.playerWounds);
                Assert.False(Play.Get<bool>(game, "killMade"));

                Assert.Equal(50, Score(5, 0, 150));
                Assert.True(Play.Get<bool>(game, "killMade"));
                // After the kill, blue ring hits score 30, 20 and 10 for arrows 0, 1 and 2; these
                // three plus the centre hit bring kills to 4.
                Assert.Equal(new[] { 30, 20, 10 }, new[] { Score(5, 0, 180), Score(5, 1, 180), Score(5, 2, 180) });
                Assert.Equal(4, one.playerKills);

                // Misses are counted from here. The white point at y 320 and the dark centre pixel
                // add two.
                int misses = one.playerMisses;
                Assert.Equal(0, Score(5, 0, 320));
                Assert.False(Play.Get<List<Arrow>>(game, "arrows")[0].arrowHasHit);
                // A dark pixel, read from the scene collision image, is a miss as well.
                Play.Location(game).targetCollisionImage = Play.Get<Microsoft.Xna.Framework.Graphics.Texture2D>(game, "collisionImage");
                Assert.Equal(0, Score(5, 0, 150));
                Assert.Equal(misses + 2, one.playerMisses);
            }
        }

        [Fact]
        public void MovingTargetsSwingAcrossTheirZone()
        {
            using (Game1 game = Play.Start())
            {
                // Locations 10 and 20 have moving targets. Type 1 moves along X, any other type
                // along Y, and the cross axis must stay fixed on every call.
                foreach (int location in new[] { 10, 20 })
                {
                    Play.Set(game, "currentShootingLocation", location);
                    game.ShootSetUp();
                    ShootLocation place = Play.Location(game);
                    int delay = place.targetSpeedDelay;
                    int min = int.MaxValue, max = int.MinValue, moves = 0;
                    Rectangle last = Play.Get<Rectangle>(game, "movingTargetRect");
                    // With one step every delay + 1 calls, this loop gives about 200 steps; the
                    // range below allows up to ten calls without a move.
                    for (int i = 0; i < 200 * (delay + 1); i++)
                    {
                        game.MovingTarget();
                        Rectangle now = Play.Get<Rectangle>(game, "movingTargetRect");
                        int along = place.targetType == 1 ? now.X - place.targetZone.X : now.Y - place.targetZone.Y;
                        Assert.Equal(place.targetType == 1 ? last.Y : last.X, place.targetType == 1 ? now.Y : now.X);
                        if (now != last)
                            moves++;
                        min = System.Math.Min(min, along);
                        max = System.Math.Max(max, along);
                        last = now;
                    }
                    // At the far edge the turn and the step back come in the same call.
                    Assert.Equal(0, min);
                    Assert.Equal(49, max);
                    Assert.InRange(moves, 200 - 10, 200);
                }
            }
        }

        [Fact]
        public void StrengthMeterRunsDownAndReleasesTheArrow()
        {
            using (Game1 game = Play.Start())
            {
                int calls = 0;
                while (!Play.Get<bool>(game, "releaseArrow"))
                {
                    game.StrengthCounter();
                    calls++;
                    // At call 100 the first step has just happened, so the meter, which starts at
                    // 12, reads 11.
                    if (calls == 100)
                        Assert.Equal(11, Play.Get<int>(game, "currentStrength"));
                }
                // The first step waits 100 frames, the other eleven the location's 50.
                Assert.Equal(100 + 11 * 50, calls);
                Assert.Equal(0, Play.Get<int>(game, "currentStrength"));
                Assert.Equal(2, Play.Get<int>(game, "wobbleIntesity"));
            }
        }
    }
}
