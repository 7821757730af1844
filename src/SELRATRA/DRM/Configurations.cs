/*
 * Process-wide TimeoutSeconds setting; the static constructor sets it to 5.
 */
namespace SELRATRA.DRM
{
    public static class Configurations
    {
        static Configurations()
        {
            TimeoutSeconds = 5;
        }

        public static float TimeoutSeconds { get; set; }
    }
}
