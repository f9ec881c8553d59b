/*
 * Defines the application protocol values: 0 for unknown, 1, and 255.
 */
namespace PrivoZa.Entity
{
    enum EAppProtocol
    {
        UNKNOWN = 0,
        APUDTM_1 = 1,
        APUDTM_FF = 255,
    }
}
