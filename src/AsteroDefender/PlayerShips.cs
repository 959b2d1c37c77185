/*
 * Holds one player ship's sprite and state in public fields; the constructor derives center and
 * wing points from the texture size and starts the ship dead at the origin with shield 10.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace AsteroDefender
{
   

    class PlayerShips
    {
        public Texture2D sprite;
        public Vector2 position = Vector2.Zero;
        public float rotation = 0;
        public Vector2 center;
        public Vector2 velocity = Vector2.Zero;
        public bool alive;
        public int PlayerSheild;
        public Vector2 LeftWing;
        public Vector2 RightWing;

        public PlayerShips(Texture2D loadedTexture)
        {
            rotation = 0;
            position = Vector2.Zero;
            sprite = loadedTexture;
            // Integer division truncates before conversion, so a 65x33 texture gives a center of
            // (32,16).
            center = new Vector2(sprite.Width/2, sprite.Height/2);
            // A 64-wide texture puts LeftWing at x=8, while RightWing sits at x=0.
            LeftWing = new Vector2(sprite.Width / 8, sprite.Height / 2);
            RightWing = new Vector2(0, sprite.Height / 2);
            velocity = Vector2.Zero;
            alive = false;
            PlayerSheild = 10;
        }
    }
}
