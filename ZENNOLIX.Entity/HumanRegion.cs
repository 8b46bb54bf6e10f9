/*
 * Numbers body regions 1 to 19 with 0 and 4 unused, so casting either yields an unnamed value;
 * HumanRegionCN uses the same numbers.
 */
namespace ZENNOLIX.Entity
{
    public enum HumanRegion
    {
        Head=1,
        RightArm=2,
        LeftArm=3,
        RightLeg=5,
        LeftLeg=6,
        RightHand=7,
        LeftHand=8,
        RightFoot=9,
        LeftFoot=10,
        UpperJiao1=11,
        UpperJiao2=12,
        UpperJiao3=13,
        MiddleJiao1=14,
        MiddleJiao2=15,
        MiddleJiao3=16,
        LowerJiao1=17,
        LowerJiao2=18,
        LowerJiao3=19
    }
}
