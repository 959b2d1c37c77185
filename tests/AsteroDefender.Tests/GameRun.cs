using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AsteroDefender.Tests
{
    // Starts Game1 as Program.Main does, with the pad stand-in, and plays a script in its own loop:
    // the script yields how many frames pass before its next step; when it ends, the game exits.
    class GameRun : DrawableGameComponent
    {
        public Game1 game;
        public VirtualGamePad pad;
        IEnumerator<int> script;
        int wait;
        bool finished;
        public long sprites;
        List<Action> releases = new List<Action>();

        GameRun(Game1 game) : base(game)
        {
            this.game = game;
        }

        [DllImport("libSDL2-2.0.so.0")]
        static extern bool SDL_SetHint(string name, string value);

        // bought: the test's own call sets the game as the full game, for this run only.
        public static void play(Func<GameRun, IEnumerable<int>> steps, bool bought = false, bool endsByItself = false)
        {
            // MonoGame remembers that a disposed game shut OpenAL down: let this one start it again.
            FieldInfo audio = typeof(SoundEffect).GetField("_systemState", BindingFlags.NonPublic | BindingFlags.Static);
            audio.SetValue(null, Enum.ToObject(audio.FieldType, 0));
            // A second game in one process crashes in Mesa's GLX once SDL has quit, and in stale GL
            // entry points once SDL has unloaded GL: use EGL, and keep the GL libraries loaded.
            // MonoGame loads its SDL first, so that the hint goes to the same library.
            RuntimeHelpers.RunClassConstructor(typeof(Game).Assembly.GetType("Sdl").TypeHandle);
            SDL_SetHint("SDL_VIDEO_X11_FORCE_EGL", "1");
            NativeLibrary.Load("libGL.so.1");
            NativeLibrary.Load("libEGL.so.1");
            // The default, not bought, runs the game in trial mode.
            Guide.IsTrialMode = !bought;
            try
            {
                using (Game1 game = new Game1())
                {
                    // Without a fixed step, MonoGame runs one Update per Draw, so the frame counts
                    // the script yields match drawn frames.
                    game.IsFixedTimeStep = false;
                    GameRun run = new GameRun(game);
                    run.pad = new VirtualGamePad(game);
                    run.script = steps(run).GetEnumerator();
                    game.Components.Add(run);
                    game.Run();
                    // A game that exits before its script ends leaves finished false.
                    Assert.Equal(!endsByItself, run.finished);
                }
            }
            finally
            {
                // Restored even when the game or the assertion throws, so later runs start in
                // trial mode.
                Guide.IsTrialMode = true;
            }
        }

        public override void Update(GameTime gameTime)
        {
            // A press or tilt returns 6, so releases run on the fourth Update after it: the input
            // is held for exactly three Updates.
            if (wait == 3)
            {
                releases.ForEach(release => release());
                releases.Clear();
            }
            // The Update that reaches zero also drops wait to -1, which the next step's value
            // overwrites.
            if (wait-- > 0)
            {
                return;
            }
            // Only a finished script sets finished, which play checks.
            if (!script.MoveNext())
            {
                finished = true;
                game.Exit();
                return;
            }
            wait = script.Current;
        }

        // The game draws before its components: this counts the sprites of its last frame.
        public override void Draw(GameTime gameTime)
        {
            sprites = GraphicsDevice.Metrics.SpriteCount;
        }

        // Holds a button for three frames; the script waits three more after the release.
        public int press(int button)
        {
            pad.setButton(button, true);
            releases.Add(() => pad.setButton(button, false));
            return 6;
        }

        // Holds a stick axis (Y: -32768 up, 32767 down) for three frames, then centres it.
        public int tilt(int axis, short value)
        {
            pad.setAxis(axis, value);
            releases.Add(() => pad.setAxis(axis, 0));
            return 6;
        }

        // From the logo through the title menu to a one-player item: 1 Waves, 2 Asteroid Escape, 3 Drop Pod, 4 Main Menu.
        public IEnumerable<int> startMode(int item)
        {
            // Five frames pass before the first press.
            yield return 5;
            yield return press(VirtualGamePad.A);
            yield return press(VirtualGamePad.Start);
            yield return press(VirtualGamePad.A);
            // Item 1 needs no tilt; each tilt moves down one item, so item 4 takes three.
            for (int i = 1; i < item; i++)
            {
                yield return tilt(VirtualGamePad.LeftY, 32767);
            }
            yield return press(VirtualGamePad.A);
        }

        public T get<T>(string field)
        {
            // A wrong field name throws NullReferenceException, a wrong T InvalidCastException.
            return (T)typeof(Game1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game);
        }

        public void set(string field, object value)
        {
            typeof(Game1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(game, value);
        }
    }
}
