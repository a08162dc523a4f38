using System;
using Android.Support.V4.View;
using Android.Views;

namespace Presentation.Utils.Utils
{
    public static class ViewPagerUtils
    {
        /// <summary>
        /// Pages beside the shown one are drawn smaller and fainter the further they are from it;
        /// pages more than one place away are not drawn.
        /// </summary>
        public class ZoomOutPageTransformer : Java.Lang.Object, ViewPager.IPageTransformer
        {
            private const float MinScale = 0.85f;
            private const float MinAlpha = 0.5f;

            public void TransformPage(View page, float position)
            {
                if (position < -1 || position > 1)
                {
                    page.Alpha = 0;
                    return;
                }

                float scale = Math.Max(MinScale, 1 - Math.Abs(position));
                page.ScaleX = scale;
                page.ScaleY = scale;
                page.Alpha = MinAlpha + (scale - MinScale) / (1 - MinScale) * (1 - MinAlpha);
            }
        }
    }
}
