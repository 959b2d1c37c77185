// Stand-in for an Xbox 360 game pad, which these machines do not have: an SDL virtual game
// controller attached in-process, so MonoGame's own GamePad.GetState reads it as a pad.
// Each frame it is set from the keyboard, so a person (or xdotool) can play:
// arrows = left stick, I/J/K/L = right stick, Enter = Start, Space = A, Backspace = B,
// Y = Y, Q = LB, E = RB. Tests set its buttons and sticks directly.
using System;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace AsteroDefender
{
    public class VirtualGamePad : GameComponent
    {
        public const int A = 0, B = 1, Y = 3, Start = 6, LB = 9, RB = 10;
        public const int LeftX = 0, LeftY = 1, RightX = 2, RightY = 3;

        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport("libSDL2-2.0.so.0")]
        static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);

        IntPtr joystick;
        KeyboardState previousKeys;

        public VirtualGamePad(Game game) : base(game)
        {
            joystick = SDL_JoystickOpen(SDL_JoystickAttachVirtual(1, 6, 15, 0));
            setAxis(4, short.MinValue);
            setAxis(5, short.MinValue);
            game.Components.Add(this);
        }

        public void setButton(int button, bool pressed)
        {
            SDL_JoystickSetVirtualButton(joystick, button, (byte)(pressed ? 1 : 0));
        }

        // Full tilt is 32767 and -32768, which MonoGame reads as exactly 1 and -1 (Y axes: down is +).
        public void setAxis(int axis, short value)
        {
            SDL_JoystickSetVirtualAxis(joystick, axis, value);
        }

        public override void Update(GameTime gameTime)
        {
            KeyboardState keys = Keyboard.GetState();
            if (keys != previousKeys)
            {
                setAxis(LeftX, stick(keys, Keys.Left, Keys.Right));
                setAxis(LeftY, stick(keys, Keys.Up, Keys.Down));
                setAxis(RightX, stick(keys, Keys.J, Keys.L));
                setAxis(RightY, stick(keys, Keys.I, Keys.K));
                setButton(Start, keys.IsKeyDown(Keys.Enter));
                setButton(A, keys.IsKeyDown(Keys.Space));
                setButton(B, keys.IsKeyDown(Keys.Back));
                setButton(Y, keys.IsKeyDown(Keys.Y));
                setButton(LB, keys.IsKeyDown(Keys.Q));
                setButton(RB, keys.IsKeyDown(Keys.E));
            }
            previousKeys = keys;
        }

        short stick(KeyboardState keys, Keys negative, Keys positive)
        {
            return (short)((keys.IsKeyDown(positive) ? 32767 : 0) - (keys.IsKeyDown(negative) ? 32768 : 0));
        }
    }
}
