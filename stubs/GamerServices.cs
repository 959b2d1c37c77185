// Stand-in for Microsoft.Xna.Framework.GamerServices (Xbox Live sign-in and marketplace),
// which MonoGame does not have. Only the members Game1 calls. Billing answers unpaid:
// the game is in trial mode, and only a test's own call may set it bought.
// Sign-in: nobody is ever signed in.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AsteroDefender.Tests")]

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game)
        {
        }
    }

    public static class Guide
    {
        public static bool IsTrialMode { get; internal set; } = true;

        public static bool IsVisible
        {
            get { return false; }
        }

        // No marketplace here: nothing is shown and nothing is bought.
        public static void ShowMarketplace(PlayerIndex player)
        {
        }
    }

    public class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }

    public class SignedInGamer : Gamer
    {
        public bool IsSignedInToLive
        {
            get { return false; }
        }
    }

    public class SignedInGamerCollection
    {
        public SignedInGamer this[PlayerIndex index]
        {
            get { return null; }
        }
    }
}
