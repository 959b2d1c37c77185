/*
 * Checks how the game starts: the first screen, its size, and that LoadContent sets up music for
 * each mode screen when run again with that screen set.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace AsteroDefender.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsOnTheLogoScreenIn1280x720()
        {
            GameRun.play(logo);
        }

        IEnumerable<int> logo(GameRun run)
        {
            // Ten frames in, the game is still on the logo, screen 1, with the logo texture loaded
            // and a 1280x720 viewport.
            yield return 10;
            Assert.Equal(1, run.get<int>("GameStart"));
            Assert.NotNull(run.get<Texture2D>("Logo"));
            Assert.Equal(1280, run.game.GraphicsDevice.Viewport.Width);
            Assert.Equal(720, run.game.GraphicsDevice.Viewport.Height);
        }

        [Fact]
        public void EachGameModeLoadsItsContent()
        {
            GameRun.play(loadModes);
        }

        IEnumerable<int> loadModes(GameRun run)
        {
            yield return 2;
            MethodInfo loadContent = typeof(Game1).GetMethod("LoadContent", BindingFlags.NonPublic | BindingFlags.Instance);
            // Screens 4, 5 and 6 are the three modes; LoadContent is called directly for each one.
            foreach (int mode in new[] { 4, 5, 6 })
            {
                run.set("GameStart", mode);
                loadContent.Invoke(run.game, null);
                Assert.NotNull(run.get<SoundEffectInstance>("GameMusicInstance"));
            }
            // The screen is set back to the logo before the script ends.
            run.set("GameStart", 1);
        }
    }
}
