// Stand-in for user32's RegisterWindowMessage, which Linux has not: each message name gets one
// id in 0xC000-0xFFFF that stays the same in every process, as the registered ids do on Windows.
namespace TestCSKin
{
    public static class User32API
    {
        public static uint RegisterWindowMessage(string lpString)
        {
            uint hash = 2166136261;
            foreach (char c in lpString)
                hash = (hash ^ c) * 16777619;
            return 0xC000 + hash % 0x4000;
        }
    }
}
