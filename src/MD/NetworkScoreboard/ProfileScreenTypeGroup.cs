namespace MD.NetworkScoreboard
{
    /// <summary>
    /// A kind of screen (display, control, shot clock...) that can be switched on as a whole; the screen configuration issue fills it.
    /// </summary>
    public class ProfileScreenTypeGroup
    {
    }
}
