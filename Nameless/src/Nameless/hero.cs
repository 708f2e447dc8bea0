/*
 * Animates and moves the player sprite together with a smoke sprite. LoadContent must run before
 * Initialize, which places both destination rectangles, and Update stores the keyboard state that
 * Frame_R_Out reads. Frame_R_Out, called once per frame, advances both sprite-sheet frames every
 * fifth call and steps the jump. hero_update_pos shifts both sprites sideways and swaps in the
 * diagonal jump textures, and Draw renders them.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Nameless
{
    public class hero
    {
        /// <summary>
        /// heror and smoker are on-screen destinations moved in step; heror2 and smoker2 are sheet
        /// regions picked in Frame_R_Out and stay empty until its fifth call.
        /// </summary>
        private Rectangle heror, heror2, smoker, smoker2;
        private Texture2D herO, herO1, herOup, herOupl, herOupr, smoke;

        private KeyboardState kb;

        /// <summary>
        /// count gates frame advances at 5; Frame_R_Out counts its calls.
        /// </summary>
        int count = 0, Smokex = 0;

        /// <summary>
        /// Starts at 1, so the first hero frame comes from x 60 on the sheet; after that it cycles
        /// 2, 0, 1.
        /// </summary>
        int OnImgX = 1;
        /// <summary>
        /// Jump counts rise steps from 0 to 60, KeyD marks the descent, and JumpS keeps a started
        /// jump running after Up is released.
        /// </summary>
        int Jump = 0;
        bool JumpS = false, KeyD = false;

        public void LoadContent(ContentManager Content)
        {
            this.herO = Content.Load<Texture2D>("Graphics/char/FlameAbuser/Fireb");
            this.smoke = Content.Load<Texture2D>("Graphics/objs/particles/smoke");
        }

        public void Initialize(int x, int y)
        {
            // Destinations are three times the frame width: a 60 by 80 hero frame is drawn 180
            // wide, and a 100 by 150 smoke frame 300 wide.
            this.heror = new Rectangle(x, y, 180, 80);
            this.smoker = new Rectangle(x,  y, 300, 150);
            this.herO1 = this.herO;
        }

        public void Update(KeyboardState keyb)

        {
            this.kb = keyb;
        }

        public void Frame_R_Out(ContentManager Content)
        {
            count++;
            if (OnImgX >= 0 && count == 5)
            {
                heror2 = new Rectangle(OnImgX * 60, 0, 60, 80);
                OnImgX++;
                if (OnImgX > 2)
                {
                    OnImgX = 0;
                }
            }

            // The count reset sits in this block, so the hero block above must test count first;
            // Smokex stays within 0 to 2, so this branch runs on every fifth call.
            if (Smokex >= 0 && count == 5)
            {
                count = 0;
                smoker2 = new Rectangle(Smokex * 100, 0, 100, 150);
                Smokex++;
                if (Smokex > 2)
                {
                    Smokex = 0;
                }
            }

            // A full jump takes 120 calls: 60 calls rising one pixel each until Jump reaches 60,
            // then 60 calls falling back to the starting height.
            if (kb.IsKeyDown(Keys.Up) || JumpS)
            {
                if (Jump <= 60 && KeyD == true)
                {
                    herO = Content.Load<Texture2D>("Graphics/char/FlameAbuser/Fireb");
                    heror.Y += 1;
                    smoker.Y += 1;
                    Jump--;
                    if (Jump == 0)
                    {
                        KeyD = false;
                        JumpS = false;
                    }
                }
                // The else of the descent, so a landing at Jump 0 starts no new rise in the same
                // call.
                else if (Jump >= 0 && KeyD == false)
                {
                    JumpS = true;
                    herO = Content.Load<Texture2D>("Graphics/char/FlameAbuser/fireup");
                    heror.Y -= 1;
                    smoker.Y -= 1;
                    Jump++;
                    if (Jump == 60)
                    {
                        KeyD = true;
                    }
                }
            }
        }

        public void Draw(SpriteBatch Spritebatch) {
            // Arguments are texture, destination, source: heror is the on-screen rectangle and
            // heror2 the sheet region.
            Spritebatch.Draw(herO, heror, heror2, Color.Tomato);
            Spritebatch.Draw(smoke, smoker, smoker2, Color.Gray);
        }

        public int H_Right() {
            return this.heror.Right;
        }
        public int H_Left() {
            return this.heror.Left;
        }


        public void hero_update_pos(KeyboardState kb, ContentManager Content)
        {
            if (kb.IsKeyDown(Keys.Right))
            {
                heror.X += 1;
                smoker.X += 1;
            }
            if (kb.IsKeyDown(Keys.Left))
            {
                heror.X -= 1;
                smoker.X -= 1;
            }

            if (kb.IsKeyDown(Keys.Up) && kb.IsKeyDown(Keys.Right))
            {
                herO = Content.Load<Texture2D>("Graphics/char/FlameAbuser/fireupr");

            }


            if (kb.IsKeyDown(Keys.Up) && kb.IsKeyDown(Keys.Left))
            {
                herO = Content.Load<Texture2D>("Graphics/char/FlameAbuser/fireupl");
            }

        }
        public int hero_Y(){
            return this.heror.Y;
        }
        public int hero_X() {
            return this.heror.X;
        }

        /// <summary>
        /// Moves only the hero rectangle; the smoke rectangle keeps its position.
        /// </summary>
        public void SetPosA(int x, int y) {
            this.heror.X = x;
            this.heror.Y = y;
        }
    }
}
