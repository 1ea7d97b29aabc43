/*
 * Keeps callbacks for a crop result: each new instance replaces the static Current, whose Success
 * takes a string and Faiure takes nothing.
 */
using System;

namespace MvxStandardTemplate.Helper
{
    public class ImageCropper
    {
        public static ImageCropper Current { get; set; }

        public ImageCropper()
        {
            Current = this;
        }

        public Action<string> Success { get; set; }

        public Action Faiure { get; set; }

        public enum CropShapeType
        {
            Rectangle,
            Oval
        }

    }
}
