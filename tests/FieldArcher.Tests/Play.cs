using System;
using System.IO;
using System.Reflection;
using Field_Archer;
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
            Game1 game = new Game1();
            game.IsFixedTimeStep = false;
            Frames(game, 2);
            Press(game, Buttons.Start);
            return game;
        }

        public static void Frames(Game1 game, int count, Buttons buttons = 0)
        {
            GamePad.PadOne = GamePad.Pad(buttons);
            for (int i = 0; i < count; i++)
                game.RunOneFrame();
            GamePad.PadOne = GamePad.Pad(0);
        }

        /// <summary>Lets the menu key delay run out, then presses and lets go.</summary>
        public static void Press(Game1 game, Buttons buttons)
        {
            Frames(game, 10);
            Frames(game, 1, buttons);
            Frames(game, 1);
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
}
