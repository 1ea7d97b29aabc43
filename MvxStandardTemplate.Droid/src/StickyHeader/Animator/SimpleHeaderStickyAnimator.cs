/*
 * Adapts a builder factory to HeaderStickyAnimator: each CreateAnimatorBuilder call invokes the
 * supplied function and returns whatever builder it produces.
 */
using System;
namespace MvxStandardTemplate.Droid.StickyHeader.Animator
{
    public class SimpleHeaderStickyAnimator : HeaderStickyAnimator
    {

        private readonly Func<AnimatorBuilder> builderFunc;

        public SimpleHeaderStickyAnimator(Func<AnimatorBuilder> builder)
        {
            this.builderFunc = builder;
        }

        public override AnimatorBuilder CreateAnimatorBuilder()
        {
            return builderFunc();
        }
    }
}
