/*
 * Maps the numeric completion codes of overclocking mailbox replies to names, with zero meaning
 * PASS.
 */
namespace MyNetLibrary.WinRing0
{
    public enum OverclockingMailboxCompletionCodes
    {
        PASS = 0,
        OC_LOCKED = 1,
        DOMAIN_NOT_SUPPORT = 2,
        RATIO_EXCEEDS_LIMITS = 3,
        VOLTAGE_EXCEEDS_LIMITS = 4,
        DOMAIN_NOT_SUPPORT_OK = 5,
    }
}
