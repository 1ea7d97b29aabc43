// Stand-in for Xamarin.FFImageLoading.Transformations: the transformations the app names, holding their
// settings; with no platform image pipeline they change no pixels.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public abstract class TransformationBase : ITransformation
    {
        public abstract string Key { get; }
    }

    public class CircleTransformation : TransformationBase
    {
        public double BorderSize { get; set; }
        public string BorderHexColor { get; set; }
        public override string Key => $"CircleTransformation,borderSize={BorderSize},borderHexColor={BorderHexColor}";
    }

    public class RoundedTransformation : TransformationBase
    {
        public double Radius { get; set; }
        public override string Key => $"RoundedTransformation,radius={Radius}";
    }

    public class TintTransformation : TransformationBase
    {
        public string HexColor { get; set; }
        public bool EnableSolidColor { get; set; }
        public override string Key => $"TintTransformation,hexColor={HexColor},enableSolidColor={EnableSolidColor}";
    }
}
