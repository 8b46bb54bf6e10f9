/*
 * Mirrors HumanRegion with Chinese names and identical values, so an int cast maps each member to
 * its counterpart.
 */
namespace ZENNOLIX.Entity
{
    public enum HumanRegionCN {
        头部 = 1,
        右臂 = 2,
        左臂 = 3,
        右腿 = 5,
        左腿 = 6,
        右手 = 7,
        左手 = 8,
        右足 = 9,
        左足 = 10,
        上焦1 = 11,
        上焦2 = 12,
        上焦3 = 13,
        中焦1 = 14,
        中焦2 = 15,
        中焦3 = 16,
        下焦1 = 17,
        下焦2 = 18,
        下焦3 = 19
    }
}
