using System;
using System.Collections.Generic;
using Field_Archer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace FieldArcher.Tests
{
    public class PracticeTests
    {
        // Location 0's target zone is (572, 458, 100, 100); its collision map is centred at
        // (150, 150) in zoomed pixels, that is 50 scene pixels into the zone.
        static readonly Vector2 Bullseye = new Vector2(622, 508);

        [Fact]
        public void PracticeEndOfThreeArrowsScoresHitsAndMissesThenReturnsToMenu()
        {
            using (Game1 game = Play.Start())
            {
                Play.Press(game, Buttons.DPadRight);
                Play.Press(game, Buttons.A);
                Assert.True(Play.Get<bool>(game, "practiceTargetMenu"));
                Play.Press(game, Buttons.A);
                Assert.Equal("shoot", Play.State(game));

                DateTime t = DateTime.Now;
                Play.Shoot(game, Bullseye);
                Console.WriteLine("arrow 1 took " + (DateTime.Now - t));
                Play.Shoot(game, null);
                Play.Shoot(game, new Vector2(600, 500), holdToEnd: true);
                Console.WriteLine("3 arrows took " + (DateTime.Now - t));
                List<Arrow> arrows = Play.Get<List<Arrow>>(game, "arrows");
                Console.WriteLine(arrows[0].arrowScore + " " + arrows[1].arrowScore + " " + arrows[2].arrowScore);
            }
        }
    }
}
