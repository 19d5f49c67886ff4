// Stand-in for DevExpress skins and look-and-feel: the calls are accepted and change nothing.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool AllowArrowDragIndicators { get; set; }
        public static void EnableFormSkins() { }
    }
}
