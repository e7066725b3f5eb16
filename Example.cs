// The start: the game asks for an invite.
public static class Example
{
    public static void Main()
    {
        FBInvite.AppInvite();
    }
}
