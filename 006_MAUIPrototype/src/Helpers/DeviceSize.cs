/*
 * Five ordered device size buckets, valued 0 for VerySmall up to 4 for VeryLarge.
 */
namespace MAUIPrototype.Helpers
{
    public enum DeviceSize
    {
        VerySmall,
        Small,
        Medium,
        Large,
        VeryLarge
    }
}
