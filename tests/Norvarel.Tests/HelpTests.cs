/*
 * Drives the help and contacts screens of a started app. It browses nested FAQ groups down to an
 * answer, then searches and cancels. It fills the feedback form, whose fields depend on the chosen
 * topic, attaches a photo through the media plugin and sends it to the loopback server. It also
 * calls from the contacts list and the shops map. Platform effects are checked through the Printed
 * text (dialing, snackbars) and the server's ServerOutput log, and Until waits out asynchronous
 * loading.
 */
using MvvmCross.Commands;
using Norvarel.Core.Resources.Help;
using Norvarel.Core.ViewModels.Contacts;
using Norvarel.Core.ViewModels.Contacts.Items;
using Norvarel.Core.ViewModels.Help;
using Norvarel.Core.ViewModels.Help.Items;
using Norvarel.Droid.Phone;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The help and contacts jobs, from the app's start against the API server replacement.
/// </summary>
public class HelpTests : AppTest
{
    /// <summary>
    /// Items mixes question items with other rows; only QuestionItemVM titles are kept, so Count
    /// means questions alone.
    /// </summary>
    private static List<string> Titles(IEnumerable<object> items) => items.OfType<QuestionItemVM>().Select(q => q.Title).ToList();

    [Fact]
    public async Task Faq_OpensNestedGroupsAndAnAnswer_AndSearches()
    {
        var help = await OpenAsync<HelpViewModel>();
        await Until(() => Titles(help.Items).Count == 3);

        // The first question opens the tickets group, which holds two entries; its second entry
        // leads to a nested group with one answer.
        await ((IMvxAsyncCommand)help.SelectionChangedCommand).ExecuteAsync(help.Items.OfType<QuestionItemVM>().First());
        var tickets = Assert.IsType<HelpQuestionGroupViewModel>(PhoneHost.Screen);
        await Until(() => tickets.Questions?.Count == 2);
        await PhoneHost.StepAsync("SelectionChangedCommand:1");
        var seasonTickets = Assert.IsType<HelpQuestionGroupViewModel>(PhoneHost.Screen);
        await Until(() => seasonTickets.Questions?.Count == 1);
        await PhoneHost.StepAsync("SelectionChangedCommand:0");
        var answer = Assert.IsType<HelpQuestionViewModel>(PhoneHost.Screen);
        await Until(() => answer.Text != null);
        Assert.Contains("single match", answer.Text);

        // Three backs close the answer and both groups and return to the very same HelpViewModel
        // instance.
        await PhoneHost.StepAsync("back");
        await PhoneHost.StepAsync("back");
        await PhoneHost.StepAsync("back");
        Assert.Same(help, PhoneHost.Screen);
        await PhoneHost.StepAsync("ShowSearchCommand");
        await PhoneHost.StepAsync("SearchText=ticket");
        await PhoneHost.StepAsync("SearchCommand");
        // The search finds matching questions inside nested groups; cancelling brings back the
        // three top-level ones.
        Assert.Equal(new[] { "How do I return a ticket?", "Can I pass my season ticket to a friend?" }, Titles(help.Items));
        await PhoneHost.StepAsync("CancelSearchCommand");
        Assert.Equal(3, Titles(help.Items).Count);
    }

    [Fact]
    public async Task Feedback_ToReturnATicket_NeedsTheContactFieldsAndAPhoto_AndSends()
    {
        var help = await OpenAsync<HelpViewModel>();
        await PhoneHost.StepAsync("AskQuestionCommand");
        var topics = Assert.IsType<HelpTopicsViewModel>(PhoneHost.Screen);
        await Until(() => topics.Topics?.Count == 2);
        // The form shows the ticket fields from a question about a ticket on, the photo on a return.
        Android.Views.ViewStates Shown(string type) => ((Android.Views.ViewGroup)PhoneHost.Presenter.Current.Fragment.View).BoundViews.Single(b => b.Binding.EndsWith("ConverterParameter=" + type)).View.Visibility;
        // Shown reads the visibility of the view whose binding ends with ConverterParameter=<type>
        // on the current fragment.
        var (visible, gone) = (Android.Views.ViewStates.Visible, Android.Views.ViewStates.Gone);
        // The first topic's first question shows neither extra field; its second shows the ticket
        // fields; the second topic's first question is a return and also shows the photo.
        await ((IMvxAsyncCommand)topics.SelectionChangedCommand).ExecuteAsync(topics.Topics[0].Items[0]);
        Assert.Equal((gone, gone), (Shown("HasTicket"), Shown("ReturnRequest")));
        await PhoneHost.StepAsync("back");
        await ((IMvxAsyncCommand)topics.SelectionChangedCommand).ExecuteAsync(topics.Topics[0].Items[1]);
        Assert.Equal((visible, gone), (Shown("HasTicket"), Shown("ReturnRequest")));
        await PhoneHost.StepAsync("back");
        await ((IMvxAsyncCommand)topics.SelectionChangedCommand).ExecuteAsync(topics.Topics[1].Items[0]);
        Assert.Equal((visible, visible), (Shown("HasTicket"), Shown("ReturnRequest")));

        var form = Assert.IsType<HelpFeedbackFormViewModel>(PhoneHost.Screen);
        form.OrderForm.Text = "A-1001";
        form.NameForm.Text = "Alex Fan";
        form.PhoneForm.Text = "+79990000001";
        form.CommentForm.Text = "The seat on my ticket does not exist";
        // Everything but the email is filled, so Done stays off. With the email added it is still
        // off, because a return also needs a photo.
        Assert.False(form.DoneCommand.CanExecute(null));
        form.EmailForm.Text = "fan@hockeyclub.example";
        Assert.False(form.DoneCommand.CanExecute(null));

        var photo = Path.Combine(Path.GetTempPath(), "ticket-photo.jpg");
        // The file is 321 zero bytes. PickedFile makes the media plugin hand back this path when
        // the attach button is clicked, and the form reads its bytes and name.
        File.WriteAllBytes(photo, new byte[321]);
        Plugin.Media.CrossMedia.PickedFile = photo;
        PhoneHost.Presenter.Current.Fragment.View.FindViewById(Resource.Id.attachFileButton).PerformClick();
        await Until(() => form.PhotoForm.Photo?.Length == 321);
        Assert.Equal("ticket-photo.jpg", form.PhotoForm.PhotoTitle);
        Assert.True(form.DoneCommand.CanExecute(null));

        // Not awaited yet: sending ends only once the confirmation snackbar goes away, so the test
        // taps it first.
        var sending = ((IMvxAsyncCommand)form.DoneCommand).ExecuteAsync();
        await Until(() => Printed.Contains($"[snackbar] {HelpResources.SuccessfullySent}"));
        await PhoneHost.StepAsync("snackbar");
        await sending;
        // The server logs what it received; this line proves the topic id, name, email, comment,
        // order number and the photo's 321 bytes all arrived.
        await Until(() => LoopbackServer.ServerOutput.Any(l => l == "[feedback] t21 from Alex Fan <fan@hockeyclub.example>: The seat on my ticket does not exist, order A-1001, photo of 321 bytes"));

        // A confirmation that goes away untapped, as when it times out, ends the sending too.
        sending = ((IMvxAsyncCommand)form.DoneCommand).ExecuteAsync();
        // The send is repeated, and its snackbar is dismissed without a tap this time.
        await Until(() => Android.Support.Design.Widget.Snackbar.Last != null);
        Android.Support.Design.Widget.Snackbar.Last.Dismiss();
        await Until(() => sending.IsCompleted);
    }

    [Fact]
    public async Task Contacts_CallTheOffice_AndShowTheShopsAsAListAndOnAMap()
    {
        var contacts = await OpenAsync<ContactsInfoViewModel>();
        await Until(() => contacts.Items.OfType<ContactItemVM>().Any());
        // The first contact dials its number; the last contact has no command at all.
        contacts.Items.OfType<ContactItemVM>().First().Command.Execute(null);
        Assert.Contains("[dial] +79990001122", Printed);
        Assert.Null(contacts.Items.OfType<ContactItemVM>().Last().Command);

        await ((IMvxAsyncCommand)contacts.Items.OfType<ContactsShopAddressesItemVM>().First().ShopAddressesCommand).ExecuteAsync();
        var shops = Assert.IsType<ContactsShopsViewModel>(PhoneHost.Screen);
        // The shops screen holds two pages, and the first lists two shops; the map page is found
        // by type.
        await Until(() => shops.Items?.Count == 2 && shops.Items[0].Items?.Count == 2);
        var map = shops.Items.OfType<ContactsShopsMapViewModel>().Single();
        // Choosing marker 1 sets SelectedItem, and that shop's call command dials its own number.
        map.MarkerSelectedCommand.Execute(map.Items[1]);
        Assert.Equal("City centre shop", map.SelectedItem.Title);
        map.SelectedItem.PhoneCallCommand.Execute(null);
        Assert.Contains("[dial] +79990005566", Printed);
    }
}
