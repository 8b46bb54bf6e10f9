/*
 * Mirrors UpperBody with Chinese names and the same values 1 to 6.
 */
namespace ZENNOLIX.Entity
{
    public enum UpperBodyCN
    {
        头部 =1,
        右手 = 2,
        左手 = 3,
        身体=4,
        右腿 = 5,
        左腿 = 6
    }

}
