/*
 * Draws one frame of the archery game, choosing what to show from currentGameState and from screen
 * flags that the update logic sets elsewhere. Each frame clears to black and opens a single sprite
 * batch with front-to-back depth sorting, so every layer order comes from the layerDepth argument
 * rather than from call order. The switch then draws one of the game's screens: the setup menus,
 * the shooting scene, the scoreboards, the head-to-head bracket, the pause notice, player
 * selection, the storage notices or the save summary. A few layout fields (row positions, the
 * trophy slot counter, the name cursor and the join-prompt offset) are advanced while drawing and
 * set back to fixed start values, so the next frame lays out the same way. The batch is closed and
 * base.Draw is called only after every screen has queued its sprites.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace Field_Archer
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// The XNA game loop calls this once per frame. Apart from the layout counters noted below,
        /// it only reads state, so every choice about what appears comes from flags and indices set
        /// during Update.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            // Clearing to black first means any part of the screen that no sprite covers this
            // frame (for example around the half-scale menu cards) shows black rather than
            // leftovers from the previous frame.
            GraphicsDevice.Clear(Color.Black);

            // Start Drawing
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend);

            // One counter is shared by every loop in the switch, so each loop must set it back to
            // its start value itself, as each for statement here does.
            int loopCount;
            // Exactly one case runs per frame. Within a case, sprites are queued in any order,
            // because FrontToBack sorting draws them in ascending layerDepth: 0.1 backgrounds end
            // up beneath 1.0 text.
            switch (currentGameState)
            {   
                #region Setup
                // The setup screen is made of independent if blocks keyed on separate flags. If
                // more than one flag is true in the same frame, several overlays are drawn
                // together and only their depths decide which one ends up on top.
                case gameState.setup:
                    // The logo sits at depth 0.2, above nothing else in setup, so any menu overlay
                    // with a higher depth covers it when both flags are set.
                    if (startPage == true)
                        spriteBatch.Draw(fieldArcherLogo, new Vector2(320, 115), null, Color.White, 0f,
                        Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                    // The main menu is a carousel. The two slider arrows at x 224 and x 807 are
                    // drawn at half scale and depth 0.4, so they sit above the side preview cards
                    // (0.3) and below the centred selected card (0.5).
                    if (mainMenu == true)
                    {
                        // The left slider shares its position with the left preview card; its
                        // higher depth keeps the arrow visible over the card.
                        spriteBatch.Draw(menuSliderLeft, new Vector2(224, 200), null, Color.White, 0f,
                        Vector2.Zero, 0.5f, SpriteEffects.None, 0.4f);
                        spriteBatch.Draw(menuSliderRight, new Vector2(807, 200), null, Color.White, 0f,
                        Vector2.Zero, 0.5f, SpriteEffects.None, 0.4f);
                        // introSelectionMarker runs from 1 to 8 around a ring: Instructions,
                        // Practice, Field, Head2Head, Bow, ChangePlayerNumber, HighScores, Quit.
                        // Each branch draws the selected card full size in the centre, the
                        // previous item on the left and the next item on the right. A value
                        // outside 1 to 8 leaves only the two sliders showing.
                        if (introSelectionMarker == 1)
                        {
                            // The selected card is drawn at full scale at menuScreenLocation.
                            // Marker 1 wraps on the left, so its left neighbour is the Quit card
                            // from position 8.
                            spriteBatch.Draw(menuScreenInstructions, menuScreenLocation, null, Color.White,
                            0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(menuQuitGame, new Vector2(224, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                            spriteBatch.Draw(menuScreenPractice, new Vector2(807, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                        }
                        // Marker 2 (Practice): Instructions on the left, Field on the right. The
                        // same neighbour pattern repeats for each marker below.
                        if (introSelectionMarker == 2)
                        {
                            spriteBatch.Draw(menuScreenPractice, menuScreenLocation, null, Color.White,
                            0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(menuScreenInstructions, new Vector2(224, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                            spriteBatch.Draw(menuScreenField, new Vector2(807, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                        }
                        if (introSelectionMarker == 3)
                        {
                            spriteBatch.Draw(menuScreenField, menuScreenLocation, null, Color.White,
                            0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(menuScreenPractice, new Vector2(224, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                            spriteBatch.Draw(menuScreenHead2Head, new Vector2(807, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                        }
                        // Marker 4 (Head2Head) sits between Field and the bow menu card.
                        if (introSelectionMarker == 4)
                        {
                            spriteBatch.Draw(menuScreenHead2Head, menuScreenLocation, null, Color.White,
                            0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(menuScreenField, new Vector2(224, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                            spriteBatch.Draw(menuScreenBow, new Vector2(807, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                        }
                        if (introSelectionMarker == 5)
                        {
                            spriteBatch.Draw(menuScreenBow, menuScreenLocation, null, Color.White,
                            0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(menuScreenHead2Head, new Vector2(224, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                            spriteBatch.Draw(menuChangePlayerNumber, new Vector2(807, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                        }
                        // Marker 6 selects the player-number card, between the bow card and the
                        // high-score card.
                        if (introSelectionMarker == 6)
                        {
                            spriteBatch.Draw(menuChangePlayerNumber, menuScreenLocation, null, Color.White,
                            0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(menuScreenBow, new Vector2(224, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                            spriteBatch.Draw(menuHighScores, new Vector2(807, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                        }
                        if (introSelectionMarker == 7)
                        {
                            spriteBatch.Draw(menuHighScores, menuScreenLocation, null, Color.White,
                            0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(menuChangePlayerNumber, new Vector2(224, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                            spriteBatch.Draw(menuQuitGame, new Vector2(807, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                        }
                        // Marker 8 (Quit) wraps on the right, so its right neighbour is the
                        // Instructions card from position 1. This closes the ring.
                        if (introSelectionMarker == 8)
                        {
                            spriteBatch.Draw(menuQuitGame, menuScreenLocation, null, Color.White,
                            0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(menuHighScores, new Vector2(224, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                            spriteBatch.Draw(menuScreenInstructions, new Vector2(807, 200), null, Color.White, 0f,
                            Vector2.Zero, 0.5f, SpriteEffects.None, 0.3f);
                        }
                    }
                    // The player-count chooser overlays the menu area at depth 0.2. The count is
                    // drawn at depth 1 so it stays above the image.
                    if (selectPlayerNo == true)
                    {
                        spriteBatch.Draw(changingPlayerNumber, menuScreenLocation, null, Color.White,
                        0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                        // numberOfPlayers is shown plus one, so the stored value is zero-based: a
                        // stored 0 reads "1" and a stored 3 reads "4". The number is drawn black
                        // at double scale.
                        spriteBatch.DrawString(font, (numberOfPlayers + 1).ToString(), new Vector2(630, 275),
                        Color.Black, 0, Vector2.Zero, 2, SpriteEffects.None, 1f);
                    }
                    // The practice target picker shows a fifth-scale thumbnail of the location at
                    // currentShootingLocation. Lock overlays at depth 0.3 go over the thumbnail at
                    // 0.2, and the text sits at depth 1.
                    if (practiceTargetMenu)
                    {
                        spriteBatch.Draw(allShootingLocations[currentShootingLocation].shootingLocation,
                        new Vector2(512 , 288), null, Color.White, 0f,
                        Vector2.Zero, 0.2f, SpriteEffects.None, 0.2f);
                        // A location is progression-locked when its sceneProgression exceeds
                        // gameProgression. For example, with gameProgression 1, a location at
                        // level 2 or 3 gets the padlock image, but only level 2 also gets the
                        // message.
                        if (allShootingLocations[currentShootingLocation].sceneProgression > gameProgression)
                        {
                            
                            spriteBatch.Draw(lockedImage, new Vector2(512 , 288), null, Color.White, 0f,
                            Vector2.Zero, 1f, SpriteEffects.None, 0.3f);
                            // The explanatory message appears only for the very next tier
                            // (sceneProgression equal to gameProgression + 1) and only outside
                            // trial mode, so locations two or more tiers ahead show just the
                            // padlock.
                            if(!Guide.IsTrialMode && allShootingLocations[currentShootingLocation].sceneProgression ==
                                (gameProgression + 1))
                            spriteBatch.DrawString(font, "Locked - you need To score " + progressionScore +
                            " or above in the 4 season.", new Vector2(300,200), Color.White, 0, Vector2.Zero,
                            1.4f, SpriteEffects.None, 1f);
                        }
                        // In trial mode, every index above 10 is locked whatever the progression.
                        // This overlay can draw on top of the progression padlock at the same
                        // position and depth.
                        if (Guide.IsTrialMode && currentShootingLocation > 10)
                        {
                            spriteBatch.Draw(lockedImage, new Vector2(512, 288), null, Color.White, 0f,
                            Vector2.Zero, 1f, SpriteEffects.None, 0.3f);
                                spriteBatch.DrawString(font, "Sorry.. only availablie in the Full Game",
                                new Vector2(350, 200), Color.Yellow, 0, Vector2.Zero,
                                2f, SpriteEffects.None, 1f);
                        }

                        spriteBatch.Draw(allShootingLocations[currentShootingLocation].shootingLocation,
                        new Vector2(512, 288), null, Color.White, 0f,
                        Vector2.Zero, 0.2f, SpriteEffects.None, 0.2f);
                        // The text box under the thumbnail labels the choice with the raw
                        // currentShootingLocation value, with no offset added.
                        spriteBatch.Draw(textBox, new Vector2(440, 410), null, Color.White, 0f,
                        Vector2.Zero, 1f, SpriteEffects.None, 0.3f);
                        spriteBatch.DrawString(font, "Target " + currentShootingLocation, new Vector2(600, 440),
                           Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                        // The select and return prompts use the same positions as on the
                        // field-shoot selection screen, so the two screens read alike.
                        spriteBatch.DrawString(font, "Press A to Select", new Vector2(530, 550), Color.White,
                        0f, Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "Or B to return to Main Menu", new Vector2(460, 580), Color.White,
                        0f, Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                        // The magnified-scope warning needs both magScopeQuery and a location that
                        // is not progression-locked, so it never stacks with the lock message.
                        if (magScopeQuery && allShootingLocations[currentShootingLocation].sceneProgression <= gameProgression)
                            spriteBatch.DrawString(font, "Sorry.. Magnified Scope cannot be used on moving targets", new Vector2(250, 630), Color.Yellow,
                            0f, Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                    }
                    // The bow selection screen previews the chosen bow. A 400×450 crop of the
                    // bow-hand sheet (starting at y 722) is drawn at depth 0.7 over a matching
                    // 400×450 crop of location 0 at depth 0.6, with the text box at 0.9 above
                    // both.
                    if (bowSelection == true)
                    {
                        spriteBatch.Draw(textBox, new Vector2(440, 100), null, Color.White,
                        0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        // bowHand is indexed directly by selectedBow, so selectedBow must stay
                        // within the bowHand array; the branches below handle values 0, 1 and 2.
                        spriteBatch.Draw(bowHand[selectedBow],
                        new Vector2(370, 135), new Rectangle(0, 722, 400, 450), Color.White, 0f,
                        Vector2.Zero, 1f, SpriteEffects.None, 0.7f);
                        spriteBatch.Draw(allShootingLocations[0].shootingLocation,
                        new Vector2(440, 135), new Rectangle(440, 260, 400, 450), Color.White, 0f,
                        Vector2.Zero, 1f, SpriteEffects.None, 0.6f);
                        spriteBatch.DrawString(font, "To Select Bow Type", new Vector2(150, 300), Color.White, 0,
                        Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "press B", new Vector2(200, 350), Color.White, 0,
                        Vector2.Zero, 1.6f, SpriteEffects.None, 1f);
                        // In trial mode, any bow other than index 0 gets the padlock and message
                        // at depth 1, which covers the preview drawn below it.
                        if (Guide.IsTrialMode && selectedBow > 0)
                        {
                            spriteBatch.Draw(lockedImage, new Vector2(512, 288), null, Color.White, 0f,
                            Vector2.Zero, 1f, SpriteEffects.None, 1f);
                            spriteBatch.DrawString(font, "Sorry.. only availablie in the Full Game",
                            new Vector2(350, 75), Color.Yellow, 0, Vector2.Zero,
                            2f, SpriteEffects.None, 1f);
                        }
                        // Each bow value shows its own caption and its own horizontal strip of
                        // instructionsTexture. The strips start at y 0, 121 and 306 of the sheet,
                        // with heights 118, 183 and 122.
                        if (selectedBow == 0){
                            spriteBatch.DrawString(font, "Adjusted Sight", new Vector2(538, 124), Color.White, 0,
                            Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                            spriteBatch.Draw(instructionsTexture, new Vector2(270, 500), new Rectangle(0, 0, 762,
                            118), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.8f);
                            // Only bow 0 offers the magnified sight. When it is attached, the
                            // scope frame at depth 1 is drawn over the magnified image at 0.9, and
                            // the image is offset by (5, 10) so it sits inside the frame.
                            if (magScopeAttached)
                            {
                                spriteBatch.DrawString(font, "Magnefied Sight attached", new Vector2(850, 300), Color.Yellow, 0,
                                Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                                spriteBatch.DrawString(font, "Press Y To Remove", new Vector2(880, 330), Color.Yellow, 0,
                                Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                                spriteBatch.Draw(magScope, new Vector2(590, 350), null, Color.White, 0f,
                                Vector2.Zero, 1f, SpriteEffects.None, 1f);
                                spriteBatch.Draw(magnifiedTargetImage, new Vector2(595, 360), null, Color.White, 0f,
                                Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                            }
                            // This prompt is the exact opposite of the branch above, so exactly
                            // one of the two scope messages shows for bow 0.
                            if (!magScopeAttached)
                            {
                                spriteBatch.DrawString(font, "Press Y to attach", new Vector2(850, 300),
                                           Color.Yellow, 0, Vector2.Zero, 1.5f, SpriteEffects.None, 1f); 
                                spriteBatch.DrawString(font, "Magnified Sight", new Vector2(850, 330), 
                                        Color.Yellow, 0, Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                            }
                        }
                        if (selectedBow == 1)
                        {
                            spriteBatch.DrawString(font, "Fixed Sight", new Vector2(558, 124), Color.White, 0,
                            Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                            spriteBatch.Draw(instructionsTexture, new Vector2(270, 500), new Rectangle(0, 121, 762,
                            183), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.8f);
                        }
                        if (selectedBow == 2)
                        {
                            spriteBatch.DrawString(font, "Bare-Bow", new Vector2(558, 124), Color.White, 0,
                            Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                            spriteBatch.Draw(instructionsTexture, new Vector2(270, 500), new Rectangle(0, 306, 762,
                            122), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.8f);
                        }
                    }
                    // The field-shoot picker is hidden while the player-number chooser is open, so
                    // its cards and prompts never mix with that overlay.
                    if (fieldShootSelection == true && selectPlayerNo == false)
                    {
                        spriteBatch.Draw(textBox, new Vector2(440, 300), null, Color.White,
                        0f, Vector2.Zero, 1.1f, SpriteEffects.None, 0.3f);
                        spriteBatch.DrawString(font, "Press A to Select", new Vector2(530, 550), Color.White,
                        0f, Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "Or B to return to Main Menu", new Vector2(460, 580), Color.White,
                        0f, Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                        // Choices 0 to 3 are the four seasons. Each shows a 0.4-scale thumbnail of
                        // one representative location (3, 12, 21 and 31) with its title at double
                        // scale.
                        if (fieldShootSelecionNo == 0)
                        {
                            spriteBatch.Draw(allShootingLocations[3].shootingLocation, new Vector2(384, 216),
                            null,
                            Color.White, 0f, Vector2.Zero, 0.4f, SpriteEffects.None, 0.2f);
                            spriteBatch.DrawString(font, "Spring Shoot", new Vector2(520, 320),
                            Color.White, 0f, Vector2.Zero, 2f, SpriteEffects.None, 1f);
                        }
                        // In trial mode, only shoot 0 is playable. For any other choice, the
                        // padlock and message are drawn at depth 0.9 on top of that season's
                        // thumbnail, which is still drawn.
                        if (Guide.IsTrialMode && fieldShootSelecionNo > 0)
                        {
                            spriteBatch.Draw(lockedImage, new Vector2(512, 288), null, Color.White, 0f,
                            Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                            spriteBatch.DrawString(font, "Sorry.. only availablie in the Full Game",
                            new Vector2(350, 150), Color.Yellow, 0, Vector2.Zero,
                            2f, SpriteEffects.None, 1f);
                        }
                        if (fieldShootSelecionNo == 1)
                        {
                            spriteBatch.Draw(allShootingLocations[12].shootingLocation, new Vector2(384, 216),
                            null,
                            Color.White, 0f, Vector2.Zero, 0.4f, SpriteEffects.None, 0.2f);
                            spriteBatch.DrawString(font, "Summer Shoot", new Vector2(520, 320),
                            Color.White, 0f, Vector2.Zero, 2f, SpriteEffects.None, 1f);

                        }
                        if (fieldShootSelecionNo == 2)
                        {
                            spriteBatch.Draw(allShootingLocations[21].shootingLocation, new Vector2(384, 216),
                            null,
                            Color.White, 0f, Vector2.Zero, 0.4f, SpriteEffects.None, 0.2f);
                            spriteBatch.DrawString(font, "Autumn Shoot", new Vector2(520, 320),
                            Color.White, 0f, Vector2.Zero, 2f, SpriteEffects.None, 1f);
                        }
                        if (fieldShootSelecionNo == 3)
                        {
                            spriteBatch.Draw(allShootingLocations[31].shootingLocation, new Vector2(384, 216),
                            null,
                            Color.White, 0f, Vector2.Zero, 0.4f, SpriteEffects.None, 0.2f);
                            spriteBatch.DrawString(font, "Winter Shoot", new Vector2(530, 320),
                            Color.White, 0f, Vector2.Zero, 2f, SpriteEffects.None, 1f);
                        }
                        // Choice 4, the mixed shoot, tiles the four season thumbnails at 0.2 scale
                        // in a 2×2 grid. The columns are at x 384 and 640 and the rows at y 216
                        // and 360, so the tiles are 256 apart across and 144 apart down.
                        if (fieldShootSelecionNo == 4)
                        {
                            spriteBatch.Draw(allShootingLocations[3].shootingLocation, new Vector2(384, 216),
                            null,
                            Color.White, 0f, Vector2.Zero, 0.2f, SpriteEffects.None, 0.2f);
                            spriteBatch.Draw(allShootingLocations[12].shootingLocation, new Vector2(640, 216),
                            null,
                            Color.White, 0f, Vector2.Zero, 0.2f, SpriteEffects.None, 0.2f);
                            spriteBatch.Draw(allShootingLocations[21].shootingLocation, new Vector2(384, 360),
                            null,
                            Color.White, 0f, Vector2.Zero, 0.2f, SpriteEffects.None, 0.2f);
                            spriteBatch.Draw(allShootingLocations[31].shootingLocation, new Vector2(640, 360),
                            null,
                            Color.White, 0f, Vector2.Zero, 0.2f, SpriteEffects.None, 0.2f);
                            spriteBatch.DrawString(font, "4 Season Shoot", new Vector2(520, 320),
                            Color.White, 0f, Vector2.Zero, 2f, SpriteEffects.None, 1f);
                            spriteBatch.DrawString(font, "A field shoot consisting of 20 targets selected from all 4 seasons",
                           new Vector2(250, 100), Color.White, 0, Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                            // The unlock hint shows only outside trial mode while gameProgression
                            // is below 3. It quotes the same progressionScore threshold that the
                            // practice lock message uses.
                            if(gameProgression < 3 && !Guide.IsTrialMode)           
                            spriteBatch.DrawString(font, "Score " + progressionScore + " or above in this shoot to unlock extra locations.",
                           new Vector2(300, 150), Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                            // The warning about removing the magnified sight appears only on
                            // choice 4, not on the single-season shoots.
                            if (magScopeAttached)
                            {
                                spriteBatch.DrawString(font, "Magnified Sight will be removed if shoot is selected.",
                                new Vector2(200, 620), Color.Yellow, 0, Vector2.Zero, 2f, SpriteEffects.None, 1f);
                            }
                        }
                    }
                    // Instructions has five pages selected by instructionPageNo: 0 Controls, 1
                    // Game-Play, 2 Field Archery, 3 Head 2 Head, 4 a full credits image. Each page
                    // draws a full-scale location background at the origin. Page 4 skips the title
                    // text box because it has no title.
                    if (instructions == true)
                    {
                        if (instructionPageNo != 4)
                            spriteBatch.Draw(textBox, new Vector2(422, 138), null, Color.White,
                            0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        if (instructionPageNo == 2)
                        {
                            // Page 2 puts its background at depth 0.5 rather than the 0.2 used on
                            // other pages. Its crops at 0.7 and 0.8 and the text at 1 still sit
                            // above it.
                            spriteBatch.Draw(allShootingLocations[7].shootingLocation, new Vector2(0, 0),
                            null,
                            Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(instructionsTexture, new Vector2(152, 232), new Rectangle(626, 429, 654,
                            273), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.7f);
                            spriteBatch.Draw(instructionsTexture, new Vector2(772, 430), new Rectangle(1001, 0, 260,
                            128), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.8f);
                            // The example target-camera image comes from location 10, independent
                            // of the background location used on this page.
                            spriteBatch.Draw(allShootingLocations[10].targetCam,
                            new Vector2(840, 260), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.7f);
                            spriteBatch.DrawString(font, "Field Archery", new Vector2(535, 162), Color.White, 0, 
                            Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                            spriteBatch.DrawString(font, "Press B to return to Main Menu", new Vector2(400, 560), Color.Yellow, 0, 
                            Vector2.Zero, 2f, SpriteEffects.None, 1f);

                        }
                        // Page 0 pairs the controller picture with a 0.8-scale crop of the
                        // instructions sheet. Its return prompt is black where pages 1 to 3 use
                        // yellow.
                        if (instructionPageNo == 0)
                        {
                            spriteBatch.Draw(allShootingLocations[1].shootingLocation, new Vector2(0, 0),
                            null,
                            Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                            spriteBatch.Draw(controllerImage, new Vector2(270, 214), null, Color.White, 0f, Vector2.Zero, 1f,
                            SpriteEffects.None, 0.7f);
                            spriteBatch.Draw(instructionsTexture, new Vector2(660, 260), new Rectangle(760, 128, 501,
                            299), Color.White, 0f, Vector2.Zero, 0.8f, SpriteEffects.None, 0.7f);
                            spriteBatch.DrawString(font, "Controls", new Vector2(565, 162), Color.White, 0, 
                            Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                            spriteBatch.DrawString(font, "Press B to return to Main Menu", new Vector2(400, 560), Color.Black, 0, 
                            Vector2.Zero, 2f, SpriteEffects.None, 1f);
                        }
                        if (instructionPageNo == 1)
                        {
                            // Page 1 rebuilds the gameplay view from live pieces: the bow hand for
                            // the current selectedBow, the strength bar for currentStrength and a
                            // wind gauge. Changing those values elsewhere changes this page too.
                            spriteBatch.Draw(allShootingLocations[17].shootingLocation, new Vector2(0, 0),
                           null,
                           Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                            spriteBatch.Draw(instructionsTexture, new Vector2(200, 250), new Rectangle(0, 428, 622,
                            172), Color.White, 0f, Vector2.Zero, 0.8f, SpriteEffects.None, 0.7f);
                            spriteBatch.Draw(instructionsTexture, new Vector2(260, 452), new Rectangle(0, 603, 628,
                            118), Color.White, 0f, Vector2.Zero, 0.8f, SpriteEffects.None, 0.7f);
                            spriteBatch.Draw(bowHand[selectedBow],
                            new Vector2(520, 0), new Rectangle(0, 600, 400, 720), Color.White, 0f,
                            Vector2.Zero, 1f, SpriteEffects.None, 0.6f);
                            // The strength bar sheet holds 150×150 frames side by side, and
                            // currentStrength picks the column. For example, strength 3 takes
                            // source x 450, and the 2.5 scale draws the frame 375 pixels square.
                            spriteBatch.Draw(strengthBar, new Vector2(600, 180), new Rectangle(
                            150 * currentStrength, 0, 150,
                            150), Color.White, 0, Vector2.Zero,
                            2.5f,
                            SpriteEffects.None, 1f);
                            // This example gauge always uses the first 200×150 frame (row 0), with
                            // a fixed sample number printed on it.
                            spriteBatch.Draw(windGuage, new Vector2(866, 452),
                            new Rectangle(0, 0, 200,150), Color.White, 0, Vector2.Zero, 1,
                            SpriteEffects.None, 0.9f);
                            spriteBatch.DrawString(font, "9", new Vector2(930, 525), Color.Black, 0, Vector2.Zero, 1.5f,
                            SpriteEffects.None, 1f);
                            spriteBatch.DrawString(font, "Game-Play", new Vector2(545, 162), Color.White, 0, 
                            Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                            spriteBatch.DrawString(font, "Press B to return to Main Menu", new Vector2(400, 560), Color.Yellow, 0, 
                            Vector2.Zero, 2f, SpriteEffects.None, 1f);
                        }
                        if (instructionPageNo == 3)
                        {
                            spriteBatch.Draw(allShootingLocations[0].shootingLocation, new Vector2(0, 0),
                            null,
                            Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                            // Page 3 cuts three separate regions from the right-hand side of the
                            // credits sheet. The third region is at depth 0.6, just below the
                            // other two at 0.7.
                            spriteBatch.Draw(credits, new Vector2(202, 282), new Rectangle(908, 42,365, 270),
                            Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.7f);
                            spriteBatch.Draw(credits, new Vector2(726, 280), new Rectangle(910, 312, 348, 102),
                            Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.7f);
                            spriteBatch.Draw(credits, new Vector2(658, 408), new Rectangle(912, 414, 204, 158),
                            Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.6f);
                            spriteBatch.DrawString(font, "Head 2 Head", new Vector2(535, 162), Color.White, 0,
                            Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                            spriteBatch.DrawString(font, "Press B to return to Main Menu", new Vector2(400, 560), Color.Yellow, 0, 
                            Vector2.Zero, 2f, SpriteEffects.None, 1f);
                        }
                        if (instructionPageNo == 4)
                        {
                            spriteBatch.Draw(allShootingLocations[5].shootingLocation, new Vector2(0, 0),
                            null,
                            Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                            // Page 4 draws the large left region of the same credits sheet at 0.7
                            // scale instead of the text box.
                            spriteBatch.Draw(credits, new Vector2(370, 100), new Rectangle(9,21,899,667),
                            Color.White, 0f, Vector2.Zero, 0.7f, SpriteEffects.None, 0.7f);
                            spriteBatch.DrawString(font, "Press B to return to Main Menu", new Vector2(400, 560), Color.Black, 0, 
                            Vector2.Zero, 2f, SpriteEffects.None, 1f);
                        }
                    }
                    // The high-score board is the background at depth 0.1. currentHighScoreTable
                    // (0, 1 or 2) picks the header picture for that bow type at depth 0.2.
                    if (highScores == true)
                    {
                        spriteBatch.Draw(highScoreBoard, new Vector2(0, 0),
                        null,
                        Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                        if (currentHighScoreTable == 0)
                            spriteBatch.Draw(adjustedSightHighScorePic, new Vector2(514, 170),
                        null,
                        Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                        if (currentHighScoreTable == 1)
                            spriteBatch.Draw(fixedSightHighScorePic, new Vector2(514, 170),
                        null,
                        Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                        if (currentHighScoreTable == 2)
                            spriteBatch.Draw(longbowHighScorePic, new Vector2(514, 170),
                        null,
                        Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                        // trophyPosition counts the rows drawn so far for the current table. It is
                        // reset every frame so the first matching entry always lands in slot 0.
                        trophyPosition = 0;

                        // bowTypeHS, playerHSName and scoreHS are parallel lists read at the same
                        // index. Only entries whose bow type matches the current table are drawn,
                        // in list order, each in the next slot. For example, bow types [0, 1, 0]
                        // on table 0 put entries 0 and 2 into slots 0 and 1.
                        for(loopCount = 0; loopCount < bowTypeHS.Count; loopCount++)
                        {
                            if (bowTypeHS[loopCount] == currentHighScoreTable)
                            {
                                // highScoreNamePositions and highScoreScorePositions must have at
                                // least as many slots as there are entries for any one bow type,
                                // because the slot index grows once per match.
                                spriteBatch.DrawString(font, playerHSName[loopCount],
                                highScoreNamePositions[trophyPosition], Color.White, 
                                0f, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
                                spriteBatch.DrawString(font, scoreHS[loopCount].ToString(),
                                highScoreScorePositions[trophyPosition], Color.White, 
                                0f, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
                                trophyPosition++;
                            }
                        }
                    }
                break;
                #endregion
                #region Shoot
                // The shooting scene starts from the current location drawn full size at the
                // origin at depth 0.1. Every overlay below, including the zoom windows that crop
                // this same texture, sits above it.
                case gameState.shoot:
                
                spriteBatch.Draw(allShootingLocations[currentShootingLocation].shootingLocation,
                new Vector2(0, 0), null, Color.White, 0f,
                Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // The next-player notice is drawn at depth 0.9 with its text at 1, so it covers
                // the scene, the score table and the bow hand until it is dismissed.
                if (NextPlayerToShootNotice == true)
                {
                    spriteBatch.Draw(noticeBoard, menuScreenLocation, null, Color.White, 0f,
                        Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                    // The name is roughly centred by shifting 8 pixels per character short of 12.
                    // A 4-letter name starts at 525 + 8 × 8 = 589, a 12-letter name at 525, and
                    // longer names move further left.
                    spriteBatch.DrawString(font, players[currentPlayer].playerName, new Vector2(525 +
                        ((12 - players[currentPlayer].playerName.Length) * 8),300), Color.ForestGreen, 0,
                        Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, "To Shoot", new Vector2(580, 330), Color.ForestGreen, 0, 
                        Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, "Press Left Trigger To Start", new Vector2(485, 420), Color.White, 0, 
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                    // The tie notice is added to the next-player notice only when sameScoreNotice
                    // is set, telling both players to shoot again.
                    if (sameScoreNotice)
                    {
                        spriteBatch.DrawString(font, "You have scored the same", new Vector2(480, 210), Color.Yellow, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "as your Competitor", new Vector2(510, 230), Color.Yellow, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "You must both re-shoot", new Vector2(480, 250), Color.Yellow, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                    }
                }

                // The score card shows the current player and up to three arrow scores at x 155,
                // 215 and 270. The arrows list must therefore hold at least three entries whenever
                // this state is drawn.
                spriteBatch.Draw(scoreTable, new Vector2(150, 100), null, Color.White, 0f,
                        Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                spriteBatch.DrawString(font, players[currentPlayer].playerName, new Vector2(160, 115), Color.Black, 0,
                        Vector2.Zero, 1, SpriteEffects.None, 1f);
                // A score is printed only once that arrow's sceneArrowHit.X is above zero, so an X
                // of zero or less is treated as no recorded hit and leaves the slot empty.
                if(arrows[0].sceneArrowHit.X > 0)
                spriteBatch.DrawString(font, " " + arrows[0].arrowScore, new Vector2(155, 165), Color.Black, 0, 
                        Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                if (arrows[1].sceneArrowHit.X > 0)
                spriteBatch.DrawString(font, " " + arrows[1].arrowScore, new Vector2(215, 165), Color.Black, 0, 
                        Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                if (arrows[2].sceneArrowHit.X > 0)
                spriteBatch.DrawString(font, " " + arrows[2].arrowScore, new Vector2(270, 165), Color.Black, 0, 
                        Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                
                // The bow-hand sheet holds 400×1470 frames side by side, and bowHandFrame.X picks
                // the column: frame 2 reads from source x 800. The frame is drawn at
                // bowHandPosition at depth 0.7.
                spriteBatch.Draw(bowHand[selectedBow], new Vector2(bowHandPosition.X,
                bowHandPosition.Y), new Rectangle(bowHandFrame.X * 400, 0, 400, 1470), Color.White, 0f,
                Vector2.Zero, 1f, SpriteEffects.None, 0.7f);

                // The magnified scope draws its frame at depth 0.9 and, beneath it at 0.8, the
                // magScopeLense region of the scene at double scale. The lens shows the scene
                // twice as large at magScopeLensePosition.
                if (magScopeAttached == true)
                {
                    spriteBatch.Draw(magScope, magScopePosition, null, Color.White, 0f,
                        Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                    spriteBatch.Draw(allShootingLocations[currentShootingLocation].shootingLocation, magScopeLensePosition, magScopeLense, Color.White, 0f,
                        Vector2.Zero, 2, SpriteEffects.None, 0.8f);
                }
                // The release strength bar follows the bow hand by adding
                // releaseModPositionOffset. It uses the same frame arithmetic as the instructions
                // page: source x = 150 × currentStrength, scaled 2.5.
                if (showReleaseModifier == true)
                {
                    spriteBatch.Draw(strengthBar, new Vector2(bowHandPosition.X + releaseModPositionOffset.X,
                    bowHandPosition.Y + releaseModPositionOffset.Y), new Rectangle(150 * currentStrength, 0, 150,
                        150), Color.White, 0f, Vector2.Zero, 2.5f, 
                        SpriteEffects.None , 1f);
                }
                // While an arrow is in flight, its sprite comes from a sheet of 200×890 frames
                // side by side, selected by arrowFrame.X and drawn at arrowAimPoint at the top
                // depth.
                if (arrowFired == true)
                    spriteBatch.Draw(arrow, arrowAimPoint, new Rectangle(arrowFrame.X * 200, 0, 200, 890),
                    Color.White, 0, Vector2.Zero, 1f,
                    SpriteEffects.None, 1f);
                // Static targets (targetType 0) get a zoom window. The camera background is drawn
                // 5 pixels up and left as a border, then a 150×150 crop of the target image at
                // closeUpVector is doubled to 300×300 inside it.
                if (allShootingLocations[currentShootingLocation].targetType == 0)
                {
                    spriteBatch.Draw(targetCamBackground, zoomWindowLocation - new Vector2(5, 5), null, Color.White, 0f,
                            Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(allShootingLocations[currentShootingLocation].targetCam, new Vector2(
                    zoomWindowLocation.X ,zoomWindowLocation.Y), new Rectangle(
                    (int)allShootingLocations[currentShootingLocation].closeUpVector.X,
                    (int)allShootingLocations[currentShootingLocation].closeUpVector.Y, 150, 150),
                    Color.White, 0, Vector2.Zero, 2f,
                    SpriteEffects.None, 0.5f);                    
                    spriteBatch.DrawString(font, "Target Cam", zoomWindowLocation, Color.Black, 0,
                       Vector2.Zero, 1, SpriteEffects.None, 1f);

                }
                // Moving targets are drawn into the scene at one-third scale at movingTargetRect.
                // The zoom window then layers a magnified crop of the scene (0.4), the target
                // image at 1.5 scale offset by 37 (0.5), and the window border (0.3).
                if (allShootingLocations[currentShootingLocation].targetType != 0)
                {
                    spriteBatch.Draw(allShootingLocations[currentShootingLocation].targetCam,
                    new Vector2(movingTargetRect.X, movingTargetRect.Y), null,
                        Color.White, 0f, Vector2.Zero, 0.333f, SpriteEffects.None, 0.2f);
                    spriteBatch.Draw(targetCamBackground, zoomWindowLocation - new Vector2(5, 5), null, Color.White, 0f,
                            Vector2.Zero, 1, SpriteEffects.None, 0.3f);
                    spriteBatch.Draw(allShootingLocations[currentShootingLocation].targetCam,
                    new Vector2(zoomWindowLocation.X + 37, zoomWindowLocation.Y + 37), null,
                        Color.White, 0f, Vector2.Zero, 1.5f, SpriteEffects.None, 0.5f);
                    // The targetZone terms in this source rectangle cancel out, so the 66×66 crop
                    // starts 12 pixels left of and above movingTargetRect. For example, X 300
                    // gives a crop from 288 to 354. At 4.5 scale the crop fills about 297 pixels.
                    spriteBatch.Draw(allShootingLocations[currentShootingLocation].shootingLocation,
                    zoomWindowLocation, new Rectangle(movingTargetRect.X -
                    allShootingLocations[currentShootingLocation].targetZone.X - 12 +
                    allShootingLocations[currentShootingLocation].targetZone.X,
                    movingTargetRect.Y - allShootingLocations[currentShootingLocation].targetZone.Y - 12 +
                    allShootingLocations[currentShootingLocation].targetZone.Y, 66, 66), Color.White, 0,
                    Vector2.Zero, 4.5f,
                    SpriteEffects.None, 0.4f);
                }

                // Every arrow flagged arrowHasHit leaves a hit marker at its arrowHitPosition
                // shifted by the shared arrowOffset, at the top depth. Earlier arrows' markers
                // therefore stay visible while later ones are shot.
                if (arrows.Count > 0)
                {
                    for (loopCount =0; loopCount < arrows.Count; loopCount ++)
                    {
                        if (arrows[loopCount].arrowHasHit == true)
                        {
                            spriteBatch.Draw(arrowHit, arrows[loopCount].arrowHitPosition + arrowOffset, null, Color.White, 0,
                        Vector2.Zero, 1,
                        SpriteEffects.None, 1f);
                        }
                    }
                }
                // The wind gauge sheet stacks 200×150 frames vertically, and windGuageFrame.Y
                // picks the row: row 3 reads from source y 450.
                spriteBatch.Draw(windGuage, windGuagePosition, new Rectangle(0, windGuageFrame.Y * 150
                    , 200, 150), Color.White, 0, Vector2.Zero, 1,
                    SpriteEffects.None, 0.9f);
                // The printed wind number is 14 minus windIntensity, so intensity 5 shows 9.
                // windDirection 0 or 1 places it on one side of the gauge (x 1005 or 1070); any
                // other direction prints no number.
                if (windDirection == 0)
                    spriteBatch.DrawString(font, (14 - windIntensity).ToString(), new Vector2(1005, 520), Color.Black, 0, 
                        Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                if (windDirection == 1)
                    spriteBatch.DrawString(font, (14 - windIntensity).ToString(), new Vector2(1070, 520), Color.Black, 0, 
                        Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                //at end of round display option once more
                if (currentArrow > 2)
                {
                    // Once currentArrow passes 2, meaning three arrows have been shot, the
                    // player's name and the leave prompt appear in mid-screen.
                    spriteBatch.DrawString(font, players[currentPlayer].playerName, new Vector2(550, 320), Color.Black, 0, 
                    Vector2.Zero, 2f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, "Press X to Leave", new Vector2(550, 350), Color.Black, 0, 
                    Vector2.Zero, 2f, SpriteEffects.None, 1f);
                }

                // Rain draws the current animation frame twice. The first copy covers the whole
                // screen at double scale (depth 0.3, under the zoom window). The second is cropped
                // by targetCamWeatherRec into the zoom window at depth 1, so weather also shows
                // over the target camera. animationNo must index both rainTextures and
                // snowTextures.
                if (rain == true)
        {
            spriteBatch.Draw(rainTextures[animationNo], new Vector2(0,0), null, Color.White, 0, Vector2.Zero,
            2, SpriteEffects.None, 0.3f);
            spriteBatch.Draw(rainTextures[animationNo], zoomWindowLocation, targetCamWeatherRec, Color.White, 0, 
            Vector2.Zero, 2, SpriteEffects.None, 1f);
        }
                // Snow uses the same two-layer scheme and the same animation index as rain. If
                // both flags are set, both overlays draw.
                if (snow == true)
        {
            spriteBatch.Draw(snowTextures[animationNo], new Vector2(0, 0), null, Color.White, 0, Vector2.Zero,
            2, SpriteEffects.None, 0.3f);
            spriteBatch.Draw(snowTextures[animationNo], zoomWindowLocation, targetCamWeatherRec, Color.White, 0,
            Vector2.Zero, 2, SpriteEffects.None, 1f); 
        }
            break;
                #endregion
                #region Scoreboard

                // yLocation is the row cursor for the leaderboard. It starts at 190 for the
                // per-round table and at 160 for the final winners board.
                case gameState.scoreboard:
            yLocation = 190;
            // The round leaderboard's background depends on the season. It uses locations 3, 10,
            // 17 and 25 (and 3 again for the mixed shoot), which differ from the thumbnails on the
            // selection screen except for location 3.
            if (endOfFieldShoot == false)
            {

                // draw correct background for score board;
                if (fieldShootSelecionNo == 0)
                    spriteBatch.Draw(allShootingLocations[3].shootingLocation, leaderBoardPosition,
                    null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                if (fieldShootSelecionNo == 1)
                    spriteBatch.Draw(allShootingLocations[10].shootingLocation, leaderBoardPosition,
                    null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                if (fieldShootSelecionNo == 2)
                    spriteBatch.Draw(allShootingLocations[17].shootingLocation, leaderBoardPosition,
                    null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                if (fieldShootSelecionNo == 3)
                    spriteBatch.Draw(allShootingLocations[25].shootingLocation, leaderBoardPosition,
                    null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                if (fieldShootSelecionNo == 4)
                    spriteBatch.Draw(allShootingLocations[3].shootingLocation, leaderBoardPosition,
                    null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                spriteBatch.Draw(leaderBoard, leaderBoardPosition,
                    null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                // The continue prompt always names players[0], whichever player shot last.
                spriteBatch.DrawString(font, players[0].playerName + " Press A To Continue", new Vector2(310, 626), Color.White, 0, 
                Vector2.Zero, 2, SpriteEffects.None, 1);
                // Each competitor gets one row, 44 pixels below the last: 190, 234, 278 and so on.
                // The columns are name, three arrow scores, target score, round score, kills,
                // wounds and misses.
                for (loopCount = 0; loopCount < competitors.Count; loopCount++)
                {
                    spriteBatch.DrawString(font, competitors[loopCount].competitorName, new Vector2(156, yLocation), Color.White, 0, 
                    Vector2.Zero, 1.2f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(font, competitors[loopCount].arrow1Score.ToString(), new Vector2(385, yLocation), Color.White, 0,
                    Vector2.Zero, 1.2f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, competitors[loopCount].arrow2Score.ToString(), new Vector2(440, yLocation), Color.White, 0, 
                    Vector2.Zero, 1.2f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, competitors[loopCount].arrow3Score.ToString(), new Vector2(495, yLocation), Color.White, 0,
                    Vector2.Zero, 1.2f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, competitors[loopCount].competitorTargetScore.ToString(), new Vector2(620, yLocation),
                    Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, competitors[loopCount].competitorRoundScore.ToString(), new Vector2(790,yLocation),
                    Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, competitors[loopCount].competitorKills.ToString(), new Vector2(920, yLocation),
                    Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, competitors[loopCount].competitorWounds.ToString(), new Vector2(975,yLocation),
                    Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, competitors[loopCount].competitorMisses.ToString(), new Vector2(1030,yLocation),
                    Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 1f);
                    yLocation += 44;
                }
                // The cursor goes back to 190 so the next frame's table starts at the same row.
                yLocation = 190;
            }
            // The final board lists indices 0 to 2 as the podium, 85 pixels apart (rows 160, 245,
            // 330). The competitors list must therefore hold at least three entries by the end of
            // a field shoot.
            if (endOfFieldShoot == true)
            {
                yLocation = 160;
                spriteBatch.Draw(allShootingLocations[1].shootingLocation, leaderBoardPosition,
                    null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(winnersBoard, leaderBoardPosition,
                    null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.5f);
                for (loopCount = 0; loopCount < 3; loopCount++)
                {
                    spriteBatch.DrawString(font, competitors[loopCount].competitorName, new Vector2(610, yLocation),
                    Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(font, competitors[loopCount].competitorRoundScore.ToString(), new Vector2(870, yLocation),
                    Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(font, competitors[loopCount].competitorKills.ToString(), new Vector2(990, yLocation),
                    Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(font, competitors[loopCount].competitorWounds.ToString(), new Vector2(1050, yLocation),
                    Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(font, competitors[loopCount].competitorMisses.ToString(), new Vector2(1110, yLocation),
                    Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1);
                    yLocation += 85;
                }
                // Below the podium, starting at y 420, only competitors from index 3 onward whose
                // competitorModifier is exactly 100 are listed. Each gets a 1-based place number,
                // so index 5 reads "Position 6". Skipped competitors leave no gap between rows.
                yLocation = 420;
                for (loopCount = 0; loopCount < competitors.Count; loopCount++)
                {
                    if (competitors[loopCount].competitorModifier == 100){
                        if (loopCount > 2)
                    {
                        spriteBatch.DrawString(font, "Position " + (loopCount + 1), new Vector2(450, yLocation),
                        Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(font, competitors[loopCount].competitorName, new Vector2(610, yLocation),
                        Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(font, competitors[loopCount].competitorRoundScore.ToString(), new Vector2(870, yLocation),
                        Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(font, competitors[loopCount].competitorKills.ToString(), new Vector2(990, yLocation),
                        Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(font, competitors[loopCount].competitorWounds.ToString(), new Vector2(1050, yLocation),
                        Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(font, competitors[loopCount].competitorMisses.ToString(), new Vector2(1110, yLocation),
                        Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1);
                        yLocation += 60;
                    }
                    }
                }
            }
            break;
                #endregion

                // The head-to-head bracket draws location 2 at depth 0.1 under the bracket board
                // at 0.2. Each later round's column appears once h2HStage passes 0, 2, 4 and 6.
                case gameState.head2head:
            spriteBatch.Draw(allShootingLocations[2].shootingLocation, leaderBoardPosition,
                null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(headToHeadBoard, leaderBoardPosition,
                null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
            spriteBatch.DrawString(font, "Press A To Continue", new Vector2(420, 600), Color.White, 0, 
            Vector2.Zero, 2, SpriteEffects.None, 1);
            // Round one lists entries 0 to 7 at x 102, 44 pixels apart. Arrow and target scores
            // appear only once an entry's competitorTargetScore is non-zero, so entries that have
            // not shot show just a name.
            if (h2HStage > 0)
            {
                for (loopCount = 0; loopCount < 8; loopCount++)
                {
                    spriteBatch.DrawString(font, h2HCompetitorList[loopCount].competitorName, new Vector2(102, yLocation), Color.White, 0, 
                    Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                    if(h2HCompetitorList[loopCount].competitorTargetScore != 0){
                    spriteBatch.DrawString(font, h2HCompetitorList[loopCount].arrow1Score.ToString(), new Vector2(300, yLocation), Color.White, 0,
                    Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                    spriteBatch.DrawString(font, h2HCompetitorList[loopCount].arrow2Score.ToString(), new Vector2(333, yLocation), Color.White, 0, 
                    Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                    spriteBatch.DrawString(font, h2HCompetitorList[loopCount].arrow3Score.ToString(), new Vector2(368, yLocation), Color.White, 0,
                    Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                    spriteBatch.DrawString(font, h2HCompetitorList[loopCount].competitorTargetScore.ToString(), new Vector2(419, yLocation),
                    Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                    }
                    yLocation += 44;
                }
                // yLocation is set to 260 after the loop, so the following frames start round one
                // at that row.
                yLocation = 260;
            }
            // Round two lists entries 8 to 11 at x 479, stepping 86 pixels from h2H2yLocation,
            // which goes back to 285 afterwards. In trial mode, a notice board at depth 0.9 covers
            // the bracket to say play stops after round one.
            if(h2HStage > 2){
                if(Guide.IsTrialMode)
                {
                    spriteBatch.Draw(noticeBoard, new Vector2(250,80), null, Color.White, 0f,
                        Vector2.Zero, 1.5f, SpriteEffects.None, 0.9f);
                    spriteBatch.DrawString(font, "Progression past Round 1 is only possible", new Vector2(370, 360),
                    Color.Yellow, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, "in the full game.", new Vector2(520, 390),
                    Color.Yellow, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, "Press A to return to the Main Menu.", new Vector2(410, 500),
                    Color.Yellow, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                }
                for (loopCount = 8; loopCount < 12; loopCount++)
                {
                    spriteBatch.DrawString(font, h2HCompetitorList[loopCount].competitorName, new Vector2(479, h2H2yLocation), Color.White, 0, 
                    Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                    if(h2HCompetitorList[loopCount].competitorTargetScore != 0){
                        spriteBatch.DrawString(font, h2HCompetitorList[loopCount].arrow1Score.ToString(), new Vector2(681, h2H2yLocation), Color.White, 0,
                        Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                        spriteBatch.DrawString(font, h2HCompetitorList[loopCount].arrow2Score.ToString(), new Vector2(715, h2H2yLocation), Color.White, 0, 
                        Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                        spriteBatch.DrawString(font, h2HCompetitorList[loopCount].arrow3Score.ToString(), new Vector2(750, h2H2yLocation), Color.White, 0,
                        Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                        spriteBatch.DrawString(font, h2HCompetitorList[loopCount].competitorTargetScore.ToString(), new Vector2(800, h2H2yLocation),
                        Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                    }
                    h2H2yLocation += 86;
                }
                h2H2yLocation = 285;
            }
            // The semi-final pair, entries 12 and 13, is drawn at x 854 with 180 pixels between
            // them, starting from h2H3yLocation, which goes back to 330 afterwards.
            if(h2HStage > 4){
                
                for (loopCount = 12; loopCount < 14; loopCount++)
                {
                    spriteBatch.DrawString(font, h2HCompetitorList[loopCount].competitorName, new Vector2(854, h2H3yLocation), Color.White, 0, 
                    Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                    if(h2HCompetitorList[loopCount].competitorTargetScore != 0){
                        spriteBatch.DrawString(font, h2HCompetitorList[loopCount].arrow1Score.ToString(), new Vector2(1057, h2H3yLocation), Color.White, 0,
                        Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                        spriteBatch.DrawString(font, h2HCompetitorList[loopCount].arrow2Score.ToString(), new Vector2(1091, h2H3yLocation), Color.White, 0, 
                        Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                        spriteBatch.DrawString(font, h2HCompetitorList[loopCount].arrow3Score.ToString(), new Vector2(1124, h2H3yLocation), Color.White, 0,
                        Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                        spriteBatch.DrawString(font, h2HCompetitorList[loopCount].competitorTargetScore.ToString(), new Vector2(1175, h2H3yLocation),
                        Color.White, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.8f);
                    }
                    h2H3yLocation += 180;
                }
                h2H3yLocation = 330;
            }
            // The winner board shows entry 14. h2HCompetitorList therefore needs 15 entries in
            // all: 8 + 4 + 2 + 1.
            if(h2HStage > 6){

                spriteBatch.Draw(h2HWinner, new Vector2(350, 150), null, Color.White,
                0f, Vector2.Zero, 1.5f, SpriteEffects.None, 0.9f);
                spriteBatch.DrawString(font, h2HCompetitorList[14].competitorName, new Vector2(550, 480), Color.White, 0, 
                    Vector2.Zero, 1.2f, SpriteEffects.None, 1);

            }
            break;
                
                #region Pause
                // The pause notice always offers resume and exit. The title appears only while
                // both controllers are connected; otherwise the title area shows which player's
                // controller has dropped out.
                case gameState.pause:
            spriteBatch.Draw(noticeBoard, menuScreenLocation, null, Color.White, 0f,
                        Vector2.Zero, 1, SpriteEffects.None, 0.5f);
            if (gamePadDisconnected == false && playerOneGamePadDisconnected == false)
            {

                spriteBatch.DrawString(font, "GAME PAUSED", new Vector2(550, 280), Color.DarkCyan, 0, 
                Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
            }

            spriteBatch.DrawString(font, "B - To Return to Game", new Vector2(545, 390), Color.White, 0, 
            Vector2.Zero, 1, SpriteEffects.None, 1f);
            spriteBatch.DrawString(font, "X - Exit & Goto Main Menu", new Vector2(520, 410), 
            Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1f);
            if(gamePadDisconnected == true || playerOneGamePadDisconnected == true)
            {
                spriteBatch.DrawString(font, players[currentPlayer].playerName, new Vector2(500, 250),
                    Color.Yellow, 0, Vector2.Zero, 1.5f, SpriteEffects.None, 1);
                // The controller shown is the one stored for the current player, so this message
                // depends on players[currentPlayer] still being valid while paused.
                spriteBatch.DrawString(font, "Game controller " + players[currentPlayer].playerController, new Vector2(530,280),
                    Color.Yellow, 0, Vector2.Zero, 1.5f, SpriteEffects.None, 1);
                spriteBatch.DrawString(font, "is Disconnected", new Vector2(545,310),
                    Color.Yellow, 0, Vector2.Zero, 1.5f, SpriteEffects.None, 1);
            }
            break;
                        #endregion
                #region player select

                // Player selection draws four fixed boards 241 pixels apart (x 120, 361, 602,
                // 843). Each occupied slot gets a small controller icon, its controller value and
                // the player's name. Slot 0 is drawn unconditionally, so players must not be empty
                // here.
                case gameState.playerSelect:
            spriteBatch.Draw(allShootingLocations[5].shootingLocation, leaderBoardPosition,
            null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(playerBoardCursor, playerBoardCursorPosition, null, Color.White, 0f, 
            Vector2.Zero, 1, SpriteEffects.None, 0.3f);
            spriteBatch.DrawString(font, "Use Left ThumbStick to select a new player", new Vector2(340,50), 
            Color.White, 0, Vector2.Zero, 1.7f, SpriteEffects.None, 0.5f);
            spriteBatch.DrawString(font, "Press A To Change Player Name", new Vector2(170, 600),
                Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 0.5f);
            // The delete prompt needs the cursor past the first slot and more than one player, so
            // the first player is never offered for deletion.
            if (playerSelectionNo > 0 && players.Count > 1)
                spriteBatch.DrawString(font, "Press X to delete Player", new Vector2(170, 630),
                Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 0.5f);
            spriteBatch.DrawString(font, "Press B to return to Main Menu", new Vector2(440, 650),
                Color.White, 0, Vector2.Zero, 1.7f, SpriteEffects.None, 0.5f);

            spriteBatch.Draw(playerBoard, new Vector2(120, 100), null, Color.White, 0f, Vector2.Zero, 1, 
            SpriteEffects.None, 0.2f);
            spriteBatch.Draw(controllerImage, new Vector2(180, 370), null, Color.White, 0f, Vector2.Zero,
            0.3f, SpriteEffects.None, 0.5f);
            spriteBatch.DrawString(font, players[0].playerController.ToString(), new Vector2(220, 360),
            Color.Yellow, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
            spriteBatch.DrawString(font, players[0].playerName, new Vector2(150, 300), Color.White, 0, 
            Vector2.Zero, 1.1f, SpriteEffects.None, 0.5f);

            spriteBatch.Draw(playerBoard, new Vector2(361, 100), null, Color.White, 0f, Vector2.Zero, 1, 
            SpriteEffects.None, 0.2f);
            if (players.Count > 1)
            {
                spriteBatch.Draw(controllerImage, new Vector2(421, 370), null, Color.White, 0f, Vector2.Zero,
                0.3f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(font, players[1].playerController.ToString(), new Vector2(461, 360),
                Color.Yellow, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(font, players[1].playerName, new Vector2(391, 300), Color.White, 0, 
                Vector2.Zero, 1.1f, SpriteEffects.None, 0.5f);
            }
            spriteBatch.Draw(playerBoard, new Vector2(602, 100), null, Color.White, 0f, Vector2.Zero, 1, 
            SpriteEffects.None, 0.2f);
            if (players.Count > 2)
            {
                spriteBatch.Draw(controllerImage, new Vector2(662, 370), null, Color.White, 0f, Vector2.Zero,
                0.3f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(font, players[2].playerController.ToString(), new Vector2(702, 360),
                Color.Yellow, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(font, players[2].playerName, new Vector2(632, 300), Color.White, 0, 
                Vector2.Zero, 1.1f, SpriteEffects.None, 0.5f);
            }
            spriteBatch.Draw(playerBoard, new Vector2(843, 100), null, Color.White, 0f, Vector2.Zero, 1, 
            SpriteEffects.None, 0.2f);
            if (players.Count > 3)
            {
                spriteBatch.Draw(controllerImage, new Vector2(903, 370), null, Color.White, 0f, Vector2.Zero,
                0.3f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(font, players[3].playerController.ToString(), new Vector2(943, 360),
                Color.Yellow, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(font, players[3].playerName, new Vector2(873, 300), Color.White, 0, 
                Vector2.Zero, 1.1f, SpriteEffects.None, 0.5f);
            }
            // The join prompt goes on the first empty board, which happens when the cursor index
            // equals the player count. For one to three players, the offsets 0, 241 and 482 are
            // added to the base x values: cursor 2 with two players prints "Press Start" at x 671,
            // over the third board.
            if (playerSelectionNo > 0)
            {
                // drawPlayerStart is cleared every frame so the prompt disappears as soon as the
                // cursor moves off the empty slot.
                drawPlayerStart = false;
                if (playerSelectionNo == 1 && players.Count == 1){
                    xPlayerBoardOffset = 0;
                    drawPlayerStart = true;
                }
                if (playerSelectionNo == 2 && players.Count == 2){
                    xPlayerBoardOffset = 241;
                    drawPlayerStart = true;
                }
                if (playerSelectionNo == 3 && players.Count == 3){
                    xPlayerBoardOffset = 482;
                    drawPlayerStart = true;
                }
                if (drawPlayerStart == true)
                {
                    spriteBatch.DrawString(font, "Press Start", new Vector2(430 + xPlayerBoardOffset, 300),
                       Color.Yellow, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
                    spriteBatch.DrawString(font, "On required", new Vector2(420 + xPlayerBoardOffset, 330),
                       Color.Yellow, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
                    spriteBatch.DrawString(font, "Controller", new Vector2(430 + xPlayerBoardOffset, 360),
                       Color.Yellow, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
                    spriteBatch.DrawString(font, "To Join", new Vector2(450 + xPlayerBoardOffset, 390),
                       Color.Yellow, 0, Vector2.Zero, 1.2f, SpriteEffects.None, 0.5f);
                }
            }
            
                    
            // Name entry shows a letter carousel from nameGenerationList, with the current entry
            // in white and its neighbours in cyan. Index 0 has no left neighbour and 37 is treated
            // as the last index, so these checks keep the neighbour lookups inside the list.
            if (playerAddName == true)
            {
                spriteBatch.Draw(noticeBoard, new Vector2(300, 110), null, Color.White, 0f,
                        Vector2.Zero, 1.2f, SpriteEffects.None, 0.6f);
                spriteBatch.Draw(textBox, new Vector2(470, 270), null, Color.White, 0f,
                        Vector2.Zero, 0.6f, SpriteEffects.None, 0.7f);
                spriteBatch.DrawString(font, "Add Player    name", new Vector2(465, 220), Color.White, 0, 
                Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                // The slot number is playerSelectionNo + 1, printed into the gap left in the "Add
                // Player    name" heading.
                spriteBatch.DrawString(font, (playerSelectionNo + 1).ToString(), new Vector2(615, 220),
                    Color.Yellow, 0, Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                if (nameAlreadyExists == true)
                {
                    spriteBatch.DrawString(font, "Sorry..Name Already Taken", new Vector2(430, 430),
                    Color.Yellow, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                
                }
                    spriteBatch.DrawString(font, "A - Add Letter / X - Remove Letter", new Vector2(380, 370),
                        Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, "Y - Finish Name", new Vector2(480, 400), Color.White, 0, 
                    Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                    spriteBatch.DrawString(font, "B - cancel change name", new Vector2(450, 460), Color.White, 0, 
                    Vector2.Zero, 1.4f, SpriteEffects.None, 1f);

                if (currentLetter != 0)
                    spriteBatch.DrawString(font, nameGenerationList[currentLetter - 1], new Vector2(550, 280),
                    Color.DarkCyan, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);

                spriteBatch.DrawString(font, nameGenerationList[currentLetter], new Vector2(575, 280),
                    Color.White, 0, Vector2.Zero, 1.6f, SpriteEffects.None, 1f);
                if (currentLetter != 37)
                    spriteBatch.DrawString(font, nameGenerationList[currentLetter + 1], new Vector2(600, 280),
                    Color.DarkCyan, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);

                // The characters entered so far are drawn 20 pixels apart, starting from xValue.
                // xValue goes back to 450 afterwards so the name redraws from the same spot each
                // frame.
                for (loopCount = 0; loopCount < nameList.Count; loopCount++)
                {
                    spriteBatch.DrawString(font, nameList[loopCount], new Vector2(xValue, 320),
                    Color.Yellow, 0, Vector2.Zero, 1.5f, SpriteEffects.None, 1f);
                    xValue += 20;
                }
                xValue = 450;
            }

            break;
                #endregion
                #region highscore No/Wrong/Disconnected
                // The highScore state only carries storage notices. One appears when no storage
                // device was chosen, the other when the chosen device could not be used. If
                // neither flag is set, this state draws nothing beyond the black clear.
                case gameState.highScore:
                    if (noDeviceSelected == true)
                    {
                        spriteBatch.Draw(noticeBoard, new Vector2(170, 50), null, Color.White, 0f,
                        Vector2.Zero, 1.8f, SpriteEffects.None, 0.9f);
                        spriteBatch.DrawString(font, "No device was selected!", new Vector2(430, 250), Color.White, 0,
                        Vector2.Zero, 2f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "Press B to play game without", new Vector2(420, 350),
                            Color.Yellow, 0, Vector2.Zero, 1.7f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "save function.", new Vector2(540, 380), Color.Yellow, 0,
                        Vector2.Zero, 1.7f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "If you want to save scores", new Vector2(430, 450), Color.White, 0,
                        Vector2.Zero, 1.7f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "and game progression during this session.", new Vector2(340, 480), Color.White, 0,
                        Vector2.Zero, 1.7f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "Press A to re-open the device selector", new Vector2(370, 510),
                            Color.Yellow, 0, Vector2.Zero, 1.7f, SpriteEffects.None, 1f);
                    }
                    if (deviceDisconnected == true)
                    {
                        spriteBatch.Draw(noticeBoard, new Vector2(250, 80), null, Color.White, 0f,
                        Vector2.Zero, 1.5f, SpriteEffects.None, 0.9f);
                        spriteBatch.DrawString(font, "Sorry", new Vector2(580, 230), Color.Yellow, 0, 
                        Vector2.Zero, 2f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "The selected device could not be accessed!", new Vector2(380, 300), Color.White, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "This could be a result of the device being", new Vector2(370, 330), Color.White, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "disconnected, corrupted or full", new Vector2(440, 360), Color.White, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "Press B to start the Game.", new Vector2(480, 460),
                            Color.Yellow, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "High scores and Progression will not be saved ", new Vector2(350, 500), Color.White, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "during this session", new Vector2(520, 530), Color.White, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                    }
                    break;
                #endregion

                #region Save option

                // The save summary draws over location 19. When the device is still present, it
                // shows the return prompt, and, unless high scores are inactive, it adds separate
                // lines for a new high score and for newly unlocked locations.
                case gameState.save:
                    spriteBatch.Draw(allShootingLocations[19].shootingLocation, new Vector2(0, 0),
                    null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                    spriteBatch.Draw(noticeBoard, new Vector2(250,80), null, Color.White, 0f,
                        Vector2.Zero, 1.5f, SpriteEffects.None, 0.9f);
                    if (deviceDisconnected == false)
                    {
                        spriteBatch.DrawString(font, "Press A - To return to the main menu", new Vector2(360, 440),
                        Color.Yellow, 0, Vector2.Zero, 1.6f, SpriteEffects.None, 1);
                        if (highScoresInactive == false)
                        {
                            
                            spriteBatch.DrawString(font, "Congratulations...", new Vector2(470, 280), Color.White, 0, 
                            Vector2.Zero, 2f, SpriteEffects.None, 1);
                            if (highScoreObtained == true)
                            {
                                spriteBatch.DrawString(font, "*A New High Score Has been Achieved*", new Vector2(370, 350),
                                Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                            }
                            if (progressionChanged == true)
                            {
                                spriteBatch.DrawString(font, "*New shooting locations have been Un-locked*", new Vector2(350,
                                    380), Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                            }
                        }
                    }
                    // If the storage device has gone away, the summary explains that play
                    // continues without saving, replacing the congratulation lines.
                    if (deviceDisconnected == true)
                    {
                        spriteBatch.DrawString(font, "The Memory Device used at the start", new Vector2(400, 250),
                        Color.White, 0, Vector2.Zero, 1.4f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(font, "of the game is no longer connected", new Vector2(420, 280), Color.White, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "The game will continue without saving..", new Vector2(400, 380), Color.White, 0,
                        Vector2.Zero, 1.4f, SpriteEffects.None, 1f);
                        spriteBatch.DrawString(font, "Press A - To return to the main menu", new Vector2(360, 500),
                        Color.Yellow, 0, Vector2.Zero, 1.6f, SpriteEffects.None, 1);
                    }

                    break;
                #endregion
            }
            // End sorts and submits everything queued since Begin, so all drawing must happen
            // before this line. base.Draw runs afterwards so any drawable components render once
            // the batch is closed.
            spriteBatch.End();
            base.Draw(gameTime);
        }
    }
}
