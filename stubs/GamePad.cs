// Stand-in for the Xbox 360 gamepads: pad one is read from the keyboard, pads two to four are
// not connected. Keys: A, B, X, Y for those buttons, Enter for Start, the left and right arrows
// for the left stick and d-pad, I, J, K, L for the right stick, and Space held for the left
// trigger. A test sets PadOne to press pad one's buttons in its own calls.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Field_Archer
{
    public static class GamePad
    {
        public static GamePadState? PadOne;

        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            if (playerIndex != PlayerIndex.One)
                return new GamePadState();
            if (PadOne != null)
                return PadOne.Value;

            KeyboardState keys = Keyboard.GetState();
            Buttons buttons = 0;
            if (keys.IsKeyDown(Keys.A)) buttons |= Buttons.A;
            if (keys.IsKeyDown(Keys.B)) buttons |= Buttons.B;
            if (keys.IsKeyDown(Keys.X)) buttons |= Buttons.X;
            if (keys.IsKeyDown(Keys.Y)) buttons |= Buttons.Y;
            if (keys.IsKeyDown(Keys.Enter)) buttons |= Buttons.Start;
            if (keys.IsKeyDown(Keys.Left)) buttons |= Buttons.LeftThumbstickLeft | Buttons.DPadLeft;
            if (keys.IsKeyDown(Keys.Right)) buttons |= Buttons.LeftThumbstickRight | Buttons.DPadRight;
            if (keys.IsKeyDown(Keys.I)) buttons |= Buttons.RightThumbstickUp;
            if (keys.IsKeyDown(Keys.K)) buttons |= Buttons.RightThumbstickDown;
            if (keys.IsKeyDown(Keys.J)) buttons |= Buttons.RightThumbstickLeft;
            if (keys.IsKeyDown(Keys.L)) buttons |= Buttons.RightThumbstickRight;
            if (keys.IsKeyDown(Keys.Space)) buttons |= Buttons.LeftTrigger;
            return Pad(buttons);
        }

        /// <summary>
        /// A connected pad with these buttons held; sticks and trigger are pushed all the way.
        /// </summary>
        public static GamePadState Pad(Buttons buttons)
        {
            Vector2 left = Stick(buttons, Buttons.LeftThumbstickLeft, Buttons.LeftThumbstickRight, Buttons.LeftThumbstickUp, Buttons.LeftThumbstickDown);
            Vector2 right = Stick(buttons, Buttons.RightThumbstickLeft, Buttons.RightThumbstickRight, Buttons.RightThumbstickUp, Buttons.RightThumbstickDown);
            float trigger = (buttons & Buttons.LeftTrigger) != 0 ? 1f : 0f;
            return new GamePadState(left, right, trigger, 0f, buttons);
        }

        static Vector2 Stick(Buttons buttons, Buttons left, Buttons right, Buttons up, Buttons down)
        {
            Vector2 stick = Vector2.Zero;
            if ((buttons & left) != 0) stick.X -= 1f;
            if ((buttons & right) != 0) stick.X += 1f;
            if ((buttons & up) != 0) stick.Y += 1f;
            if ((buttons & down) != 0) stick.Y -= 1f;
            return stick;
        }
    }
}
