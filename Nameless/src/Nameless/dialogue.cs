using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace Nameless
{
    class dialogue
    {
        SpriteBatch spriteBatch;

        public void initialize(SpriteBatch spriteBatchA)
        {
            this.spriteBatch = spriteBatchA;
        }

        /// <summary>
        /// Draws the text at 10 pixels up and left of the portrait, which is 70 wide and lh high.
        /// </summary>
        public void DrawTalk(String dialogue, SpriteFont font, Texture2D look, int lx, int ly, int lh)
        {
            int dialength = 0;
            
            dialength = dialogue.Length;
            Vector2 vec = new Vector2(lx-10, ly-10);
            Rectangle chara = new Rectangle(lx, ly, 70, lh);
            // One pass per 50 characters from index 0; a 120-character text gives passes at 0, 50
            // and 100.
            for (int i = 0; i < dialength; i = i + 50)
            {
                String de = "";
                // Each pass takes the next 50 characters and draws them one line below the last.
                for (int e = i; e < i + 50 && e < dialength; e++)
                {
                    de = de + dialogue[e];
                }
                // Each pass opens its own Begin/End, so the caller must not be inside a Begin.
                spriteBatch.Begin();
                spriteBatch.DrawString(font, de, vec, Color.White);
                spriteBatch.Draw(look, chara, Color.White);
                spriteBatch.End();
                vec.Y += font.LineSpacing;
            }

        }


    }
}
