/*
 * Stores one arrow's outcome as plain public fields: where it landed in the scene, whether it hit,
 * its per-colour hit values and its score. Nothing here computes these values, so callers supply
 * and update every one.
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
    class Arrow
    {

        public Rectangle sceneArrowHit;
        public Vector2 arrowHitPosition;
        public bool arrowHasHit;
        public int targetArrowRed;//Hit in red
        public int targetArrowBlue;//Hit in blue
        public int targetArrowGreen;//Hit in green
        public int arrowScore;//The final score

        /// <summary>
        /// Copies each argument into its same-named field, in order and unchecked, so swapping two
        /// int arguments still compiles.
        /// </summary>
        public Arrow (Rectangle sceneArrowHit, Vector2 arrowHitPosition, bool arrowHasHit, int targetArrowRed, int targetArrowBlue, int targetArrowGreen, int arrowScore)
        {

            this.sceneArrowHit = sceneArrowHit;
            this.arrowHitPosition = arrowHitPosition;
            this.arrowHasHit = arrowHasHit;
            this.targetArrowRed = targetArrowRed;
            this.targetArrowBlue = targetArrowBlue;
            this.targetArrowGreen = targetArrowGreen;
            this.arrowScore = arrowScore;

        }

    }
}
