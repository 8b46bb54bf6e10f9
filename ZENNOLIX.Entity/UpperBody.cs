/*
 * Numbers six body parts 1 to 6; unlike HumanRegion, it defines 4.
 */
namespace ZENNOLIX.Entity
{
    public enum UpperBody
    {
        Head=1,
        RightHand=2,
        LeftHand=3,
        Body=4,
        RightLeg=5,
        LeftLeg=6
    }

}
