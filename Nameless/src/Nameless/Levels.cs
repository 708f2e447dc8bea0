/*
 * Declares the Levels class, which holds no members.
 */
namespace Nameless
{
    class Levels
    {
        
    }
}
