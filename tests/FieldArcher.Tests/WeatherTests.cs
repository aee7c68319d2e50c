using System.Collections.Generic;
using Field_Archer;
using Microsoft.Xna.Framework;
using Xunit;

namespace FieldArcher.Tests
{
    public class WeatherTests
    {
        /// <summary>How far below the aimed point the last arrow was scored, in scene pixels.</summary>
        static float Drop(Game1 game)
        {
            Arrow arrow = Play.Get<List<Arrow>>(game, "arrows")[Play.Get<int>(game, "currentArrow") - 1];
            return Play.Get<Vector2>(game, "zoomedArrowHitPositionModifier").Y / 3 - (arrow.sceneArrowHit.Y - Play.Location(game).targetZone.Y);
        }

        [Fact]
        public void RainPushesTheArrowDownAfterADryFlight()
        {
            using (Game1 game = Play.StartPractice(0))
            {
                Play.Set(game, "rain", false);
                Play.Shoot(game, Play.Centre(game));
                Assert.Equal(0f, Drop(game));

                Play.Set(game, "rain", true);
                Play.Set(game, "weatherCounterMax", 8);
                Play.Shoot(game, Play.Centre(game));
                // Location 0's flight lasts 18 frames: two pushes of 2 pixels.
                Assert.Equal(4f, Drop(game));
            }
        }
    }
}
