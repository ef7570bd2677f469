// Generated from aapt's symbols of res/.
namespace Norvarel.Droid
{
    public class Resource
    {
        public class Animation
        {
            public const int fragment_open_enter = 2131099648;
            public const int fragment_open_exit = 2131099649;
            public const int fragment_slide_left_enter = 2131099650;
            public const int fragment_slide_left_exit = 2131099651;
            public const int fragment_slide_right_enter = 2131099652;
            public const int fragment_slide_right_exit = 2131099653;
        }
        public class Color
        {
            public const int cell_dark_gray = 2131165184;
            public const int cell_light_gray = 2131165185;
            public const int circle_progress_stroke = 2131165186;
            public const int colorGrayText = 2131165187;
            public const int colorMainBlue = 2131165188;
            public const int colorMainRed = 2131165189;
            public const int colorPrimary = 2131165190;
            public const int colorPrimaryDark = 2131165191;
            public const int colorRoleDefender = 2131165192;
            public const int colorRoleGoalkeeper = 2131165193;
            public const int colorRoleStriker = 2131165194;
            public const int colorSnackbarBack = 2131165195;
            public const int colorSnackbarText = 2131165196;
            public const int color_010601 = 2131165197;
            public const int color_666666 = 2131165198;
            public const int color_FFFFFF = 2131165199;
            public const int color_grey = 2131165200;
            public const int color_red_logo = 2131165201;
            public const int color_scoretable_highlighted_text = 2131165202;
            public const int color_scoretable_highlighted_value = 2131165203;
            public const int color_scoretable_row1 = 2131165204;
            public const int color_scoretable_row2 = 2131165205;
            public const int color_text_primary = 2131165206;
            public const int color_text_red = 2131165207;
            public const int color_text_selected = 2131165208;
            public const int color_text_unselected = 2131165209;
            public const int color_text_yellow = 2131165210;
            public const int color_yellow_main = 2131165211;
            public const int common_red_100 = 2131165212;
            public const int enphasis_red_inverse = 2131165213;
            public const int fontSizeNormal = 2131165214;
            public const int fontSizeSelected = 2131165215;
            public const int gray = 2131165216;
            public const int only_white_100 = 2131165217;
            public const int prediction_background_color = 2131165218;
            public const int purple_blue = 2131165219;
            public const int tertiary_high_enphasis_100 = 2131165220;
            public const int white = 2131165221;
        }
        public class Drawable
        {
            public const int circle = 2130837504;
            public const int ic_ceremony_48 = 2130837505;
            public const int ic_cup_48 = 2130837506;
            public const int ic_map_marker = 2130837507;
            public const int ic_menu_blank = 2130837508;
            public const int ic_menu_fanstore = 2130837509;
            public const int ic_menu_faq = 2130837510;
            public const int ic_menu_lottery = 2130837511;
            public const int ic_menu_map = 2130837512;
            public const int ic_menu_news = 2130837513;
            public const int ic_menu_photos = 2130837514;
            public const int ic_menu_settings = 2130837515;
            public const int ic_menu_shop = 2130837516;
            public const int ic_menu_sight = 2130837517;
            public const int ic_menu_sponsors = 2130837518;
            public const int ic_menu_stadium = 2130837519;
            public const int ic_menu_tickets = 2130837520;
            public const int ic_people_48 = 2130837521;
            public const int ic_profile_button1 = 2130837522;
            public const int ic_profile_button5 = 2130837523;
            public const int ic_profile_button6 = 2130837524;
            public const int ic_profile_button7 = 2130837525;
            public const int ic_star_48 = 2130837526;
            public const int ic_star_best = 2130837527;
            public const int ic_star_worst = 2130837528;
            public const int ic_yellow_check = 2130837529;
            public const int icon = 2130837530;
            public const int match_info_separator = 2130837531;
            public const int match_stats_12m = 2130837532;
            public const int nonselecteddot = 2130837533;
            public const int not_selected_news_border = 2130837534;
            public const int onboarding_background_dark = 2130837535;
            public const int onboarding_background_light = 2130837536;
            public const int onboarding_dot_active = 2130837537;
            public const int onboarding_dot_inactive = 2130837538;
            public const int selected_news_border = 2130837539;
            public const int selected_page_circle_active = 2130837540;
            public const int selected_page_circle_inactive = 2130837541;
            public const int selecteddot = 2130837542;
            public const int stat_notify_error = 2130837543;
        }
        public class Font
        {
            public const int rubik_medium = 2130968576;
        }
        public class Id
        {
            public const int ContactDoubleLine = 2131230720;
            public const int HelpContainer = 2131230721;
            public const int HelpGroupContainer = 2131230722;
            public const int HelpGroupTitle = 2131230723;
            public const int StoryVideoIndicatorsRecycler = 2131230724;
            public const int StoryVideoSurface = 2131230725;
            public const int action_close = 2131230726;
            public const int action_font = 2131230727;
            public const int action_search = 2131230728;
            public const int action_share = 2131230729;
            public const int applicationPhoto = 2131230730;
            public const int applicationView = 2131230731;
            public const int attachFileButton = 2131230732;
            public const int auth_phone_code_container = 2131230733;
            public const int auth_phone_code_edit_text = 2131230734;
            public const int bannerViewPager = 2131230735;
            public const int bindable_web_view = 2131230736;
            public const int bottom_navigation = 2131231143;
            public const int button_goals = 2131230737;
            public const int button_removals = 2131230738;
            public const int cl_collapsing_toolbar = 2131230739;
            public const int close = 2131230740;
            public const int close_button = 2131230741;
            public const int collapsingToolbar = 2131230742;
            public const int colorView = 2131230743;
            public const int confirm = 2131230744;
            public const int container = 2131230745;
            public const int content = 2131230746;
            public const int divider = 2131230747;
            public const int dots = 2131230748;
            public const int dots_view = 2131230749;
            public const int file_recycler_view = 2131230750;
            public const int filterButton = 2131230751;
            public const int filterButton2 = 2131230752;
            public const int filter_category = 2131230753;
            public const int filter_date_from = 2131230754;
            public const int filter_date_to = 2131230755;
            public const int filter_season = 2131230756;
            public const int font_size_0 = 2131230757;
            public const int font_size_1 = 2131230758;
            public const int font_size_2 = 2131230759;
            public const int font_size_3 = 2131230760;
            public const int footer = 2131230761;
            public const int fragment_prediction_rating_tabs = 2131230762;
            public const int fragment_prediction_rating_view_pager = 2131230763;
            public const int frame = 2131230764;
            public const int groupLayout = 2131230765;
            public const int groupName = 2131230766;
            public const int header = 2131230767;
            public const int helpQuestionContentTextView = 2131230768;
            public const int imageView1 = 2131230769;
            public const int indicators = 2131230770;
            public const int isDivider = 2131230771;
            public const int item_bonus_header_top_up_text = 2131230772;
            public const int item_onboarding_dot = 2131230773;
            public const int last_in_block = 2131230774;
            public const int light_show_onboarding = 2131230775;
            public const int list = 2131230776;
            public const int listView = 2131230777;
            public const int list_news = 2131230778;
            public const int logoImageView = 2131230779;
            public const int main_toolbar = 2131230780;
            public const int mapView = 2131230781;
            public const int matchesViewPager = 2131230782;
            public const int menu_filter = 2131230783;
            public const int menu_search = 2131230784;
            public const int news_content_font_sizes = 2131230785;
            public const int news_list = 2131230786;
            public const int old_price = 2131230787;
            public const int pager = 2131230788;
            public const int player_video_list = 2131231142;
            public const int playoff_table = 2131230789;
            public const int position_title = 2131230790;
            public const int profile_list = 2131230998;
            public const int profile_loyalty_rule_text = 2131230791;
            public const int profile_purchases_cell_price = 2131230792;
            public const int profile_settings_birthday = 2131230793;
            public const int profile_settings_city_searchview = 2131230794;
            public const int profile_settings_gender = 2131230795;
            public const int profile_settings_gender_text = 2131230796;
            public const int profile_stickers_apply = 2131230797;
            public const int profile_stickers_tablayout = 2131230798;
            public const int profile_stickers_viewpager = 2131230799;
            public const int profile_ticket_match_cell_root = 2131230800;
            public const int profile_tickets_recyclerview = 2131230801;
            public const int progressLayout = 2131230802;
            public const int recyclerView = 2131230803;
            public const int recycler_view = 2131230804;
            public const int regular_table = 2131230805;
            public const int results = 2131230806;
            public const int root = 2131230807;
            public const int rv_items = 2131230808;
            public const int rv_more = 2131230809;
            public const int rv_programs = 2131230810;
            public const int rv_tags = 2131230811;
            public const int scroll_view = 2131230812;
            public const int search = 2131230813;
            public const int searchEditText = 2131230814;
            public const int search_edit_text = 2131230815;
            public const int separator = 2131230816;
            public const int separatorIcon = 2131230817;
            public const int shopInfoView = 2131230818;
            public const int sign_out = 2131230819;
            public const int spinner1 = 2131230820;
            public const int spinner2 = 2131230821;
            public const int stage_title = 2131230822;
            public const int swiperefresh = 2131230823;
            public const int tabLayout = 2131230824;
            public const int tab_layout = 2131230825;
            public const int tabs = 2131230826;
            public const int team_list = 2131231144;
            public const int text = 2131230827;
            public const int toolBar = 2131230828;
            public const int toolbar = 2131230829;
            public const int toolbar_layout = 2131230830;
            public const int viewPager = 2131230831;
            public const int view_pager = 2131230832;
            public const int webViewPlayer = 2131230833;
            public const int xFilterButton = 2131230834;
            public const int xFilterButton2 = 2131230835;
            public const int xList = 2131230836;
        }
        public class Layout
        {
            public const int ActionBarSearch = 2131034112;
            public const int activity_main = 2131034113;
            public const int adfox_inside_recyclerview = 2131034114;
            public const int AdFoxItemBanner22ApplicationListItem = 2131034115;
            public const int block_cell_afcontainer = 2131034116;
            public const int cell_match_more_header = 2131034117;
            public const int ChampionshipMatchesHeaderLayout = 2131034118;
            public const int ChampionshipMatchesLayout = 2131034119;
            public const int ChampionshipPlayOffHeaderLayout = 2131034120;
            public const int ChampionshipPlayOffLayout = 2131034121;
            public const int ChampionshipPlayOffSeriesLayout = 2131034122;
            public const int ChampionshipResultsHeaderLayout = 2131034123;
            public const int ChampionshipResultsLayout = 2131034124;
            public const int ChampionshipStatisticsHeaderLayout = 2131034125;
            public const int ChampionshipStatisticsLayout = 2131034126;
            public const int ChampionshipTableLayout = 2131034127;
            public const int ContactsInfoFooterItemTemplate = 2131034128;
            public const int ContactsInfoHeaderItemTemplate = 2131034129;
            public const int ContactsInfoItemTemplate = 2131034130;
            public const int ContactsInfoShopListItemTemplate = 2131034131;
            public const int custom_action_bar = 2131034132;
            public const int dialog_team = 2131034133;
            public const int FPlayerStatistics = 2131034134;
            public const int FPlayerVideo = 2131034135;
            public const int FProfile = 2131034136;
            public const int fragment_auth_phone = 2131034137;
            public const int fragment_auth_signing_in = 2131034138;
            public const int fragment_championship = 2131034139;
            public const int fragment_club = 2131034140;
            public const int fragment_club_achievements = 2131034141;
            public const int fragment_club_coach = 2131034142;
            public const int fragment_club_heads = 2131034143;
            public const int fragment_club_history = 2131034144;
            public const int fragment_club_history_content = 2131034145;
            public const int fragment_contacts_shop_list = 2131034146;
            public const int fragment_contacts_shop_map = 2131034147;
            public const int fragment_main = 2131034148;
            public const int fragment_match = 2131034149;
            public const int fragment_match_broadcasts = 2131034150;
            public const int fragment_match_more = 2131034151;
            public const int fragment_match_page_info = 2131034152;
            public const int fragment_match_page_leaders = 2131034153;
            public const int fragment_match_page_media = 2131034154;
            public const int fragment_match_page_news = 2131034155;
            public const int fragment_match_page_roster = 2131034156;
            public const int fragment_match_page_series = 2131034157;
            public const int fragment_match_page_statistics = 2131034158;
            public const int fragment_match_page_table = 2131034159;
            public const int fragment_media = 2131034160;
            public const int fragment_menu = 2131034161;
            public const int fragment_news = 2131034162;
            public const int fragment_news_content = 2131034163;
            public const int fragment_news_filters = 2131034164;
            public const int fragment_onboarding = 2131034165;
            public const int fragment_photo_album = 2131034166;
            public const int fragment_photo_viewer = 2131034167;
            public const int fragment_prediction_history = 2131034168;
            public const int fragment_prediction_predict = 2131034169;
            public const int fragment_prediction_rating = 2131034170;
            public const int fragment_prediction_rating_all = 2131034171;
            public const int fragment_prediction_rating_match = 2131034172;
            public const int fragment_prediction_rating_month = 2131034173;
            public const int fragment_prediction_rules = 2131034174;
            public const int fragment_prediction_tournament = 2131034175;
            public const int fragment_profile_bonus = 2131034176;
            public const int fragment_profile_bonus_history = 2131034177;
            public const int fragment_profile_bonus_shop = 2131034178;
            public const int fragment_team_coaches = 2131034179;
            public const int fragment_team_personal = 2131034180;
            public const int FragmentContactsInfo = 2131034181;
            public const int FragmentContactsShops = 2131034182;
            public const int FragmentHelpFeedback = 2131034183;
            public const int FragmentHelpGroup = 2131034184;
            public const int FragmentHelpMenu = 2131034185;
            public const int FragmentHelpQuestion = 2131034186;
            public const int FragmentHelpTopics = 2131034187;
            public const int FSettingsEmail = 2131034188;
            public const int FSettingsMain = 2131034189;
            public const int FTeamPlayers = 2131034190;
            public const int item_onboarding_dot = 2131034191;
            public const int item_prediction_tournament_header = 2131034192;
            public const int item_profile_bonus = 2131034193;
            public const int item_profile_bonus_shop_item = 2131034194;
            public const int LightShowErrorLayout = 2131034195;
            public const int LightShowLayout = 2131034196;
            public const int LightShowOnboardingLayout = 2131034197;
            public const int list_cell_programs_menu = 2131034198;
            public const int match_info_type_action = 2131034199;
            public const int match_info_type_event = 2131034200;
            public const int match_info_type_line = 2131034201;
            public const int match_info_type_live = 2131034202;
            public const int match_info_type_more = 2131034203;
            public const int match_info_type_score = 2131034204;
            public const int match_info_type_separator = 2131034205;
            public const int match_info_type_timer = 2131034206;
            public const int match_table_element_header = 2131034207;
            public const int MatchGoalBigItem = 2131034208;
            public const int MatchGoalItem = 2131034209;
            public const int MatchPeriodItem = 2131034210;
            public const int MatchRemovalItem = 2131034211;
            public const int media_item_broadcast = 2131034212;
            public const int media_item_instagram = 2131034213;
            public const int media_item_photo = 2131034214;
            public const int media_item_skatv = 2131034215;
            public const int norvarel_h_photo_filter = 2131034216;
            public const int norvarel_h_skatv_filter = 2131034217;
            public const int PagerView = 2131034218;
            public const int profile_loyalty = 2131034219;
            public const int profile_loyalty_rule = 2131034220;
            public const int profile_norvarel_pass = 2131034221;
            public const int profile_purchase_info = 2131034222;
            public const int profile_purchase_info_header = 2131034223;
            public const int profile_purchase_info_number_cell = 2131034224;
            public const int profile_purchases = 2131034225;
            public const int profile_purchases_root = 2131034226;
            public const int profile_purchases_root_footer = 2131034227;
            public const int profile_settings = 2131034228;
            public const int profile_settings_city = 2131034229;
            public const int profile_settings_general = 2131034230;
            public const int profile_settings_password = 2131034231;
            public const int profile_stickers = 2131034232;
            public const int profile_ticket = 2131034233;
            public const int profile_ticket_date_title = 2131034234;
            public const int profile_ticket_details = 2131034235;
            public const int profile_ticket_info = 2131034236;
            public const int profile_ticket_key_value = 2131034237;
            public const int profile_ticket_navigation = 2131034238;
            public const int profile_ticket_paid = 2131034239;
            public const int profile_ticket_qrcode = 2131034240;
            public const int profile_ticket_separator = 2131034241;
            public const int profile_ticket_summary = 2131034242;
            public const int profile_ticket_title = 2131034243;
            public const int profile_ticket_topay = 2131034244;
            public const int profile_tickets = 2131034245;
            public const int ProfileItemListItem = 2131034246;
            public const int SettingsMainListItem = 2131034247;
            public const int StoryFragmentLayout = 2131034248;
            public const int TableItemLayout = 2131034249;
            public const int TeamPlayerStatisticsItem = 2131034250;
            public const int video_content_layout = 2131034251;
            public const int view_item_video = 2131034252;
            public const int view_photo_item = 2131034253;
            public const int view_search = 2131034254;
            public const int view_toolbar_team = 2131034255;
        }
        public class Menu
        {
            public const int helpTopicsMenu = 2131427328;
            public const int LightShowMenu = 2131427329;
            public const int menu_media_content = 2131427330;
            public const int menu_profile = 2131427331;
            public const int menu_search = 2131427332;
            public const int search_filter_menu = 2131427333;
        }
        public class Mipmap
        {
            public const int ic_premier_icon_foreground = 2130903040;
        }
        public class String
        {
            public const int app_name = 2131296256;
        }
        public class Style
        {
            public const int AppTheme = 2131361792;
            public const int DatePickerTheme = 2131361796;
            public const int MainDatePickerTheme = 2131361797;
            public const int SelectDialog = 2131361795;
            public const int Theme_CustomDialog = 2131361794;
            public const int Theme_Splash = 2131361793;
        }
    }
}

namespace Norvarel.Droid.Phone
{
    public class Resource : Norvarel.Droid.Resource
    {
    }
}
