/*
 * Hands out two shared boxed bools, so boxing a bool here allocates nothing.
 */
namespace GuiClr.Conv;

public static class BooleanBox
{
    static public object TrueBox = true;
    static public object FalseBox = false;

    public static object Box(bool value)
    {
        return value ? TrueBox : FalseBox;
    }
}
