using System;
using InputKey;
using Microsoft.Xna.Framework.Input;

namespace InputKeyExample
{
    /// <summary>
    /// Usage: InputKeyExample SNAPSHOT... where a snapshot is keys joined by '+', e.g. LeftShift+H.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Stringinputmanager input = new Stringinputmanager();
            string typed = "";
            foreach (string snapshot in args)
            {
                Keys[] keys = Array.ConvertAll(snapshot.Split('+'), name => Enum.Parse<Keys>(name, true));
                typed += input.GetNextChar(new KeyboardState(keys));
            }
            Console.WriteLine(typed);
        }
    }
}
