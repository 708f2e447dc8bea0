/*
 * Holds its own Game1; Run starts that game, then loads a character texture through its content
 * manager and sets up a 100 by 100 rectangle at the origin.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Windows;

namespace Nameless
{
    class Interface
    {
        Nameless.Game1 renderer= new Nameless.Game1();

        private void Run()
        {
            renderer.Run();
            this.Draw();
        }

        private void Draw()
        {
            Texture2D texC;
            texC = renderer.Content.Load<Texture2D>("Graphics/char/FlameAbuser/Fireb");
           

            Rectangle herO;

            herO = new Rectangle(0, 0, 100, 100);
        }
    }
}
