// Generated from aapt's symbols of res/.
namespace Norvarel.Droid
{
    public class Resource
    {
        public class Color
        {
            public const int colorPrimary = 2130968576;
            public const int colorSnackbarBack = 2130968578;
            public const int colorSnackbarText = 2130968577;
        }
        public class Drawable
        {
            public const int icon = 2130837504;
        }
        public class Id
        {
            public const int bottom_navigation = 2131165186;
            public const int container = 2131165185;
            public const int team_list = 2131165187;
            public const int toolbar = 2131165184;
        }
        public class Layout
        {
            public const int activity_main = 2130903040;
            public const int dialog_team = 2130903041;
        }
        public class String
        {
            public const int app_name = 2131034112;
        }
        public class Style
        {
            public const int AppTheme = 2131099648;
            public const int Theme_CustomDialog = 2131099650;
            public const int Theme_Splash = 2131099649;
        }
    }
}

namespace Norvarel.Droid.Phone
{
    public class Resource : Norvarel.Droid.Resource
    {
    }
}
