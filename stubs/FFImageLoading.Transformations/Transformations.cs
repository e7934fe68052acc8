// Stand-in for FFImageLoading.Transformations (not served here): the circle and rounded-corner
// transformations a CachedImage is given. They only name the transformation; the stand-in
// images are not transformed.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class CircleTransformation : ITransformation { }

    public class RoundedTransformation : ITransformation
    {
        public double Radius { get; set; }
    }
}
