/*
 * Ranks water rendering quality, with explicit values ordering Low below High.
 */
namespace UnityStandardAssets.Water
{
    public enum WaterQuality
    {
        High = 2,
        Medium = 1,
        Low = 0,
    }
}
