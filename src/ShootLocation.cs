/*
 * Bundles the settings of one shooting scene, such as its textures, target zone, distance
 * modifier, difficulty, wind range, season, weather, timings and close-up vector. The constructor
 * only copies its fifteen arguments into public fields, so any meaning comes from the code that
 * reads them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Field_Archer
{
    class ShootLocation
    {

        public Texture2D shootingLocation;
        /// <summary>
        /// Texture2D is a reference type, so the caller's texture is shared, not copied; disposing
        /// it elsewhere affects this location.
        /// </summary>
        public Texture2D targetCollisionImage;
        public Texture2D targetCam;
        public Rectangle targetZone;
        public Vector2 distanceModifier;
        public int targetType;
        /// <summary>
        /// Nothing here enforces this range, so out-of-range values pass straight through.
        /// </summary>
        public int targetDifficulty; //0 = Easiest or close - 53m, 6 = Hardest or far - 161m
        public Point windMaxMinValues; //X is wind minimum value - y is wind max value
        public int season; //1 = Spring / Summer, 2 = Autumn / Winter
        public int strengthReduction;
        public int flightTime;
        public int locationWeather; // 0 = overcast, 1 = sun , 2 = evenbow
        public int targetSpeedDelay;
        public Vector2 closeUpVector;
        public int sceneProgression;

        /// <summary>
        /// Neighbouring int arguments such as season, strengthReduction and flightTime can be
        /// swapped without a compile error.
        /// </summary>
        public ShootLocation(Texture2D shootingLocation, Texture2D targetCollisionImage, Texture2D targetCam, Rectangle targetZone, Vector2 distanceModifier, int targetType, int targetDifficulty, Point windMaxMinValues, int season, int strengthReduction, int flightTime, int locationWeather, int targetSpeedDelay, Vector2 closeUpVector, int sceneProgression)
        {
            this.shootingLocation = shootingLocation;
            this.targetCollisionImage = targetCollisionImage;
            this.targetCam = targetCam;
            this.targetZone = targetZone;
            this.distanceModifier = distanceModifier;
            this.targetType = targetType;
            this.targetDifficulty = targetDifficulty;
            this.windMaxMinValues = windMaxMinValues;
            this.season = season;
            this.strengthReduction = strengthReduction;
            this.flightTime = flightTime;
            this.locationWeather = locationWeather;
            this.targetSpeedDelay = targetSpeedDelay;
            this.closeUpVector = closeUpVector;
            this.sceneProgression = sceneProgression;




        }

    }
}
