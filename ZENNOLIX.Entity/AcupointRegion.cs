/*
 * Enumerates eighteen acupoint regions numbered 0 to 17 without gaps, with left and right points
 * on adjacent values, matching AcupointRegionCN member for member.
 */
namespace ZENNOLIX.Entity
{
    public enum AcupointRegion
    {
        Tiantu = 0,
        Danzhong = 1,
        Jiuwei = 2,
        Zhongwan = 3,
        Shenque = 4,
        Guanyuan = 5,
        LeftZhongfu = 6,
        RightZhongfu = 7,
        LeftLingxu = 8,
        RightLingxu = 9,
        LeftBiguan = 10,
        RightBiguan = 11,
        LeftZusanli = 12,
        RightZusanli = 13,
        LeftShangjuxu = 14,
        RightShangjuxu = 15,
        Shenting = 16,
        Renzhong = 17
    }
}
