/*
 * Turns one XNA-style KeyboardState snapshot into a one-character string for text entry, covering
 * the letters a to z and the number-pad digits. GetNextChar first writes the static Upper flag
 * from the two Shift keys. It then walks four passes of key tests in a fixed order: lowercase tied
 * to LeftShift, lowercase tied to RightShift, uppercase tied to LeftShift, and uppercase tied to
 * RightShift. Each pass checks a to z, then NumPad0 to NumPad9, and returns at the first key found
 * down. Upper is written before it is read within the same call, so callers need no setup or call
 * order beyond constructing an instance. The class never polls the keyboard itself; the only input
 * is the snapshot passed in.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace InputKey
{
    /// <summary>
    /// Maps one keyboard snapshot to at most one typed character. It only reads the state it is
    /// given and keeps no memory of earlier frames, so a key held across several calls yields the
    /// same character on every call.
    /// </summary>
    public class Stringinputmanager
    {
        /// <summary>
        /// The constructor does no setup. All state the method uses lives in static fields.
        /// </summary>
        public Stringinputmanager()
        {

        }

        /// <summary>
        /// Static, so one value is shared by every instance of this class.
        /// </summary>
        static int key = 0;

        /// <summary>
        /// Static, so it is shared by every instance. GetNextChar overwrites it at the start of
        /// every call, so no value carries over from one call to the next.
        /// </summary>
        static bool Upper = false;



        /// <summary>
        /// Returns a one-character string for the first matching key in a fixed order: a to z, then
        /// NumPad0 to NumPad9. For example, with A and B both down and no Shift held, the result is
        /// "a". Shift picks uppercase letters, and number-pad keys give the same digit with or
        /// without Shift. Returns "" when no letter or number-pad key is down, including for an
        /// empty snapshot.
        /// </summary>
        public string GetNextChar(KeyboardState kb)
        {
            // Either Shift key sets uppercase mode. The checks below rely on Upper matching the
            // Shift keys in this same snapshot.
            if (kb.IsKeyDown(Keys.LeftShift) ||
                        kb.IsKeyDown(Keys.RightShift))
            {
                // Holding either Shift makes every later test that starts with Upper == false fail
                // on its first operand. For example, RightShift with K down skips all the
                // lowercase tests and returns "K" from the RightShift uppercase pass.
                Upper = true;
            }
            else
            {
                // Writing false here, and not only true above, matters because Upper is static.
                // Without it, a call made while Shift was held would leave Upper true, and the
                // next call without Shift would skip the lowercase passes, fail every uppercase
                // test on its Shift operand, and return "".
                Upper = false;
            }

            // Lowercase branch. It is entered only when neither Shift key is down, so the
            // LeftShift test here always passes when Upper is false.
            if (Upper == false &&
                kb.IsKeyDown(Keys.A) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // A is the first key tested, so with no Shift held it beats every other letter or
                // digit. A and NumPad7 down together give "a", not "7".
                return "a";
            }
            // The && operands run left to right and stop at the first false one. When Shift is
            // held, only Upper is read, and IsKeyDown for the letter is asked only when Upper is
            // false.
            if (Upper == false &&
                kb.IsKeyDown(Keys.B) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // This is reached only when A is not down. With B and C held together the result
                // is "b", since priority follows alphabet order and not which key went down first.
                return "b";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.C) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // Pressing a new letter while an earlier-tested one stays held does not change the
                // result. Holding C and then pressing Z still returns "c" on each call until C is
                // released.
                return "c";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.D) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "d";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.E) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "e";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.F) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // Keys.F is the letter key. The function keys F1 and up are separate Keys values
                // that no test here checks, so on their own they give "".
                return "f";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.G) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "g";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.H) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // Each lowercase letter test needs all three of its operands. A new key added to
                // this pass without the Upper == false operand would return lowercase while only
                // RightShift is held, since the LeftShift operand alone lets that case through.
                return "h";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.I) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "i";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.J) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // With J and K both down and no Shift, the J test passes first and "j" is
                // returned. The K test below is never evaluated on that call.
                return "j";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.K) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "k";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.L) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // Only one character comes back per call. With L and M both held, the caller sees
                // "l" on every call and never "m" until L is released.
                return "l";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.M) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "m";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.N) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // The returned strings are fixed literals chosen per key. Nothing in the method
                // converts case or consults a culture, so lowercase or uppercase comes only from
                // which pass matches.
                return "n";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.O) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "o";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.P) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // P with any of Q to Z and no Shift returns "p"; only A to O can take precedence
                // over it.
                return "p";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.Q) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "q";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.R) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // Worked case: no Shift, with R and NumPad2 held. Upper is false, the tests for A
                // to Q fail on IsKeyDown, the R test passes, and "r" is returned before the digits
                // are reached.
                return "r";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.S) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "s";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.T) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "t";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.U) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "u";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.V) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // When nothing is down and no Shift is held, each lowercase test makes one
                // IsKeyDown call, and every uppercase test stops at its Upper operand before the
                // method reaches "".
                return "v";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.W) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "w";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.X) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "x";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.Y) && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "y";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.Z) && !kb.IsKeyDown(Keys.LeftShift))
            {
                // Z is the last letter tested. A call that gets past this point with Upper false
                // has found no letter down and can only return a digit or the empty string.
                return "z";
            }

            // Only number-pad digits are recognised. The top-row digit keys are not checked and
            // fall through to "".
            if (Upper == false &&
                kb.IsKeyDown(Keys.NumPad0)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                // Digits come after all the letters, so NumPad0 held with any letter gives the
                // letter. NumPad0 alone with no Shift gives "0".
                return "0";
            }
            // The digit tests run in ascending order, so NumPad4 and NumPad8 held together give
            // "4".
            if (Upper == false && kb.IsKeyDown(Keys.NumPad1)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "1";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad2)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "2";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad3)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "3";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad4)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "4";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad5)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                // Each returned digit is the number on its number-pad key. The number-pad operator
                // and decimal keys are not tested and give "" on their own.
                return "5";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad6)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "6";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad7)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "7";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad8)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                return "8";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad9)
                && !kb.IsKeyDown(Keys.LeftShift))
            {
                // NumPad9 is the last key in the LeftShift lowercase pass. Past it, with Upper
                // still false, the RightShift lowercase pass runs the same keys in the same order.
                return "9";
            }

            // A second lowercase pass that tests RightShift instead of LeftShift. With Upper false
            // neither Shift is down, so it gives the same results as the pass above, in the same
            // order.
            if (Upper == false &&
                kb.IsKeyDown(Keys.A) && !kb.IsKeyDown(Keys.RightShift))
            {
                // Like the first lowercase pass, each test here uses Upper, the key and one Shift
                // key. The only difference is which Shift key is named, and here RightShift being
                // up is required.
                return "a";
            }
            // The order here matches the first lowercase pass exactly, a to z then NumPad0 to
            // NumPad9, so precedence between keys is the same in both.
            if (Upper == false &&
                kb.IsKeyDown(Keys.B) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "b";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.C) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "c";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.D) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "d";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.E) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "e";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.F) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "f";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.G) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "g";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.H) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "h";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.I) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "i";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.J) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "j";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.K) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "k";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.L) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "l";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.M) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "m";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.N) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "n";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.O) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "o";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.P) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "p";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.Q) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "q";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.R) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "r";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.S) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "s";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.T) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "t";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.U) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "u";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.V) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "v";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.W) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "w";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.X) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "x";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.Y) && !kb.IsKeyDown(Keys.RightShift))
            {
                return "y";
            }
            if (Upper == false &&
                kb.IsKeyDown(Keys.Z) && !kb.IsKeyDown(Keys.RightShift))
            {
                // This is the end of the letters in the RightShift lowercase pass; the number-pad
                // digits follow in ascending order, as before.
                return "z";
            }

            // Number-pad digits in the lowercase pass that tests RightShift. As above, the result
            // does not depend on Shift.
            if (Upper == false &&
                kb.IsKeyDown(Keys.NumPad0)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                // These digit tests sit after the RightShift lowercase letters, so a letter that
                // is down still wins here, as in every pass.
                return "0";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad1)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                return "1";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad2)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                return "2";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad3)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                return "3";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad4)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                return "4";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad5)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                return "5";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad6)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                return "6";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad7)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                return "7";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad8)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                return "8";
            }
            if (Upper == false && kb.IsKeyDown(Keys.NumPad9)
                && !kb.IsKeyDown(Keys.RightShift))
            {
                // After this test, any call with Upper false that has not returned yet fails every
                // Upper == true test on its first operand and falls through to the empty string at
                // the end.
                return "9";
            }



            // Uppercase pass for LeftShift. It is checked before the RightShift pass, so with both
            // Shift keys down the result comes from here. With both passes the result is the same
            // either way.
            if (Upper == true &&
                kb.IsKeyDown(Keys.A) && kb.IsKeyDown(Keys.LeftShift))
            {
                // Worked case: LeftShift and A held. Upper was set true, so every lowercase test
                // failed on its first operand. This test passes on all three operands and returns
                // "A".
                return "A";
            }
            // When only RightShift is held, every test in this pass fails on its last operand, so
            // control runs on to the RightShift uppercase pass.
            if (Upper == true &&
                kb.IsKeyDown(Keys.B) && kb.IsKeyDown(Keys.LeftShift))
            {
                // With LeftShift, A and B held, the A test above wins and "A" comes back. Getting
                // "B" needs A to be up.
                return "B";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.C) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "C";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.D) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "D";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.E) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "E";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.F) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "F";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.G) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "G";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.H) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "H";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.I) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "I";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.J) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "J";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.K) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "K";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.L) && kb.IsKeyDown(Keys.LeftShift))
            {
                // The letter strings here are the uppercase forms of the lowercase passes' strings
                // for the same Keys value. Changing one side alone would make the same key type
                // different letters with and without Shift.
                return "L";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.M) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "M";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.N) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "N";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.O) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "O";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.P) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "P";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.Q) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "Q";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.R) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "R";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.S) && kb.IsKeyDown(Keys.LeftShift))
            {
                // Worked case: LeftShift with S and Y held. The tests for A to R fail on the
                // letter operand, S passes, "S" is returned, and Y is never asked.
                return "S";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.T) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "T";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.U) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "U";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.V) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "V";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.W) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "W";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.X) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "X";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.Y) && kb.IsKeyDown(Keys.LeftShift))
            {
                return "Y";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.Z) && kb.IsKeyDown(Keys.LeftShift))
            {
                // Z closes the letters of this pass. With LeftShift held and no letter down,
                // control moves on to the number-pad tests that follow.
                return "Z";
            }

            // A digit key still returns its plain digit while Shift is held, not a shifted symbol.
            // For example, LeftShift with NumPad5 returns "5".
            if (Upper == true &&
                kb.IsKeyDown(Keys.NumPad0)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                // Worked case: LeftShift with NumPad0 and no letter down. Every letter test in
                // this pass fails on its key operand, this test passes, and "0" is returned.
                return "0";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad1)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                // Letters still win over digits here: LeftShift with NumPad1 and Q held returns
                // "Q".
                return "1";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad2)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                return "2";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad3)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                return "3";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad4)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                return "4";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad5)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                return "5";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad6)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                return "6";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad7)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                return "7";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad8)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                return "8";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad9)
                && kb.IsKeyDown(Keys.LeftShift))
            {
                // Past this point with LeftShift held, no letter or digit is down. The RightShift
                // pass below then fails on its key operand too, and the call ends with "".
                return "9";
            }

            // Uppercase pass for RightShift. It is reached with a matching key only when
            // RightShift is down and LeftShift is not, because any key that matches here with
            // LeftShift also down has already returned above.
            if (Upper == true &&
                kb.IsKeyDown(Keys.A) && kb.IsKeyDown(Keys.RightShift))
            {
                // Worked case: RightShift and A held, with LeftShift up. Upper is true, every
                // LeftShift uppercase test failed on its Shift operand, and this test returns "A".
                return "A";
            }
            // This pass mirrors the LeftShift uppercase pass key for key. With only RightShift
            // held, precedence is the same: a to z, then NumPad0 to NumPad9.
            if (Upper == true &&
                kb.IsKeyDown(Keys.B) && kb.IsKeyDown(Keys.RightShift))
            {
                return "B";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.C) && kb.IsKeyDown(Keys.RightShift))
            {
                return "C";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.D) && kb.IsKeyDown(Keys.RightShift))
            {
                return "D";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.E) && kb.IsKeyDown(Keys.RightShift))
            {
                return "E";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.F) && kb.IsKeyDown(Keys.RightShift))
            {
                return "F";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.G) && kb.IsKeyDown(Keys.RightShift))
            {
                return "G";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.H) && kb.IsKeyDown(Keys.RightShift))
            {
                return "H";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.I) && kb.IsKeyDown(Keys.RightShift))
            {
                return "I";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.J) && kb.IsKeyDown(Keys.RightShift))
            {
                return "J";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.K) && kb.IsKeyDown(Keys.RightShift))
            {
                return "K";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.L) && kb.IsKeyDown(Keys.RightShift))
            {
                return "L";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.M) && kb.IsKeyDown(Keys.RightShift))
            {
                return "M";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.N) && kb.IsKeyDown(Keys.RightShift))
            {
                // RightShift with N and W held returns "N", matching what LeftShift with the same
                // letters gives.
                return "N";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.O) && kb.IsKeyDown(Keys.RightShift))
            {
                return "O";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.P) && kb.IsKeyDown(Keys.RightShift))
            {
                return "P";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.Q) && kb.IsKeyDown(Keys.RightShift))
            {
                return "Q";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.R) && kb.IsKeyDown(Keys.RightShift))
            {
                return "R";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.S) && kb.IsKeyDown(Keys.RightShift))
            {
                return "S";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.T) && kb.IsKeyDown(Keys.RightShift))
            {
                return "T";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.U) && kb.IsKeyDown(Keys.RightShift))
            {
                return "U";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.V) && kb.IsKeyDown(Keys.RightShift))
            {
                return "V";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.W) && kb.IsKeyDown(Keys.RightShift))
            {
                return "W";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.X) && kb.IsKeyDown(Keys.RightShift))
            {
                return "X";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.Y) && kb.IsKeyDown(Keys.RightShift))
            {
                return "Y";
            }
            if (Upper == true &&
                kb.IsKeyDown(Keys.Z) && kb.IsKeyDown(Keys.RightShift))
            {
                // This is the last letter of the final pass. With RightShift held and no letter
                // down, only the digit tests below remain before the empty string.
                return "Z";
            }

            // Number-pad digits with RightShift held also return the plain digit.
            if (Upper == true &&
                kb.IsKeyDown(Keys.NumPad0)
                && kb.IsKeyDown(Keys.RightShift))
            {
                // Worked case: RightShift with NumPad0 and no letter down. All LeftShift tests
                // failed on their Shift operand and the RightShift letter tests failed on their
                // key operand, so this test returns "0".
                return "0";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad1)
                && kb.IsKeyDown(Keys.RightShift))
            {
                return "1";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad2)
                && kb.IsKeyDown(Keys.RightShift))
            {
                return "2";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad3)
                && kb.IsKeyDown(Keys.RightShift))
            {
                return "3";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad4)
                && kb.IsKeyDown(Keys.RightShift))
            {
                return "4";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad5)
                && kb.IsKeyDown(Keys.RightShift))
            {
                return "5";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad6)
                && kb.IsKeyDown(Keys.RightShift))
            {
                return "6";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad7)
                && kb.IsKeyDown(Keys.RightShift))
            {
                return "7";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad8)
                && kb.IsKeyDown(Keys.RightShift))
            {
                return "8";
            }
            if (Upper == true && kb.IsKeyDown(Keys.NumPad9)
                && kb.IsKeyDown(Keys.RightShift))
            {
                // This is the last test in the method. A snapshot with Shift held that matches
                // none of the tests reaches the empty-string return after it, for example
                // RightShift with only the Space key down.
                return "9";
            }



            // Reached when no letter or number-pad key is down. Callers should treat the empty
            // string as "nothing typed this call", not as a character to append.
            return "";
        }

    }
}
