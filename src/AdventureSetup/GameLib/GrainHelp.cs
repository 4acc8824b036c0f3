/*
 * Holds one static, settable grain factory shared across the process.
 */
using Orleans;

namespace GameLib
{
    public static class GrainHelp
    {
        public static IGrainFactory GrainFactory;
    }
}
