namespace MvxStandardTemplate.Droid.StickyHeader.Animator
{
    /// <summary>
    /// Animates a sticky header while its list scrolls; a subclass says how through the builder it
    /// creates.
    /// </summary>
    public abstract class HeaderStickyAnimator
    {
        public abstract AnimatorBuilder CreateAnimatorBuilder();
    }

    /// <summary>
    /// Collects the animations a HeaderStickyAnimator applies to the header's views.
    /// </summary>
    public class AnimatorBuilder
    {
    }
}
