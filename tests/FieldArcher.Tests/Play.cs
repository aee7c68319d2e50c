using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Field_Archer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using GamePad = Field_Archer.GamePad;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FieldArcher.Tests
{
    /// <summary>
    /// Drives a real Game1 the way a player does: pad one's buttons are held for whole frames.
    /// </summary>
    static class Play
    {
        public static readonly string SaveFolder = Path.Combine(Path.GetTempPath(), "FieldArcherTests");

        public static string SaveFile
        {
            get { return Path.Combine(SaveFolder, "FieldArcher", "HighScores", "highScoreSaves"); }
        }

        /// <summary>A new game, run until Start on pad one has reached the main menu.</summary>
        public static Game1 Start(bool trial = true, bool keepSave = false)
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SaveFolder);
            if (!keepSave && File.Exists(SaveFile))
                File.Delete(SaveFile);
            Guide.IsTrialMode = trial;
            // MonoGame shuts its sound system down when a game is disposed; let the next one
            // start it again.
            FieldInfo sound = typeof(SoundEffect).GetField("_systemState", BindingFlags.Static | BindingFlags.NonPublic);
            sound.SetValue(null, Enum.Parse(sound.FieldType, "NotInitialized"));
            Game1 game = new Game1();
            game.IsFixedTimeStep = false;
            Frames(game, 2);
            Press(game, Buttons.Start);
            return game;
        }

        /// <summary>Main menu item 2, then A on the given practice location.</summary>
        public static Game1 StartPractice(int location)
        {
            Game1 game = Start();
            Press(game, Buttons.DPadRight);
            Press(game, Buttons.A);
            for (int i = 0; i < location; i++)
                Press(game, Buttons.DPadRight);
            Press(game, Buttons.A);
            Assert.Equal("shoot", State(game));
            return game;
        }

        /// <summary>From main menu item 1: a second player joins with Start; back at item 6.</summary>
        public static void JoinSecondPlayer(Game1 game)
        {
            for (int i = 0; i < 5; i++)
                Press(game, Buttons.DPadRight);
            Press(game, Buttons.A);
            Press(game, Buttons.LeftThumbstickRight);
            Press(game, Buttons.Start);
            Press(game, Buttons.B);
        }

        static int frame;

        public static void Frames(Game1 game, int count, Buttons buttons = 0)
        {
            GamePad.PadOne = GamePad.Pad(buttons);
            for (int i = 0; i < count; i++)
            {
                // Drawing is slow under Xvfb: one frame in eight is drawn.
                if (++frame % 8 != 0)
                    game.SuppressDraw();
                game.RunOneFrame();
            }
            GamePad.PadOne = GamePad.Pad(0);
        }

        /// <summary>
        /// Holds the buttons until the game has read them (menus read the pad only when their key
        /// delay has run out, at most every ninth frame), then lets go.
        /// </summary>
        public static void Press(Game1 game, Buttons buttons)
        {
            for (int i = 0; i < 9; i++)
            {
                int delay = Get<int>(game, "keyPressDelayCounter");
                Frames(game, 1, buttons);
                if (Get<int>(game, "keyPressDelayCounter") <= delay)
                    break;
            }
            Frames(game, 1);
        }

        /// <summary>
        /// Draws the bow with the left trigger, steers the aim with the right stick to aimAt
        /// (or holds still where aimAt is null) and lets go; returns once the arrow has landed
        /// and the bow is back at rest. holdToEnd keeps the trigger down until the strength
        /// meter runs out.
        /// </summary>
        public static void Shoot(Game1 game, Vector2? aimAt, bool holdToEnd = false)
        {
            int arrow = Get<int>(game, "currentArrow");
            for (int i = 0; i < 400 && !Get<bool>(game, "atFullDraw"); i++)
                Frames(game, 1, Buttons.LeftTrigger);
            Assert.True(Get<bool>(game, "atFullDraw"), "the bow reached full draw");
            for (int i = 0; i < 2000 && !Get<bool>(game, "arrowFired"); i++)
            {
                Buttons buttons = Buttons.LeftTrigger;
                Vector2 aim = Get<Vector2>(game, "trueAimPosition");
                if (aimAt != null && Vector2.Distance(aim, aimAt.Value) > 1.5f)
                {
                    if (aim.X < aimAt.Value.X - 1) buttons |= Buttons.RightThumbstickRight;
                    if (aim.X > aimAt.Value.X + 1) buttons |= Buttons.RightThumbstickLeft;
                    if (aim.Y < aimAt.Value.Y - 1) buttons |= Buttons.RightThumbstickDown;
                    if (aim.Y > aimAt.Value.Y + 1) buttons |= Buttons.RightThumbstickUp;
                }
                else if (!holdToEnd)
                    buttons = 0;
                Frames(game, 1, buttons);
            }
            Assert.True(Get<bool>(game, "arrowFired"), "the arrow was released");
            for (int i = 0; i < 400 && Get<bool>(game, "arrowFired"); i++)
                Frames(game, 1);
            Assert.NotEqual(arrow, Get<int>(game, "currentArrow"));
            for (int i = 0; i < 400 && !Get<bool>(game, "bowResting"); i++)
                Frames(game, 1);
        }

        /// <summary>
        /// Where a player aims to land in the centre of the current target (or offset from it, in
        /// scene pixels), allowing for the wind and the rain over the arrow's flight.
        /// </summary>
        public static Vector2 Centre(Game1 game, Vector2 offset = default(Vector2))
        {
            ShootLocation location = Location(game);
            Rectangle target = location.targetType == 0 ? location.targetZone : Get<Rectangle>(game, "movingTargetRect");
            Vector2 centre = new Vector2(target.X, target.Y) + new Vector2(target.Width, target.Height) / 2 + offset;
            int flight = 9 * location.flightTime;
            centre.X -= (Get<int>(game, "windDirection") == 1 ? 2 : -2) * (flight / Get<int>(game, "windIntensity"));
            if (Get<bool>(game, "rain") || Get<bool>(game, "snow"))
                centre.Y -= 2 * (flight / Get<int>(game, "weatherCounterMax"));
            return centre;
        }

        /// <summary>Shoots the current end at the centre of the target, then X hands on.</summary>
        public static void ShootEnd(Game1 game, Vector2 offset = default(Vector2))
        {
            while (Get<int>(game, "currentArrow") <= 2)
                Shoot(game, Centre(game, offset));
            Frames(game, 1, Buttons.X);
            Frames(game, 1);
        }

        public static ShootLocation Location(Game1 game)
        {
            return Get<List<ShootLocation>>(game, "allShootingLocations")[Get<int>(game, "currentShootingLocation")];
        }

        public static T Get<T>(Game1 game, string field)
        {
            return (T)Field(field).GetValue(game);
        }

        public static void Set(Game1 game, string field, object value)
        {
            Field(field).SetValue(game, value);
        }

        public static string State(Game1 game)
        {
            return Field("currentGameState").GetValue(game).ToString();
        }

        static FieldInfo Field(string name)
        {
            return typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }
    }

    /// <summary>A Random that answers Next(min, max) with the given rolls, in order.</summary>
    class Rolls : Random
    {
        readonly Queue<int> rolls;

        public Rolls(params int[] rolls)
        {
            this.rolls = new Queue<int>(rolls);
        }

        public override int Next(int minValue, int maxValue)
        {
            return rolls.Dequeue();
        }

        public static void Use(Game1 game, params int[] rolls)
        {
            typeof(Game1).GetProperty("rnd").SetValue(game, new Rolls(rolls));
        }
    }
}
