using InputKey;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Nameless.Tests
{
    public class StringinputmanagerTests
    {
        [Theory]
        [InlineData("a", Keys.A)]
        [InlineData("A", Keys.LeftShift, Keys.A)]
        [InlineData("Z", Keys.RightShift, Keys.Z)]
        [InlineData("5", Keys.LeftShift, Keys.NumPad5)]
        [InlineData("")]
        [InlineData("", Keys.D5)]
        public void GetNextCharTypesTheSnapshot(string expected, params Keys[] keys)
        {
            // Shift with a letter gives the capital. Shift with NumPad5 gives "5", while D5 alone
            // or no key gives an empty string.
            Assert.Equal(expected, new Stringinputmanager().GetNextChar(new KeyboardState(keys)));
        }
    }
}
