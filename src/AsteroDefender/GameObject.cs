/*
 * Holds one drawable game object's state: its texture, screen position, rotation, pivot, velocity
 * and a live flag that starts false.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace AsteroDefender
{
    class GameObject
    {
        public Texture2D sprite;
        public Vector2 position = Vector2.Zero;
        public float rotation = 0;
        public Vector2 center;
        public Vector2 velocity = Vector2.Zero;
        public bool alive;

        public GameObject(Texture2D loadedTexture)
        {
            rotation = 0;
            position = Vector2.Zero;
            sprite = loadedTexture;
            // Integer division halves the size, so a 33-pixel-wide sprite gets a center X of 16.
            center = new Vector2(sprite.Width / 2, sprite.Height / 2);
            velocity = Vector2.Zero;
            alive = false;
        }
    }
}
