using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Nameless.Tests
{
    /// <summary>
    /// Every test that makes a Game stands in this one class, so only one Game runs at a time.
    /// </summary>
    public class GameTests
    {
        /// <summary>
        /// Reads the whole back buffer row by row, so pixel (x, y) is at y * width + x.
        /// </summary>
        static Color[] BackBuffer(Game game)
        {
            PresentationParameters pp = game.GraphicsDevice.PresentationParameters;
            Color[] pixels = new Color[pp.BackBufferWidth * pp.BackBufferHeight];
            game.GraphicsDevice.GetBackBufferData(pixels);
            return pixels;
        }

        [Fact]
        public void StartShowsTheHeroOnTheGround()
        {
            using Game1 game = new Game1();
            // The first frame initializes the game and loads content. Later frames give a finished
            // draw to sample.
            for (int i = 0; i < 6; i++)
            {
                game.RunOneFrame();
            }

            Color[] pixels = BackBuffer(game);
            int width = game.GraphicsDevice.PresentationParameters.BackBufferWidth;
            // The point 190,340 lies inside the hero's rectangle, 100,300 to 280,380.
            Color hero = pixels[340 * width + 190];
            Assert.True(hero.R > hero.B, "the hero, tinted Tomato, stands at 100,300 to 280,380: " + hero);
            // The point 600,430 lies outside the hero, where the cleared background shows.
            Assert.Equal(Color.White, pixels[430 * width + 600]);
        }

        [Fact]
        public void HeroWalksAndJumpsOnce()
        {
            using Game1 game = new Game1();
            // One frame first, so Content and GraphicsDevice are ready before the hero loads its
            // textures.
            game.RunOneFrame();
            hero hero = new hero();
            hero.LoadContent(game.Content);
            hero.Initialize(100, 300);
            void Frame(params Keys[] keys)
            {
                KeyboardState kb = new KeyboardState(keys);
                hero.Update(kb);
                hero.hero_update_pos(kb, game.Content);
                hero.Frame_R_Out(game.Content);
            }

            Frame(Keys.Right);
            Frame(Keys.Right);
            // Two frames with Right held move X from 100 to 102, one pixel a frame.
            Assert.Equal(102, hero.hero_X());

            Frame(Keys.Up);
            int top = hero.hero_Y();
            // With no key held after the jump, the highest point reached is 240, 60 above the
            // start at 300.
            for (int i = 1; i < 120; i++)
            {
                Frame();
                top = System.Math.Min(top, hero.hero_Y());
            }
            Assert.Equal(240, top);
            // Once landed, Y stays at 300, so a released Up key gives no second jump.
            for (int i = 0; i < 60; i++)
            {
                Assert.Equal(300, hero.hero_Y());
                Frame();
            }
        }

        [Fact]
        public void TalkOverFiftyCharactersDrawsASecondLine()
        {
            using Game1 game = new Game1();
            game.RunOneFrame();
            SpriteFont font = game.Content.Load<SpriteFont>("Fonts/dialogue");
            dialogue talk = new dialogue();
            talk.initialize(new SpriteBatch(game.GraphicsDevice));

            game.GraphicsDevice.Clear(Color.Black);
            talk.DrawTalk(new string('W', 100), font, game.Content.Load<Texture2D>("Graphics/char/FlameAbuser/Fireb"), 20, 20, 80);

            Color[] pixels = BackBuffer(game);
            int width = game.GraphicsDevice.PresentationParameters.BackBufferWidth;
            int lit = 0;
            // Scans the band one LineSpacing below the first line. Against the black clear, a
            // pixel with red above 128 counts as drawn text.
            for (int y = 10 + font.LineSpacing; y < 10 + 2 * font.LineSpacing; y++)
            {
                for (int x = 100; x < 300; x++)
                {
                    if (pixels[y * width + x].R > 128)
                    {
                        lit++;
                    }
                }
            }
            Assert.True(lit > 0, "no text on the second line");
        }
    }
}
