/*
 * Builds the game, adds a virtual game pad to it, and runs it.
 */
namespace AsteroDefender
{
    static class Program
    {
        static void Main(string[] args)
        {
            using (Game1 game = new Game1())
            {
                new VirtualGamePad(game);
                game.Run();
            }
        }
    }
}
