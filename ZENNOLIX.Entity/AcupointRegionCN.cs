/*
 * Gives Chinese names to the same values 0 to 17 as AcupointRegion, so casting through int
 * converts between the two enums.
 */
namespace ZENNOLIX.Entity
{
    public enum AcupointRegionCN
    {
        天突穴 = 0,
        膻中穴 = 1,
        鸠尾穴 = 2,
        中脘穴 = 3,
        神阙穴 = 4,
        关元穴 = 5,
        左中府穴 = 6,
        右中府穴 = 7,
        左灵墟穴 = 8,
        右灵墟穴 = 9,
        左髀关穴 = 10,
        右髀关穴 = 11,
        左足三里穴 = 12,
        右足三里穴 = 13,
        左上巨虚穴 = 14,
        右上巨虚穴 = 15,
        神庭穴 = 16,
        人中穴 = 17
    }
}
