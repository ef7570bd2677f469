/*
 * Backs the bonus screen, which shows the bonus balance, a two-section list of recent transactions
 * and matches, and shop suggestions. Initialize seeds Items with two empty groups and then runs
 * LoadContent. LoadContent fetches the balance, the transaction-then-match chain and the
 * suggestions in parallel, and each loader catches its own errors. Transactions fill slot 0 and
 * matches fill slot 1; each loader replaces the whole collection and copies the other slot across.
 * The selection commands navigate to a match or open a shop link, and the history command passes
 * the full transaction list to the history screen.
 */
using Microsoft.Maui.ApplicationModel;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.ViewModels.Profile.Bonus.Items;

namespace Norvarel.Core.ViewModels.Profile.Bonus;

[Attributes.Deeplink("bonus", AuthNavigationType.Bonus)]
public class ProfileBonusViewModel : BaseViewModel
{
    protected readonly IBonusService BonusService;
    protected readonly IChampionshipService ChampionshipService;
    protected readonly IShopService ShopService;

    public IMvxCommand SelectionChangedCommand =>
        _selectionChangedCommand ??
        (_selectionChangedCommand =
            new MvxAsyncCommand<object>(OnSelectionChangedExecute));

    public IMvxCommand ShopSelectionChangedCommand =>
        _shopSelectionChangedCommand ??
        (_shopSelectionChangedCommand =
            new MvxCommand<ProfileShopItemVM>(OnShopSelectionChangedExecute));

    public IMvxCommand BonusHistoryCommand =>
        _bonusHistoryCommand ??
        (_bonusHistoryCommand =
            new MvxAsyncCommand(OnBonusHistoryExecute));

    /// <summary>
    /// Holds the full transaction list from the last successful load; only the first three are
    /// shown on this screen, and the whole list goes to the history screen.
    /// </summary>
    private IEnumerable<BonusTransaction> bonuses;
    private IMvxCommand _selectionChangedCommand;
    private IMvxCommand _shopSelectionChangedCommand;
    private IMvxCommand _bonusHistoryCommand;
    private int _balance;
    private MvxObservableCollection<ProfileBonusGroupItemVM> _items;
    private MvxObservableCollection<ProfileShopItemVM> _shopItems;

    public int Balance
    {
        get => _balance;
        set => SetProperty(ref _balance, value);
    }

    public MvxObservableCollection<ProfileBonusGroupItemVM> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    public MvxObservableCollection<ProfileShopItemVM> ShopItems
    {
        get => _shopItems;
        set => SetProperty(ref _shopItems, value);
    }
    public ProfileBonusViewModel(IBonusService bonusService, IChampionshipService championshipService, IShopService shopService)
    {
        Title = Resources.Profile.ProfileResources.BonusBalance;
        BonusService = bonusService;
        ChampionshipService = championshipService;
        ShopService = shopService;
    }

    private async Task OnSelectionChangedExecute(object item)
    {
        // Items of other kinds, such as the transaction rows in the first group, are ignored.
        if (item is MatchItemVM matchItemVm)
            await Navigate<MatchMainViewModel, string>(matchItemVm.Id);
    }

    private void OnShopSelectionChangedExecute(ProfileShopItemVM item)
    {
        Browser.OpenAsync(item.Url);
    }

    private async Task OnBonusHistoryExecute()
    {
        // Before transactions have loaded, or when none came back, the command does nothing.
        if (bonuses.IsNullOrEmpty())
            return;
        await Navigate<ProfileBonusHistoryViewModel, IEnumerable<BonusTransaction>>(bonuses);
    }

    private async Task LoadBalance()
    {
        try
        {
            BonusBalanceResponse response = await BonusService.GetBalance(OnUnbindCTS.Token);
            // A null response keeps the previous Balance, which starts at zero.
            if (response != null)
                Balance = response.BonusAvailable;
        }
        catch (ConnectionBase.Exceptions.ConnectionException exception)
        {
            OnConnectionException(exception);
        }
        catch (Exception exception)
        {
            OnException(exception);
        }
    }

    private ProfileBonusItemVM SetupItem(BonusTransaction bonus) => new(bonus);

    private async Task LoadTransactions()
    {
        try
        {
            BonusTransactionResponse response = await BonusService.GetTransactions(OnUnbindCTS.Token);
            // An empty transaction list leaves the seeded empty first group in place and leaves
            // bonuses unchanged.
            if (response != null && !response.Transactions.IsNullOrEmpty())
            {
                bonuses = response.Transactions;
                // Only the first three transactions, in response order, become rows; for example,
                // ten transactions show three rows.
                var items = new List<object>(response.Transactions.Select(SetupItem).Take(3));
                // The collection is rebuilt rather than edited, and Items[1] carries the match
                // group over; this relies on Initialize having seeded two groups.
                await InvokeOnMainThreadAsync(() => Items = new MvxObservableCollection<ProfileBonusGroupItemVM>
                {
                    new ProfileBonusGroupItemVM(items),
                    Items[1]
                });
            }
        }
        catch (ConnectionBase.Exceptions.ConnectionException exception)
        {
            OnConnectionException(exception);
        }
        catch (Exception exception)
        {
            OnException(exception);
        }
    }

    private MatchItemVM SetupItem(API.Models.Match match) => new(match);

    private async Task LoadMatches()
    {
        try
        {
            var response = await ChampionshipService.GetGames(OnUnbindCTS.Token);
            if (response != null && !response.Matches.IsNullOrEmpty())
            {
                var items = new List<object>(response.Matches.Select(SetupItem));
                // Works like LoadTransactions: Items[0] keeps whatever transaction group is in
                // place when this runs on the main thread.
                await InvokeOnMainThreadAsync(() => Items = new MvxObservableCollection<ProfileBonusGroupItemVM>
                {
                    Items[0],
                    new ProfileBonusGroupItemVM(items)
                });
            }
        }
        catch (ConnectionBase.Exceptions.ConnectionException exception)
        {
            OnConnectionException(exception);
        }
        catch (Exception exception)
        {
            OnException(exception);
        }
    }

    private ProfileShopItemVM SetupItem(ShopProduct product) => new(product);

    private async Task LoadSuggestions()
    {
        try
        {
            var response = await ShopService.GetSuggestions(OnUnbindCTS.Token);
            if (!response.IsNullOrEmpty())
            {
                // The projection is lazy, so the product wrappers are created only when the
                // collection is built on the main thread.
                var items = response.Select(SetupItem);
                InvokeOnMainThread(() => ShopItems = new MvxObservableCollection<ProfileShopItemVM>(items));
            }
        }
        catch (ConnectionBase.Exceptions.ConnectionException exception)
        {
            OnConnectionException(exception);
        }
        catch (Exception exception)
        {
            OnException(exception);
        }
    }

    /// <summary>
    /// Runs the two group loads one after the other, so the match update reads the collection as
    /// the transaction update left it.
    /// </summary>
    private async Task LoadSuccessively()
    {
        await LoadTransactions();
        await LoadMatches();
    }

    private async Task LoadContent()
    {
        Loading = true;
        // Each loader catches its own exceptions, so a failure in one does not stop the others,
        // and Loading is reset only after all three have finished.
        await Task.WhenAll(LoadBalance(), LoadSuccessively(), LoadSuggestions());
        Loading = false;
    }

    public override Task Initialize()
    {
        // Two empty groups must exist before loading starts, because each group loader reads the
        // other slot by index when it rebuilds Items.
        Items = new MvxObservableCollection<ProfileBonusGroupItemVM>
        {
            new(new ()),
            new(new ())
        };
        return LoadContent();
    }
}
