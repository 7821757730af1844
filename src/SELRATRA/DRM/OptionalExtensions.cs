/*
 * Wraps any value as Optional<T> through Optional's implicit conversion from T.
 */
namespace SELRATRA.DRM
{
    public static class OptionalExtensions
    {
        public static Optional<T> ToOptional<T>(this T value)
        {
            return value;
        }
    }
}
