/*
 * Holds one game object's position, texture and rectangle, which Initialize sets together. It also
 * tests whether the hero's rectangle rests on the object's top edge, returning that top Y on a
 * match and 0 otherwise.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Windows;


namespace Nameless
{
    class Objects
    {
        public SpriteBatch spriteBatch;
        

            public int x, y;
            public ContentManager Content;
            public Texture2D Texture;
            public Rectangle Rectangle;

            public void Initialize(int xa, int ya, ContentManager cont, String DefaultImage, int rectx, int recty, int rectl, int rectw)
            {
                this.x = xa;
                this.y = ya;
                this.Content = cont;
                this.Texture = Content.Load<Texture2D>(DefaultImage);
                // Rectangle takes width before height, so rectw becomes the width and rectl the
                // height.
                this.Rectangle = new Rectangle(rectx, recty, rectw, rectl);
            }

            public int CheckCollisions(Rectangle heror) {
                int a = 0;
                // Only exact equality counts: a top of 300 with a hero bottom of 300 returns 300,
                // while a bottom of 301 returns 0.
                if(this.Rectangle.Top == heror.Bottom)
                {
                    a = this.Rectangle.Top;
                }

                return a;
            }
    }
}
