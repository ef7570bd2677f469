/*
 * Drives the signed-in profile screens from the app's start through to their data. Each test opens
 * a screen through OpenSignedIn and waits for the account's data. It then runs commands or clicks
 * Android views and checks which screen PhoneHost shows next and what that screen holds. The
 * UserInfo value, read by reflection from AppSettings, is the state these tests share. A non-null
 * value tells a test the account has loaded, and later reads show whether a save reached the app's
 * copy of the account.
 */
using Norvarel.Core;
using Norvarel.Core.ViewModels.Profile;
using Norvarel.Core.ViewModels.Profile.Bonus;
using Norvarel.Core.ViewModels.Profile.Loyalty;
using Norvarel.Core.ViewModels.Profile.NorvarelPass;
using Norvarel.Core.ViewModels.Profile.Purchases;
using Norvarel.Core.ViewModels.Profile.Settings;
using Norvarel.Core.ViewModels.Profile.Stickers;
using Norvarel.Droid.Phone;
using Norvarel.Core.ViewModels.Profile.Tickets;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The profile's jobs for a signed-in fan, from the app's start against the API server
/// replacement's data for that account.
/// </summary>
public class ProfileTests : AppTest
{
    /// <summary>
    /// The signed-in user's profile the app keeps once the menu has loaded it.
    /// </summary>
    private static API.Models.UserInfo UserInfo
        => (API.Models.UserInfo)typeof(AppSettings).GetProperty("UserInfo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)!.GetValue(null);

    /// <summary>
    /// Stores the credentials before the screen opens, so the screen starts in the signed-in state.
    /// It then waits for the account to load before returning, so callers never read a UserInfo
    /// that is still null. The parameter is passed on to OpenAsync unchanged.
    /// </summary>
    private static async Task<T> OpenSignedIn<T>(string parameter = null)
    {
        AppSettings.UserToken = "user-token-1";
        AppSettings.UserEmail = "fan@hockeyclub.example";
        var screen = await OpenAsync<T>(parameter);
        // UserInfo is filled after the screen has opened, so this wait keeps the first assertions
        // from racing the account load.
        await Until(() => UserInfo != null);
        return screen;
    }

    [Fact]
    public async Task Hub_OpensTheNorvarelPassCard_WithItsNumberAndBalance()
    {
        var profile = await OpenSignedIn<ProfileViewModel>();
        // Picks the hub row whose type is NorvarelPass and passes that row to the selection
        // command, which opens the card screen.
        await Run(profile.SelectionChangedCommand, profile.Items.First(i => i.Type == Core.ViewModels.Profile.Items.ProfileItemType.NorvarelPass));
        var card = Assert.IsType<ProfileNorvarelPassViewModel>(PhoneHost.Screen);
        // The card's number arrives after the screen is shown, so both values are compared only
        // once it is set.
        await Until(() => card.CardNumber != null);
        Assert.Equal(("2000000012345", 1250m), (card.CardNumber, card.Balance));
        // The card's barcode is drawn from its number.
        var image = ((Android.Views.ViewGroup)PhoneHost.Presenter.FragmentsBackStack.Single(f => f.ViewModel == card).Fragment.View).BoundViews.Select(b => b.View).OfType<Android.Widget.ImageView>().Single();
        // The bitmap is drawn after the number arrives, so the test waits for it before reading
        // pixels.
        await Until(() => image.Bitmap != null);
        var barcode = image.Bitmap;
        // Encodes the same number as CODE_128 at the bitmap's own width and height, with no
        // margin. Each column of the expected matrix then lines up with a pixel column of the
        // drawn barcode.
        var bars = new ZXing.MultiFormatWriter().encode("2000000012345", ZXing.BarcodeFormat.CODE_128, barcode.Width, barcode.Height,
            new Dictionary<ZXing.EncodeHintType, object> { [ZXing.EncodeHintType.MARGIN] = 0, [ZXing.EncodeHintType.PURE_BARCODE] = true });
        // Only the top pixel row is checked, for every x from 0 to width minus 1. A true module
        // must be opaque black and a false one opaque white.
        Assert.All(Enumerable.Range(0, barcode.Width), x => Assert.Equal(bars[x, 0] ? (int)Android.Graphics.Color.Black : (int)Android.Graphics.Color.White, barcode.GetPixel(x, 0)));
        Assert.StartsWith("Alex Fan", card.FullName);
    }

    [Fact]
    public async Task Purchases_ListTheOrders_AndAnOrderShowsItsProducts()
    {
        var purchases = await OpenSignedIn<ProfilePurchasesViewModel>();
        // TotalPurchases is read only after both orders are listed.
        await Until(() => purchases.Items?.Count == 2);
        Assert.Equal(2, purchases.TotalPurchases);

        await Run(purchases.SelectionChangedCommand, purchases.Items.First(i => i.Id == 501));
        var order = Assert.IsType<ProfileOrderInfoViewModel>(PhoneHost.Screen);
        await Until(() => order.Items?.Count > 0);
        // The order's last row, under its details, opens its products.
        var rows = PhoneHost.Presenter.Current.Fragment.View.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.profile_tickets_recyclerview);
        // The list holds the order's items plus two further rows. Waiting for that count ensures
        // the last child is laid out before it is clicked to open the products.
        await Until(() => rows.ChildCount == order.Items.Count + 2);
        rows.GetChildAt(rows.ChildCount - 1).PerformClick();
        // The products screen opens from a view click rather than through Run, so a fixed 100 ms
        // pause lets the navigation settle before PhoneHost.Screen is read.
        await Task.Delay(100);
        var products = Assert.IsType<ProfileOrderListViewModel>(PhoneHost.Screen);
        Assert.Equal(2, products.Items.Count);
    }

    [Fact]
    public async Task Tickets_ShowAMatchTicketsQrCode_AndASeasonPassToPay()
    {
        var tickets = await OpenSignedIn<ProfileTicketsViewModel>();
        await Until(() => tickets.Items?.Count == 2);

        // The first ticket is a match ticket. Its details must hold exactly one QR code item with
        // the given code and exactly one paid item.
        await Run(tickets.SelectionChangedCommand, tickets.Items[0]);
        var match = Assert.IsType<ProfileTicketDetailsViewModel>(PhoneHost.Screen);
        Assert.Equal("4600000801001", Assert.Single(match.Items.OfType<Core.ViewModels.Profile.Tickets.Items.ProfileTicketQRCodeItemVM>()).QRCode);
        Assert.Single(match.Items.OfType<Core.ViewModels.Profile.Tickets.Items.ProfileTicketPaidItemVM>());
        // Going back returns to the tickets list, so the second selection is made from there.
        await PhoneHost.StepAsync("back");

        await Run(tickets.SelectionChangedCommand, tickets.Items[1]);
        var pass = Assert.IsType<ProfileTicketDetailsViewModel>(PhoneHost.Screen);
        // The second ticket has a to-pay item. Its first navigation item opens the list of its two
        // matches.
        Assert.Single(pass.Items.OfType<Core.ViewModels.Profile.Tickets.Items.ProfileTicketToPayItemVM>());
        await Run(pass.SelectionChangedCommand, pass.Items.OfType<Core.ViewModels.Profile.Tickets.Items.ProfileTicketNavigationItemVM>().First());
        Assert.Equal(2, Assert.IsType<ProfileTicketMatchesViewModel>(PhoneHost.Screen).Items.Count);

        // One seat of an order on its own screen: its rows, the last one the seat's QR code.
        await PhoneHost.OpenAsync(nameof(ProfileTicketInfoViewModel), "{\"Ticket\":{\"Barcode\":\"4600000901002\",\"Sector\":\"A4\",\"Row\":\"7\",\"Place\":\"13\"},\"Id\":1,\"Paid\":true}");
        var seat = PhoneHost.Presenter.Current.Fragment.View.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.profile_tickets_recyclerview);
        // The seat screen shows four rows. The last row, at index 3, holds the QR image as its
        // first child, and only that image's bitmap is checked.
        await Until(() => seat.ChildCount == 4);
        Assert.NotNull(((Android.Widget.ImageView)((Android.Views.ViewGroup)seat.GetChildAt(3)).GetChildAt(0)).Bitmap);
    }

    [Fact]
    public async Task Bonus_ShowsTheBalance_History_AndShopSuggestions_AndTheRules()
    {
        var bonus = await OpenSignedIn<ProfileBonusViewModel>();
        // The balance and the shop suggestions may arrive separately, so the test waits for both.
        await Until(() => bonus.Balance == 1250 && bonus.ShopItems?.Count == 2);
        // The shop suggestions are the list in the bonus list's footer; a tap opens the product.
        var list = PhoneHost.Presenter.Current.Fragment.View.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.list);
        var adapter = (Android.Support.V7.Widget.RecyclerView.Adapter)list.Adapter;
        // The footer need not be on screen, so the test creates and binds a holder for the last
        // adapter position by hand. This yields the footer's view together with its inner list.
        var footer = adapter.OnCreateViewHolder(list, adapter.GetItemViewType(adapter.ItemCount - 1));
        adapter.OnBindViewHolder(footer, adapter.ItemCount - 1);
        var shop = footer.ItemView.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.list);
        // The footer's list is bound to the same collection instance the view model holds, not to
        // a copy.
        Assert.Same(bonus.ShopItems, shop.ItemsSource);
        // Tapping the second suggestion prints a browser line with its product address.
        await Run(shop.ItemClick, bonus.ShopItems[1]);
        Assert.Contains("[browser] https://shop.hockeyclub.example/hat", Printed);
        // A match row of the matches group opens its match.
        var group = adapter.OnCreateViewHolder(list, adapter.GetItemViewType(2));
        adapter.OnBindViewHolder(group, 2);
        var matches = group.ItemView.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.bonus_group_list);
        // The inner list lays out its rows after binding, so the test waits before clicking the
        // first match row.
        await Until(() => matches.ChildCount > 0);
        matches.GetChildAt(0).PerformClick();
        await Until(() => PhoneHost.Screen is Core.ViewModels.Match.MatchMainViewModel);
        await PhoneHost.StepAsync("back");
        await Run(bonus.BonusHistoryCommand);
        Assert.IsType<ProfileBonusHistoryViewModel>(PhoneHost.Screen);

        // The loyalty rules open through OpenAsync directly. The second rule row opens the rule
        // screen.
        var rules = await OpenAsync<ProfileLoyaltyViewModel>();
        await Until(() => rules.Items?.Count == 2);
        await Run(rules.SelectionChangedCommand, rules.Items[1]);
        Assert.IsType<ProfileLoyaltyRuleViewModel>(PhoneHost.Screen);
    }

    [Fact]
    public async Task Settings_ChangeThePasswordAndTheCity_RefusingAShortPassword()
    {
        var settings = await OpenSignedIn<ProfileSettingsViewModel>();
        await Run(settings.PasswordCommand);
        var password = Assert.IsType<ProfileSettingsPasswordViewModel>(PhoneHost.Screen);
        // Both fields get the same value, so only the length can make DoneCommand refuse a
        // three-letter password.
        password.Password = password.RepeatPassword = "abc";
        Assert.False(password.DoneCommand.CanExecute(null));
        password.Password = password.RepeatPassword = "secret1";
        await Run(password.DoneCommand);

        // Done returns to the settings screen, and the city command is run from there.
        await Until(() => PhoneHost.Screen == settings);
        await Run(settings.CityCommand);
        var city = Assert.IsType<ProfileSettingsCityViewModel>(PhoneHost.Screen);
        city.SearchText = "nor";
        await Run(city.SearchCommand);
        // The search for "nor" must give exactly these three names, in this order.
        Assert.Equal(new[] { "Norvarel", "Norrby", "Northhaven" }, city.Items);
        // The command takes the city's name. The settings screen and the stored account update
        // separately, so each is awaited on its own.
        await Run(city.SelectCityCommand, "Norrby");
        await Until(() => settings.City == "Norrby");
        await Until(() => UserInfo?.City == "Norrby");
    }

    [Fact]
    public async Task General_SavesTheName_OnlyWhenBothPartsAreGiven()
    {
        var general = await OpenSignedIn<ProfileSettingsGeneralViewModel>();
        Assert.Equal(("Alex", "fan@hockeyclub.example"), (general.FirstName, general.Email));
        // The birthday shows as a date, and an unset one shows nothing.
        var birthday = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Android.Widget.TextView>(Resource.Id.profile_settings_birthday);
        // The birthday is shown as day, upper-case month and year. Setting it to null clears the
        // text through the binding at once.
        Assert.Equal("12 APR/1990", birthday.Text);
        general.Birthday = null;
        Assert.Null(birthday.Text);
        // Save follows the names as they are typed into the view's fields.
        var (lastName, save) = (Form<Android.Widget.EditText>()[1], Form<Android.Widget.Button>().Single());
        // A last name of only a space disables Save. Typing into the field, rather than setting
        // the property, enables it again, which checks that the view writes back to the model.
        general.LastName = " ";
        Assert.False(save.Enabled);
        lastName.Text = "Fanning";
        Assert.True(save.Enabled);
        save.PerformClick();
        // The save is checked by waiting for the stored account's last name to change.
        await Until(() => UserInfo.LastName == "Fanning");

        Assert.Equal("Male", general.Gender);
        general.SelectedGender = "Female";
        // The gender is chosen through SelectedGender and applied by SetGenderCommand. It is
        // stored in lower case in UserInfo but shown capitalised.
        await Run(general.SetGenderCommand);
        Assert.Equal(("female", "Female"), (UserInfo.Gender, general.Gender));
    }

    [Fact]
    public async Task Stickers_TheChosenPackGoesToWhatsApp_WhichReadsItFromTheProvider()
    {
        // The stickers screen opens without signing in and shows one page per pack in
        // StickersPacks.
        var stickers = await OpenAsync<ProfileStickersViewModel>();
        Assert.Equal(Core.Models.StickersPackData.StickersPacks.Length, stickers.Items.Count);
        // Each pack is a page whose grid lists its stickers; a swipe to the third pack chooses it.
        var pager = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Droid.Phone.Controls.BindableViewPager.BindableFragmentPager>(Resource.Id.profile_stickers_viewpager);
        // The swipe to index 2 stores the chosen pack in AppSettings before the next line reads
        // it.
        pager.SetCurrentItem(2, true);
        Assert.Equal(2, AppSettings.WAStickersCurrentSet);
        // After the swipe, the last child fragment is the third pack's page. Its grid shows that
        // pack's own sticker list laid out by a GridLayoutManager.
        var page = PhoneHost.Presenter.Current.Fragment.ChildFragmentManager.Fragments.Last();
        var grid = page.View.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.profile_tickets_recyclerview);
        Assert.Same(stickers.Items[2].Items, grid.ItemsSource);
        Assert.IsType<Android.Support.V7.Widget.GridLayoutManager>(grid.GetLayoutManager());

        // Apply prints the activity intent carrying the chosen pack's id and the provider's
        // authority.
        PhoneHost.Presenter.Current.Fragment.View.FindViewById(Resource.Id.profile_stickers_apply).PerformClick();
        Assert.Contains("[activity] com.whatsapp.intent.action.ENABLE_STICKER_PACK sticker_pack_id=NORVAREL Hockey Club 3.0, sticker_pack_authority=com.norvarel.stickercontentprovider", Printed);

        // Queries the sticker provider through the app's content resolver, the same route the
        // intent points the other app to. The metadata table must return five rows, and the
        // stickers of the third pack must number StickersData3's length.
        var whatsApp = Android.App.Application.Context.ContentResolver;
        Assert.Equal(5, whatsApp.Query(Android.Net.Uri.Parse("content://com.norvarel.stickercontentprovider/metadata"), null, null, null, null).Count);
        Assert.Equal(Core.Models.StickerData.StickersData3.Length,
            whatsApp.Query(Android.Net.Uri.Parse("content://com.norvarel.stickercontentprovider/stickers/NORVAREL Hockey Club 3.0"), null, null, null, null).Count);
    }
}
