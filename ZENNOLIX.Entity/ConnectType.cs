/*
 * Names three connection kinds, implicitly numbered Wifi 0, Localhost 1 and Wired 2.
 */
namespace ZENNOLIX.Entity
{
    public enum ConnectType
    {
        Wifi,
        Localhost,
        Wired

    }

}
