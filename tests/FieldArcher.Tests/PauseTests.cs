/*
 * Pauses a practice end twice: once with Start while the trigger is held, and once when pad one
 * reads as not connected. It checks that the bow hand stays still while paused, that B resumes and
 * X quits to the main menu, and that practice afterwards still opens and finishes an end.
 */
using Field_Archer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace FieldArcher.Tests
{
    public class PauseTests
    {
        [Fact]
        public void PauseResumesWithBAndQuitsWithXLeavingNoShotHalfDone()
        {
            using (Game1 game = Play.StartPractice(0))
            {
                // Twenty frames of held trigger draw the bow partway before Start pauses it.
                Play.Frames(game, 20, Buttons.LeftTrigger);
                Play.Frames(game, 1, Buttons.LeftTrigger | Buttons.Start);
                Assert.Equal("pause", Play.State(game));
                Vector2 hand = Play.Get<Vector2>(game, "bowHandPosition");
                // Thirty paused frames leave the bow hand where it was.
                Play.Frames(game, 30);
                Assert.Equal(hand, Play.Get<Vector2>(game, "bowHandPosition"));
                Play.Press(game, Buttons.B);
                Assert.Equal("shoot", Play.State(game));

                // A lost pad pauses too.
                Field_Archer.GamePad.PadOne = new GamePadState();
                // Pad one now reports a default state, which is not connected, and one frame is
                // enough for the game to pause.
                game.RunOneFrame();
                Assert.Equal("pause", Play.State(game));
                Play.Press(game, Buttons.B);
                Assert.Equal("shoot", Play.State(game));

                // The trigger is held until full draw, so X quits from the point where a shot
                // would be released.
                while (!Play.Get<bool>(game, "atFullDraw"))
                    Play.Frames(game, 1, Buttons.LeftTrigger);
                Play.Frames(game, 1, Buttons.LeftTrigger | Buttons.Start);
                Assert.Equal("pause", Play.State(game));
                Play.Press(game, Buttons.X);
                Assert.True(Play.Get<bool>(game, "mainMenu"));

                // Practice opens again from the menu, and one whole end returns to the practice
                // target menu.
                Play.Press(game, Buttons.A);
                Play.Press(game, Buttons.A);
                Assert.Equal("shoot", Play.State(game));
                Play.ShootEnd(game);
                Assert.True(Play.Get<bool>(game, "practiceTargetMenu"));
            }
        }
    }
}
