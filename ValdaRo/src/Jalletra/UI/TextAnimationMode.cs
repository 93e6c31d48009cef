namespace Jalletra.UI
{
    /// <summary>
    /// How text is animated as it appears.
    /// </summary>
    public enum TextAnimationMode
    {
        //
        // Summary:
        //     No animation.
        None = 0,
        //
        // Summary:
        //     Fading animation.
        Fading = 1,
        //
        // Summary:
        //     Typing animation.
        Typing = 2,
    }
}
