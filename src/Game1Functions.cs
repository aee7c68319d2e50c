/*
 * Runs the game's shoot rounds and keeps their state in fields shared across the partial Game1
 * class. A round starts when ShootSetUp decides the weather and resets the arrows. While a shot is
 * in play, the per-frame routines move the aim, target, arrow and strength and cycle the sounds
 * and weather animation. HasArrowHit then decides if the arrow scored and hands off to
 * HasArrowScored, which reads the colour of one pixel of the target texture. Head-to-head rounds
 * use simulated opponent scores and re-shoot ties through CheckForSameScore. FindStorageDevice is
 * the storage-selector callback and calls LoadScores or SaveScores, which read and write the score
 * file as XML.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.IO;
using System.Xml.Serialization;

namespace Field_Archer
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Shoot Functions
        //This function Setups up the general conditions for the start of a shoot
        public void ShootSetUp()
        {
            // soundStart is false only while a track cue started by SceneSounds is playing.
            // Stopping the cue and setting the flag back to true lets SceneSounds pick a track for
            // the new location on its next call.
            if (soundStart == false)
            {
                trackCue.Stop(AudioStopOptions.Immediate);
                soundStart = true;
            }

            // Both flags are raised again on every setup, including the repeat setups made for a
            // sudden-death tie.
            NextPlayerToShootNotice = true;
            calculateCompetitorScore = true;

            //Set up initial Weather conditions
            if (weatherDecided == false)
            {
                // Weather is picked once and kept until ReturnToMainMenu clears weatherDecided.
                // Later setups in the same game, such as the next player or a tie re-shoot,
                // therefore keep the same wind and forecast.
                weatherDecided = true;

                // Random.Next excludes its upper bound, so X is the lowest intensity and Y is one
                // past the highest; for example X = 3 and Y = 7 gives 3 to 6. ArrowTrajectory
                // nudges the arrow once every windIntensity frames, so a larger value means less
                // frequent drift.
                windIntensity = rnd.Next(allShootingLocations[currentShootingLocation].windMaxMinValues.X, allShootingLocations[currentShootingLocation].windMaxMinValues.Y);
                // Gives 0 or 1. The value picks the wobble vector used in ArrowTrajectory and also
                // the row of the wind gauge sprite sheet.
                windDirection = rnd.Next(0, 2);
                windGuageFrame.Y = windDirection;
                // For example, an intensity of 5 gives a wind animation limit of 13.
                windAnimationCounterMax = windIntensity + 8;
                
                //Sets up the forecast with all submodes
                rain = false;
                // Clearing rain, snow and animationNo first means a forecast from an earlier game
                // cannot carry over when this roll gives clear weather.
                snow = false;
                animationNo = 0;

                // Only a roll of 1 produces weather, and only where locationWeather is 1 (rain) or
                // 2 (snow). Any other location value leaves clear skies whatever the roll.
                weatherForcast = rnd.Next(0, 2);

                if (weatherForcast == 1)
                {
                    if (allShootingLocations[currentShootingLocation].locationWeather == 1)
                    {
                        rain = true;
                        // weatherCounterMax is the number of frames between weather nudges in
                        // ArrowTrajectory. weatherAnimationMax sets how long Weather holds each
                        // animation frame.
                        weatherCounterMax = 8;
                        weatherAnimationMax = 18;
                    }

                    if (allShootingLocations[currentShootingLocation].locationWeather == 2)
                    {
                        // Snow nudges less often than rain (every 10 frames against 8), and its
                        // animation changes more slowly.
                        snow = true;
                        weatherCounterMax = 10;
                        weatherAnimationMax = 25;
                    }
                }
            }

            //Set up initial modifying values
            bowHandPosition = new Vector2(800, 0);
            // The moving target is a 50 by 50 box placed 25 pixels inside the zone's corner.
            // MovingTarget swings it between the zone edge and 50 pixels past it; for example,
            // zone X = 400 starts the box at 425 and moves it between 400 and 450.
            movingTargetRect = new Rectangle(allShootingLocations[currentShootingLocation].targetZone.X + 25, allShootingLocations[currentShootingLocation].targetZone.Y + 25, 50, 50);

            //Establish the arrows list and set to zero
            arrows.Clear();
            // Each round has three arrows, indexed 0 to 2 by currentArrow. HasArrowScored depends
            // on that index for the first wound zone.
            currentArrow = 0;

            for (int i = 0; i < 3; i++)
            {
                // The arrows are placeholders; their hit rectangles and scores are written while
                // each arrow flies and lands.
                arrows.Add(new Arrow(new Rectangle(0, 0, 1, 1), new Vector2(0, 0), false, 0, 0, 0, 0));
            }

            //If playing H2H mode
            if (head2Head == true)
            {
                // Moves currentPlayer forward to the first active player at or after its current
                // index. For example, if player 1 is inactive and player 2 is active, the loop
                // ends with currentPlayer = 2. If no player from there on is active, currentPlayer
                // ends equal to players.Count.
                for (int i = currentPlayer; i < players.Count; i++)
                {
                    if (players[i].playerActive == true)
                    {
                        break;
                    }
                    currentPlayer++;
                }
            }

            //Set up Kill Zoom
            killMade = false;

            //Start game
            currentArrow = 0;
            // The game state changes only after the weather, arrows and player are all set, so the
            // first shoot frame sees a complete setup.
            currentGameState = gameState.shoot;
        }

        //This function creates may scope look when using the magnified scope
        public void TrueAimUpdate()
        {
            // The aim point is the bow hand position plus fixed offsets. A longbow (selectedBow 2)
            // also adds its own offset and both axes of the location's distance modifier. For
            // example, bowHandPosition (800, 0) with zero offsets gives an aim point of (1059,
            // 962).
            if (selectedBow == 2)
            {
                trueAimPosition.X = bowHandPosition.X + 259 + longBowOffset.X + allShootingLocations[currentShootingLocation].distanceModifier.X;
                trueAimPosition.Y = bowHandPosition.Y + 962 + longBowOffset.Y + allShootingLocations[currentShootingLocation].distanceModifier.Y;
            }

            if (selectedBow != 2)
            {
                // For the other bows, only the vertical distance modifier applies, and it drops
                // out once AdjustedSight is set. With a modifier Y of -40, the aim point is (1059,
                // 922) before adjustment and (1059, 962) after.
                if (AdjustedSight == false)
                {
                    trueAimPosition.X = bowHandPosition.X + 259;
                    trueAimPosition.Y = bowHandPosition.Y + 962 + allShootingLocations[currentShootingLocation].distanceModifier.Y;
                }

                else
                {
                    trueAimPosition.X = bowHandPosition.X + 259;
                    trueAimPosition.Y = bowHandPosition.Y + 962;
                }
            }

            // The scope body, lens sprite and lens rectangle are all placed around
            // trueAimPosition. This method must therefore run after the bow hand moves, or the
            // scope lags one frame behind. The 25 by 25 lens rectangle runs from 12 pixels before
            // the aim point to 12 pixels after it.
            if (magScopeAttached == true)
            {
                magScopePosition.X = trueAimPosition.X - 35;
                magScopePosition.Y = trueAimPosition.Y - 31;

                magScopeLensePosition.X = trueAimPosition.X - 25;
                magScopeLensePosition.Y = trueAimPosition.Y - 25;

                magScopeLense = new Rectangle((int)trueAimPosition.X - 12, (int)trueAimPosition.Y - 12, 25, 25);
            }
        }

        //This function checks that the player does not pull back the string too far
        public void OutOfBounds()
        {
            // Reads the single pixel of the collision texture under the aim point into
            // collisionColor[0]. The aim point must lie inside the texture, or GetData cannot read
            // the rectangle.
            collisionImage.GetData<Color>(0, new Rectangle((int)trueAimPosition.X, (int)trueAimPosition.Y, 1, 1), collisionColor, 0, 1);

            red = collisionColor[0].R;
            blue = collisionColor[0].B;
            green = collisionColor[0].G;

            // A near-white pixel, with every channel above 250, marks a place the aim may not go.
            // The bow hand is put back to its stored previous position, so that position must be
            // saved before each move for the rollback to undo it.
            if (red > 250 && green > 250 && blue > 250)
            {
                bowHandPosition = previousBowHandPosition;

                // The aim point is rebuilt here with its own offsets, and it keeps these values
                // until TrueAimUpdate recomputes it.
                trueAimPosition.X = bowHandPosition.X + 255;
                trueAimPosition.Y = bowHandPosition.Y + 460;
            }
        }

        //This function controls the behaviour of the moving target locations
        public void MovingTarget()
        {
            // The target moves one step every targetSpeedDelay + 1 calls. For example, a delay of
            // 2 takes the counter through 0, 1 and 2, and the third call moves the target and
            // resets the counter. A delay of 0 moves it on every call.
            if (movingTargetDelayCounter >= allShootingLocations[currentShootingLocation].targetSpeedDelay)
            {
                movingTargetDelayCounter = 0;

                //Moves target left to right
                if (allShootingLocations[currentShootingLocation].targetType == 1)
                {
                    // targetType 1 slides the box horizontally and 2 slides it vertically.
                    // HasArrowHit treats 0 as a stationary target that never enters either branch.
                    // Direction 0 moves right or down, and 1 moves back.
                    if (targetMovingDirection == 0)
                    {
                        movingTargetRect.X = movingTargetRect.X + targetSpeed;

                        // The reversal tests use >= and <=, so a speed that does not divide 50
                        // evenly can carry the box up to speed - 1 pixels past an edge before it
                        // turns.
                        if (movingTargetRect.X >= allShootingLocations[currentShootingLocation].targetZone.X + 50)
                        {
                            targetMovingDirection = 1;
                        }
                    }

                    if (targetMovingDirection == 1)
                    {
                        movingTargetRect.X = movingTargetRect.X - targetSpeed;

                        if (movingTargetRect.X <= allShootingLocations[currentShootingLocation].targetZone.X)
                        {
                            targetMovingDirection = 0;
                        }
                    }
                }

                //Moves target up and down
                if (allShootingLocations[currentShootingLocation].targetType == 2)
                {
                    if (targetMovingDirection == 0)
                    {
                        movingTargetRect.Y = movingTargetRect.Y + targetSpeed;

                        if (movingTargetRect.Y >= allShootingLocations[currentShootingLocation].targetZone.Y + 50)
                        {
                            targetMovingDirection = 1;
                        }
                    }

                    if (targetMovingDirection == 1)
                    {
                        movingTargetRect.Y = movingTargetRect.Y - targetSpeed;

                        if (movingTargetRect.Y <= allShootingLocations[currentShootingLocation].targetZone.Y)
                        {
                            targetMovingDirection = 0;
                        }
                    }
                }
            }
            else
            {
                // The counter only grows on calls that do not move the target, which gives the
                // delay its count of calls.
                movingTargetDelayCounter += 1;
            }
        }

        //This function moves the arrow according to variables set on the preshoot functions
        public void ArrowTrajectory()
        {
            // Runs once per frame of arrow flight. Both counters increase before they are tested,
            // so an interval of 0 or less never matches and produces no drift.
            windCounter += 1;
            weatherCounter += 1;

            // With windIntensity 4, the wind nudge fires on every fourth frame and the counter
            // returns to 0.
            if (windDirection == 1 && windCounter == windIntensity)
            {
                // The same offset moves the drawn arrow, its aim point, the X of its scene hit
                // rectangle and the zoomed sample point together. This keeps the pixel that
                // HasArrowScored reads under the arrow the player sees. Only the X part, truncated
                // to an int, is applied to the hit rectangle.
                arrowPosition = arrowPosition + wobbleDirections[0];
                arrowAimPoint = arrowAimPoint + wobbleDirections[0];
                arrows[currentArrow].sceneArrowHit.X = arrows[currentArrow].sceneArrowHit.X + (int)wobbleDirections[0].X;
                zoomedArrowHitPositionModifier = zoomedArrowHitPositionModifier + wobbleDirections[0];
                windCounter = 0;
            }

            if (windDirection == 0 && windCounter == windIntensity)
            {
                arrowPosition = arrowPosition + wobbleDirections[4];
                arrowAimPoint = arrowAimPoint + wobbleDirections[4];
                arrows[currentArrow].sceneArrowHit.X = arrows[currentArrow].sceneArrowHit.X + (int)wobbleDirections[4].X;
                zoomedArrowHitPositionModifier = zoomedArrowHitPositionModifier + wobbleDirections[4];
                windCounter = 0;
            }

            // Rain and snow share one drift vector and one counter. ShootSetUp never sets both
            // flags, so at most one of these two blocks can fire.
            if (rain == true && weatherCounter == weatherCounterMax)
            {
                arrowPosition = arrowPosition + wobbleDirections[6];
                arrowAimPoint = arrowAimPoint + wobbleDirections[6];
                arrows[currentArrow].sceneArrowHit.X = arrows[currentArrow].sceneArrowHit.X + (int)wobbleDirections[6].X;
                zoomedArrowHitPositionModifier = zoomedArrowHitPositionModifier + wobbleDirections[6];
                weatherCounter = 0;
            }

            if (snow == true && weatherCounter == weatherCounterMax)
            {
                arrowPosition = arrowPosition + wobbleDirections[6];
                arrowAimPoint = arrowAimPoint + wobbleDirections[6];
                arrows[currentArrow].sceneArrowHit.X = arrows[currentArrow].sceneArrowHit.X + (int)wobbleDirections[6].X;
                zoomedArrowHitPositionModifier = zoomedArrowHitPositionModifier + wobbleDirections[6];
                weatherCounter = 0;
            }
        }

        //This function controls the how the strength of the shot deteriortes with time 
        public void StrengthCounter()
        {
            // currentStrength drops by one every strengthReduction calls. The location's value is
            // reloaded only after a drop, so the first drop uses whatever strengthReduction
            // already held. For example, with a value of 30, strength falls from 12 to 0 in 360
            // calls.
            strengthCounter += 1;

            if (strengthCounter >= strengthReduction)
            {
                strengthReduction = allShootingLocations[currentShootingLocation].strengthReduction;
                currentStrength -= 1;
                strengthCounter = 0;
            }

            // Wobble changes only when strength lands exactly on 8, 5, 3 or 1, and holds between
            // those values. Starting from 12, it is unchanged until strength reaches 8.
            if (currentStrength == 8)
                wobbleIntesity = 8;

            if (currentStrength == 5)
                wobbleIntesity = 6;

            if (currentStrength == 3)
                wobbleIntesity = 4;

            if (currentStrength == 1)
                wobbleIntesity = 2;

            // When strength runs out the arrow is released, whether or not the player has let go.
            if (currentStrength == 0)
                releaseArrow = true;
        }

        //This function checks if arrow lands on the target
        public void HasArrowHit()
        {
            //If facing a moving target
            if (allShootingLocations[currentShootingLocation].targetType != 0)
            {
                // A moving target is tested against the moving box and a stationary one against
                // the location's fixed zone. The two conditions exclude each other, so exactly one
                // branch runs. A rectangle hit passes to pixel scoring, which can still record a
                // miss.
                if (movingTargetRect.Intersects(arrows[currentArrow].sceneArrowHit))
                {
                    HasArrowScored();
                }
                else
                {
                    players[currentPlayer].playerMisses += 1;
                }
            }

            //If facing a stationary target
            if (allShootingLocations[currentShootingLocation].targetType == 0)
            {
                if (allShootingLocations[currentShootingLocation].targetZone.Intersects(arrows[currentArrow].sceneArrowHit))
                {
                    HasArrowScored();
                }
                else
                {
                    players[currentPlayer].playerMisses += 1;
                }
            }
        }

        //This function calculates how many points have been scored based on where arrow hits
        public void HasArrowScored()
        {
            // Reads the target texture pixel at the zoomed hit position, which ArrowTrajectory has
            // kept in step with the drift. The colour's channels, compared with 150, pick the
            // zone. The tests run in order and a later match overwrites arrowScore. A channel of
            // exactly 150 matches none of them and leaves the score unchanged.
            allShootingLocations[currentShootingLocation].targetCollisionImage.GetData<Color>(0, new Rectangle((int)zoomedArrowHitPositionModifier.X, (int)zoomedArrowHitPositionModifier.Y, 1, 1), collisionColor, 0, 1);
            arrows[currentArrow].targetArrowRed = collisionColor[0].R;
            arrows[currentArrow].targetArrowBlue = collisionColor[0].B;
            arrows[currentArrow].targetArrowGreen = collisionColor[0].G;

            // High green and blue with low red scores 1.
            if (arrows[currentArrow].targetArrowRed < 150 && arrows[currentArrow].targetArrowGreen > 150 && arrows[currentArrow].targetArrowBlue > 150)
            {
                arrows[currentArrow].arrowScore = 1;
            }

            //Kill Zone
            if (arrows[currentArrow].targetArrowRed < 150 && arrows[currentArrow].targetArrowGreen > 150 && arrows[currentArrow].targetArrowBlue < 150)
            {
                // High green alone is the kill zone. For the first three location indices it
                // scores 3 with no kill counted. Elsewhere it scores 50, sets killMade, counts a
                // kill and plays a cue.
                if (currentShootingLocation == 0 || currentShootingLocation == 1 || currentShootingLocation == 2)
                    arrows[currentArrow].arrowScore = 3;
                else
                {
                    arrows[currentArrow].arrowScore = 50;
                    killMade = true;
                    players[currentPlayer].playerKills++;
                    soundBank.PlayCue("snail hit");
                }
            }

            //1st Wound Zone
            if (arrows[currentArrow].targetArrowRed < 150 && arrows[currentArrow].targetArrowGreen < 150 && arrows[currentArrow].targetArrowBlue > 150)
            {
                // High blue alone is the first wound zone. Outside the first three locations, the
                // score falls with each arrow: 30 for the first, 20 for the second and 10 for the
                // third. Each of these also counts as a kill.
                if (currentShootingLocation == 0 || currentShootingLocation == 1 || currentShootingLocation == 2)
                    arrows[currentArrow].arrowScore = 5;
                else
                {
                    if (currentArrow == 0)
                        arrows[currentArrow].arrowScore = 30;

                    if (currentArrow == 1)
                        arrows[currentArrow].arrowScore = 20;

                    if (currentArrow == 2)
                        arrows[currentArrow].arrowScore = 10;

                    killMade = true;
                    players[currentPlayer].playerKills++;
                    soundBank.PlayCue("kill made");
                }
            }

            //2nd Wound Zone
            if (arrows[currentArrow].targetArrowRed > 150 && arrows[currentArrow].targetArrowGreen < 150 && arrows[currentArrow].targetArrowBlue < 150)
            {
                // High red alone is the second wound zone. It counts a wound at every location but
                // never a kill.
                if (currentShootingLocation == 0 || currentShootingLocation == 1 || currentShootingLocation == 2)
                    arrows[currentArrow].arrowScore = 7;
                else
                    arrows[currentArrow].arrowScore = 5;

                players[currentPlayer].playerWounds++;
            }

            //Score Zone
            if (arrows[currentArrow].targetArrowRed > 150 && arrows[currentArrow].targetArrowGreen > 150 && arrows[currentArrow].targetArrowBlue < 150)
            {
                // High red and green with low blue scores 9 at every location.
                arrows[currentArrow].arrowScore = 9;
            }

            //No Score Zone
            if (arrows[currentArrow].targetArrowRed > 200 && arrows[currentArrow].targetArrowGreen > 200 && arrows[currentArrow].targetArrowBlue > 200)
            {
                // A pixel with every channel above 200 counts as a miss, and the arrow is marked
                // as not on the target. Any other colour marks the arrow as a hit and plays the
                // hit cue.
                arrows[currentArrow].arrowHasHit = false;
                players[currentPlayer].playerMisses += 1;
            }
            else
            {
                arrows[currentArrow].arrowHasHit = true;
                soundBank.PlayCue("arrow hit target");
            }

            //Missed Target
            if (arrows[currentArrow].targetArrowRed < 200 && arrows[currentArrow].targetArrowGreen < 200 && arrows[currentArrow].targetArrowBlue < 200)
            {
                // Every channel below 200 adds a miss no matter which zone branch matched above.
                // Those branches test against 150 rather than 200.
                players[currentPlayer].playerMisses += 1;
            }
        }

        //this function controls the playing of scenery sounds as well as the changing of music tracks  
        public void SceneSounds()
        {
            //controls playing of the various scene sounds
            if (soundTimer >= nextSoundCount)
            {
                // Picks a cue named by a number from "1" to "27", so the sound bank must hold cues
                // with those names. The next ambient sound plays after a random 300 to 799 calls.
                rndSceneSound = rnd.Next(1, 28);
                soundBank.PlayCue(rndSceneSound.ToString());
                nextSoundCount = rnd.Next(300, 800);
                soundTimer = 0;
            }

            //controls background music settings
            if (soundStart == true)
            {
                // Rain takes priority over the location's own track. Snow does not count as rain
                // here. A dry location outside the two lists starts no track, so soundStart stays
                // true and the test repeats on each call.
                if (rain == false)
                {
                    if (currentShootingLocation == 3 || currentShootingLocation == 8 || currentShootingLocation == 16)
                    {
                        trackCue = soundBank.GetCue("Babbling brook");
                        trackCue.Play();
                        soundStart = false;
                    }

                    if (currentShootingLocation == 13 || currentShootingLocation == 18 || currentShootingLocation == 32 || currentShootingLocation == 33 || currentShootingLocation == 34 || currentShootingLocation == 36)
                    {
                        trackCue = soundBank.GetCue("rivier1");
                        trackCue.Play();
                        soundStart = false;
                    }
                }
                else
                {
                    trackCue = soundBank.GetCue("Rain falling");
                    trackCue.Play();
                    soundStart = false;
                }
            }

            // The timer counts every call, including the one that just played a sound. The sound
            // plays only once it reaches nextSoundCount.
            soundTimer++;
        }

        //This function calcualtes the Heads to Heads competitor's score
        public void CalculateH2HScore()
        {
            //Sets scores to zero - important for when score is recalculated should players have scored same score in a Head to Heads after sudden death
            h2HCompetitorList[currentH2HCompetitor].arrow1Score = 0;
            // competitorTargetScore is cleared along with the arrow scores, so the total below is
            // a fresh sum rather than added to an earlier round.
            h2HCompetitorList[currentH2HCompetitor].arrow2Score = 0;
            h2HCompetitorList[currentH2HCompetitor].arrow3Score = 0;
            h2HCompetitorList[currentH2HCompetitor].competitorTargetScore = 0;

            for (int i = 0; i < 3; i++)
            {
                // Each of the three arrows rolls 10 to 49, adds the competitor's modifier,
                // subtracts the target's difficulty and subtracts a further 10 for the longbow.
                // For example, a roll of 30 with modifier 40, difficulty 5 and no longbow gives
                // 65, which scores 7.
                competitorRndScore = rnd.Next(10, 50);
                competitorRndScore = competitorRndScore + h2HCompetitorList[currentH2HCompetitor].competitorModifier;
                competitorRndScore = competitorRndScore - allShootingLocations[currentShootingLocation].targetDifficulty;

                //Adjustment for Longbow
                if (selectedBow == 2)
                    competitorRndScore -= 10;

                // The bands are 75 and over for 9, 65–74 for 7, 55–64 for 5, 45–54 for 3 and 35–44
                // for 1. Anything below 35 leaves that arrow at the zero set above.
                if (competitorRndScore >= 75)
                {
                    if (i == 0)
                        h2HCompetitorList[currentH2HCompetitor].arrow1Score = 9;
                    if (i == 1)
                        h2HCompetitorList[currentH2HCompetitor].arrow2Score = 9;
                    if (i == 2)
                        h2HCompetitorList[currentH2HCompetitor].arrow3Score = 9;
                }

                if (competitorRndScore >= 65 && competitorRndScore < 75)
                {
                    if (i == 0)
                        h2HCompetitorList[currentH2HCompetitor].arrow1Score = 7;
                    if (i == 1)
                        h2HCompetitorList[currentH2HCompetitor].arrow2Score = 7;
                    if (i == 2)
                        h2HCompetitorList[currentH2HCompetitor].arrow3Score = 7;
                }

                if (competitorRndScore >= 55 && competitorRndScore < 65)
                {
                    if (i == 0)
                        h2HCompetitorList[currentH2HCompetitor].arrow1Score = 5;
                    if (i == 1)
                        h2HCompetitorList[currentH2HCompetitor].arrow2Score = 5;
                    if (i == 2)
                        h2HCompetitorList[currentH2HCompetitor].arrow3Score = 5;
                }

                if (competitorRndScore >= 45 && competitorRndScore < 55)
                {
                    if (i == 0)
                        h2HCompetitorList[currentH2HCompetitor].arrow1Score = 3;
                    if (i == 1)
                        h2HCompetitorList[currentH2HCompetitor].arrow2Score = 3;
                    if (i == 2)
                        h2HCompetitorList[currentH2HCompetitor].arrow3Score = 3;
                }

                if (competitorRndScore >= 35 && competitorRndScore < 45)
                {
                    if (i == 0)
                        h2HCompetitorList[currentH2HCompetitor].arrow1Score = 1;
                    if (i == 1)
                        h2HCompetitorList[currentH2HCompetitor].arrow2Score = 1;
                    if (i == 2)
                        h2HCompetitorList[currentH2HCompetitor].arrow3Score = 1;
                }
            }

            // The total is the sum of the three arrow scores, since the starting total was zeroed
            // at the top of the method.
            h2HCompetitorList[currentH2HCompetitor].competitorTargetScore = h2HCompetitorList[currentH2HCompetitor].competitorTargetScore + h2HCompetitorList[currentH2HCompetitor].arrow1Score +
                                                                            h2HCompetitorList[currentH2HCompetitor].arrow2Score + h2HCompetitorList[currentH2HCompetitor].arrow3Score;
        }
        #endregion

        #region General Functions
        /// <summary>
        /// Rebuilds the pool of twenty fixed competitors on every call. It then draws distinct
        /// random entries into either the field list or the head-to-head list, depending on the
        /// active mode.
        /// </summary>
        public void InitialseCompetitors()
        {
            //Sets up a pool of shooting Competitors in the short list - used perdoniumate for both Field and Head to Head
            shootingPool.Clear();
            shootingPool.Add(new Competitor("Topi Williams", 30, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Beaver Bob", 31, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Amanda Bear", 32, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Graham Goose", 33, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Daisy Deer", 34, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Badger Bill", 35, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Michael Moose", 35, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Jeremy Stag", 37, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Adrian Armadillo", 38, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Austin Owl", 38, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Saraha Buck", 39, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Brian Boar", 39, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Alligator Al", 39, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Rosemary Rabbit", 40, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Stephanie Crow", 41, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Coyote Collins", 42, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Rachael Racoon", 43, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Willhiem Wolf", 44, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Felicity Fox", 44, 0, 0, 0, 0, 0, 0, 0, 0));
            shootingPool.Add(new Competitor("Grizzly Dave", 45, 0, 0, 0, 0, 0, 0, 0, 0));

            if (fieldShoot == true)
            {
                // A field shoot fills up to ten entrants in total, so two players get eight
                // computer competitors. When ten or more players are present, no competitors are
                // added.
                numberOfCompetitors = 10 - players.Count;
                for (int i = 0; i < numberOfCompetitors; i++)
                {
                    rndCompetitor = rnd.Next(0, 20);
                    tempCompetitor = shootingPool[rndCompetitor];

                    // A draw already in the list repeats the slot through i--. The first draw is
                    // taken unchecked because of the i > 0 test. There are twenty entries, so
                    // enough distinct picks always remain for at most ten slots.
                    if (i > 0 && competitors.Contains(tempCompetitor))
                    {
                        i--;
                    }
                    else
                    {
                        competitors.Add(tempCompetitor);
                    }

                }
            }

            if (head2Head == true)
            {
                // Head-to-head uses numberOfPlayers rather than players.Count and fills up to
                // eight entries. Insert places each draw at index i, ahead of any entries already
                // in the list.
                for (int i = 0; i < 8 - numberOfPlayers; i++)
                {
                rndCompetitor = rnd.Next(0, 20);
                tempCompetitor = shootingPool[rndCompetitor];

                    if (i > 0 && h2HCompetitorList.Contains(tempCompetitor))
                    {
                        i--;
                    }
                    else
                    {
                        h2HCompetitorList.Insert(i, tempCompetitor);
                    }
                }
            }
        }

        /// <summary>
        /// Looks through the head-to-head list for the current player's name. Entries are paired by
        /// index (0 with 1, 2 with 3, up to 12 with 13), and a tie within a pair sets up a
        /// sudden-death re-shoot. The loop starts at index 14, so the list must hold at least 15
        /// entries.
        /// </summary>
        public void CheckForSameScore()
        {
            for (int i = 14; i > -1; i--)
            {
                if (players[currentPlayer].playerName == h2HCompetitorList[i].competitorName)
                {
                    //This part checks the player's result for a sudden death
                    if ((i == 1) || (i == 3) || (i == 5) || (i == 7) || (i == 9) || (i == 11) || (i == 13))
                    {
                        //sets player result - checks for a same score reults to initate a suddent death scenario
                        if (h2HCompetitorList[i].competitorTargetScore == h2HCompetitorList[i - 1].competitorTargetScore)
                        {
                            // On a tie, the code re-shoots the partner at i - 1. A
                            // competitorModifier of exactly 100 marks that partner as one of the
                            // players, matched by name. Any other value marks a computer
                            // competitor, whose score is simply rolled again.
                            sameScore = true;
                            sameScoreNotice = true;

                            //only checks for player if computer score calculated last
                            if (h2HCompetitorList[i - 1].competitorModifier == 100)
                            {
                                for (int j = 0; j < players.Count; j++)
                                {
                                    if (players[j].playerName == h2HCompetitorList[i - 1].competitorName)
                                    {
                                        // Setting currentPlayer before ShootSetUp makes the
                                        // re-shoot belong to the matched player.
                                        currentPlayer = j;
                                        ShootSetUp();
                                    }
                                }
                            }

                            //only checks for Computer player if player score calculated last
                            if (h2HCompetitorList[i - 1].competitorModifier != 100)
                            {
                                currentH2HCompetitor = i - 1;
                                CalculateH2HScore();
                                ShootSetUp();
                            }

                        }
                        else
                        {
                            // A different score clears both tie flags, so the tie notice is not
                            // shown.
                            sameScore = false;
                            sameScoreNotice = false;
                        }
                    }

                    //This part checks the Computer's result for a sudden death
                    if (sameScore == false && (i == 0 || (i == 2) || (i == 4) || (i == 6) || (i == 8) || (i == 10) || (i == 12)))
                    {
                        // The even-index check is skipped while sameScore is still true from an
                        // earlier tie. It also only re-rolls a partner whose modifier is not 100,
                        // that is, a computer competitor.
                        if (h2HCompetitorList[i + 1].competitorModifier != 100)
                        {
                            if (h2HCompetitorList[i].competitorTargetScore == h2HCompetitorList[i + 1].competitorTargetScore)
                            {
                                sameScore = true;
                                sameScoreNotice = true;
                                currentH2HCompetitor = i + 1;
                                CalculateH2HScore();
                                ShootSetUp();
                            }

                            //sets Computer Score
                            else
                            {
                                sameScore = false;
                                sameScoreNotice = false;
                            }
                        }
                    }
                }
            }
        }
        //This function resets the game to main menu - shared by field and head to head games
        public void ReturnToMainMenu()
        {
            // The players list and names are kept, but every score and counter is cleared and
            // every player is made active again. The competitor lists, location list and mode
            // flags are reset so the next game starts from setup.
            magScopeQuery = false;

            //Stops music and or scene sounds
            if (soundStart == false)
            {
                // Stops the running track in the same way as ShootSetUp, so the next game's first
                // SceneSounds call can start a new one.
                trackCue.Stop(AudioStopOptions.Immediate);
                soundStart = true;
            }

            //clears scores for all players
            for (int i = 0; i < players.Count; i++)
            {
                players[i].playerArrow1Score = 0;
                players[i].playerArrow2Score = 0;
                players[i].playerArrow3Score = 0;
                players[i].playerTargetScore = 0;
                players[i].playerRoundScore = 0;
                players[i].playerKills = 0;
                players[i].playerMisses = 0;
                players[i].playerWounds = 0;
                players[i].playerActive = true;
            }

            competitors.Clear();

            fieldShoot = false;
            endOfFieldShoot = false;
            justOnce = false;
            progressionChanged = false;
            fieldLocationList.Clear();
            fieldLocationListAccumulator = 0;
            highScoreObtained = false;
            scoreSaved = false;
            h2HCompetitorList.Clear();
            head2Head = false;

            // Returning from the practice target menu leaves mainMenu as it is, and only
            // practiceTarget is cleared.
            if (practiceTargetMenu != true)
                mainMenu = true;
            practiceTarget = false;
            // Clearing weatherDecided makes the next ShootSetUp roll new wind and weather.
            weatherDecided = false;
            arrows.Clear();
            currentPlayer = 0;

            // A shot left half done by pause is put down, as at the end of an arrow's flight.
            arrowFired = false;
            arrowFrame.X = 0;
            arrowAnimationCounter = 0;
            windCounter = 0;
            weatherCounter = 0;
            drawBow = false;
            bowDrawn = false;
            atFullDraw = false;
            releaseArrow = false;
            StrengthCounterActive = false;
            showReleaseModifier = false;
            // 12 is the starting strength that StrengthCounter counts down from, through the
            // wobble steps at 8, 5, 3 and 1.
            currentStrength = 12;
            strengthCounter = 0;

            currentGameState = gameState.setup;
        }

        //This function Clears player scores - ncessary for field archery and head to head modes
        public void ClearPlayerScores()
        {
            // Clears only each player's per-target scores. Round totals, kills, misses, wounds and
            // active flags are kept, unlike in ReturnToMainMenu.
            for (int i = 0; i < players.Count; i++)
            {
                players[i].playerArrow1Score = 0;
                players[i].playerArrow2Score = 0;
                players[i].playerArrow3Score = 0;
                players[i].playerTargetScore = 0;
            }
        }

        //This function controls the choosing of the various weather animations and modes
        public void Weather()
        {
            //cycles thrugh weather animations
            if (weatherAnimationCounter >= weatherAnimationMax)
            {
                // animationNo cycles 0, 1, 2. The counter runs up to weatherAnimationMax before
                // advancing, so rain's value of 18 changes the frame once every 19 calls.
                weatherAnimationCounter = 0;
                animationNo++;
                if (animationNo > 2)
                    animationNo = 0;
            }
            else
            {
                weatherAnimationCounter++;
            }
        }

        //This Function generates a list of the gamers who are signed in
        public void NameTagList()
        {
            // The list is filled only while it is empty. Gamers who sign in later are not added
            // until something else clears gamerTags.
            if (gamerTags.Count < 1)
            {
                foreach (var signedInGamer in Gamer.SignedInGamers)
                {
                    gamerTags.Add(signedInGamer.Gamertag);
                }
            }
        }

        //This Function determines the score needed to pass to the progression, to be adjusted easily for debugging
        public void DetermineProgressionScore()
        {
            // Looks up the pass mark from the bow type and progression stage; for example, bow 1
            // at stage 2 needs 400. Any other bow or stage value leaves progressionScore
            // unchanged.
            if (selectedBow == 0)
            {
                if (gameProgression == 0)
                    progressionScore = 325;
                if (gameProgression == 1)
                    progressionScore = 375;
                if (gameProgression == 2)
                    progressionScore = 425;
            }

            if (selectedBow == 1)
            {
                if (gameProgression == 0)
                    progressionScore = 300;
                if (gameProgression == 1)
                    progressionScore = 350;
                if (gameProgression == 2)
                    progressionScore = 400;
            }

            if (selectedBow == 2)
            {
                if (gameProgression == 0)
                    progressionScore = 150;
                if (gameProgression == 1)
                    progressionScore = 200;
                if (gameProgression == 2)
                    progressionScore = 250;
            }
        }
        #endregion

        #region Data Loading and Saving Functions
        //This function chooses a storage device on which to save the progression data for the Single Player campaign
        private void FindStorageDevice(IAsyncResult result)
        {
            // Runs as the callback of the storage device selector. The chosen device is kept in
            // storageDevice, which SaveScores checks for a connection.
            StorageDevice device = Guide.EndShowStorageDeviceSelector(result);

            storageDevice = device;

            // A null result means the player closed the selector without choosing a device, and
            // only noDeviceSelected records it.
            if (device == null)
                noDeviceSelected = true;

            if (device != null)
            {
                //Sets up thze saving of data externally
                if (result.AsyncState == (object)"saveRequest" && device.IsConnected)
                {
                    // Saving also requires the device to be connected; loading does not check.
                    SaveScores(device);
                }

                //Sets up the loading of data externally
                if (result.AsyncState == (object)"loadRequest")
                {
                    // AsyncState is compared by reference. This matches only because equal string
                    // literals share one interned instance, so the request must pass the same
                    // literal text.
                    LoadScores(device);
                }
            }
        }

        //This Function Loads Save data
        private void LoadScores(StorageDevice Device)
        {
            // Both locals start as null so that the catch block can tell what was opened before a
            // failure and close only that.
            StorageContainer container = null;
            FileStream stream = null;
            try
            {
                //Opens a storage container.
                container = Device.OpenContainer("HighScores");

                //Gets the full path of our file.
                string filename = System.IO.Path.Combine(container.Path, "highScoreSaves");

                XmlSerializer serializer;

                //If no file found a new save file is created
                if (!File.Exists(filename))
                {
                    // With no save file, the current in-memory gameData is written as a new file.
                    // The second File.Exists check then runs as well and reads that new file
                    // straight back into gameData.
                    stream = File.Open(filename, FileMode.Create);
                    serializer = new XmlSerializer(typeof(GameData));
                    serializer.Serialize(stream, gameData);
                    stream.Close();

                    container.Dispose();
                    getHighScores = false;
                }

                //If file found it is loaded
                if (File.Exists(filename))
                {
                    stream = File.Open(filename, FileMode.Open);
                    serializer = new XmlSerializer(typeof(GameData));

                    //Reads the data, reading the data in the same order.
                    gameData = (GameData)serializer.Deserialize(stream);

                    stream.Close();
                    container.Dispose();
                    getHighScores = false;
                }

                // operationPending is cleared on both the success and the failure paths, so a
                // waiting caller is released either way.
                operationPending = false;
            }
            catch
            {
                //If file erased without knowledge that user was not operating on most recent save set no device selected and record as not in use
                deviceDisconnected = true;
                // Any exception while opening or reading marks the device as disconnected and
                // skips the first-game and initial-list setup.
                makeInitialList = false;
                isThisFirstGame = false;
                operationPending = false;
                if (stream != null)
                    stream.Close();
                if (container != null)
                    container.Dispose();
            }
        }

        //This function Saves data
        private void SaveScores(StorageDevice Device)
        {
            // Saving runs in two phases. A device marked disconnected is first checked against the
            // save code, and the scores are written only once the flag is clear.
            try
            {
                //Opens a storage container.
                StorageContainer container;

                //Gets the full path of our file.
                string filename;

                // In the first phase, the file on disk replaces gameData, and disconnection is
                // cleared only when its first highScoreCode equals loadedHighScoreCode. A
                // different code leaves the flag set, and the write phase below is then skipped.
                FileStream stream;
                XmlSerializer serializer;

                //deviceDisconnected is only set true if device becomes inactive
                if (deviceDisconnected && storageDevice.IsConnected)
                {
                    //Opens a storage container.
                    container = Device.OpenContainer("HighScores");

                    //Gets the full path of our file.
                    filename = System.IO.Path.Combine(container.Path, "highScoreSaves");

                    //Checks for the existence of a file.
                    if (File.Exists(filename))
                    {
                        stream = File.Open(filename, System.IO.FileMode.Open);
                        serializer = new XmlSerializer(typeof(GameData));

                        //Reads the data, reading the data in the same order.
                        gameData = (GameData)serializer.Deserialize(stream);

                        stream.Close();
                        container.Dispose();

                        //This section checks for accidental file overwrite, the game listens for save code in file loaded, different code means different save set
                        if (loadedHighScoreCode == gameData.highScoreCode[0])
                        {
                            deviceDisconnected = false;
                        }
                    }

                    //closes the container if no file found, only possible if save file is deleted between load and save in the same game operation
                    if (!File.Exists(filename))
                    {
                        container.Dispose();
                    }
                }

                //This stages saves the temporary save arrays in the stationary save array, preperation for final save
                if (!deviceDisconnected && storageDevice.IsConnected)
                {
                    //Opens a storage container.
                    container = Device.OpenContainer("HighScores");

                    //Gets the full path of our file.
                    filename = System.IO.Path.Combine(container.Path, "highScoreSaves");

                    //saves game if save file exists and is rightfully loaded
                    if (File.Exists(filename) && deviceDisconnected == false)
                    {
                        // Copies 21 entries of names, scores and bow types into gameData. The
                        // three high-score arrays and gameData's arrays must each hold at least 21
                        // elements.
                        for (int i = 0; i < 21; i++)
                        {
                            gameData.playerName[i] = playerHSName[i];
                            gameData.score[i] = scoreHS[i];
                            gameData.bowType[i] = bowTypeHS[i];
                        }

                        // FileMode.Create truncates the existing file, so the whole gameData is
                        // rewritten.
                        stream = File.Open(filename, System.IO.FileMode.Create);
                        serializer = new XmlSerializer(typeof(GameData));

                        //Writes the data.
                        serializer.Serialize(stream, gameData);
                        stream.Close();
                        // scoreSaved is set only after the write. The catch block also sets it, so
                        // code waiting on it moves on after a failure as well.
                        scoreSaved = true;

                        container.Dispose();
                    }
                    else
                        container.Dispose();
                }

                // If the device is not connected or the file is missing, nothing is written, but
                // the pending operation is still cleared.
                operationPending = false;
            }
            catch
            {
                //If file erased without knowledge that user was not operating on most recent save set no device selected and record as not in use
                deviceDisconnected = true;
                operationPending = false;
                // After a failed save, high scores are marked inactive and the device as
                // disconnected. The next save therefore has to pass the save-code check again.
                scoreSaved = true;
                highScoresInactive = true;
            }
        }
        #endregion
    }
}
