/*
 * Holds one string constant whose value matches its own name.
 */
namespace SignPad.Utility
{
    public static class ConstantsUtility
    {
        public const string AlertMessage = "AlertMessage";
    }
}
