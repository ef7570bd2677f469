/*
 * End-to-end tests of the account flows: each test starts the phone app, drives its view models
 * and Android form widgets, and then checks the snackbar lines in Printed, the server's console
 * lines in LoopbackServer.ServerOutput, and AppSettings. OpenSignIn, SmsCode, RunCommand and
 * AssertSignedInAs are shared steps that the tests chain in that order. The tests rely on the
 * server's seeded accounts: the fan account with password "secret1" and phone 79990000001, and the
 * token-keyed accounts user-token-1 and user-token-2. A wrong code is always built to differ from
 * the one that was sent, so a refusal never depends on chance.
 */
using MvvmCross.Commands;
using Norvarel.Core;
using Norvarel.Core.Resources.Auth;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Home;
using Norvarel.Core.ViewModels.Profile;
using Norvarel.Core.ViewModels.Profile.Delete;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// Signing in, registering and leaving, from the app's start against the API server replacement's
/// accounts; the SMS codes are read from what the server prints.
/// </summary>
public class AccountTests : AppTest
{
    /// <summary>
    /// Starts the app again and fails unless its first screen is the sign-in view model;
    /// Assert.IsType both checks the screen and returns it cast.
    /// </summary>
    private static async Task<AuthViewModel> OpenSignIn()
    {
        await PhoneHost.StartAsync();
        return Assert.IsType<AuthViewModel>(PhoneHost.Screen);
    }

    /// <summary>
    /// Polls the server output for the last line printed for this phone, so a resent code replaces
    /// an older one. The server prints Random.Next(1000, 10000), which is always four digits, so
    /// the last four characters are the code: "[sms] 79990000001: 4821" gives "4821". The phone
    /// must be given as the server received it, in the normalised digits-only form.
    /// </summary>
    private static async Task<string> SmsCode(string phone)
    {
        string line = null;
        await Until(() => (line = LoopbackServer.ServerOutput.LastOrDefault(l => l.StartsWith($"[sms] {phone}: "))) != null);
        return line[^4..];
    }

    /// <summary>
    /// Looks the command up by property name and awaits ExecuteAsync, so the test continues only
    /// after the command's whole async work has finished. A wrong name fails with a
    /// NullReferenceException, and a command that is not async fails with an InvalidCastException.
    /// </summary>
    private static async Task RunCommand(object screen, string command)
        => await ((IMvxAsyncCommand)screen.GetType().GetProperty(command)!.GetValue(screen)!).ExecuteAsync();

    private static async Task AssertSignedInAs(string email)
    {
        // Home appears first; the settings are checked only after the delay, once the welcome step
        // has finished.
        await Until(() => PhoneHost.Screen is HomeViewModel);
        // The welcome step opens the Home tab after its 500 ms animation, also when the sign-in
        // screens have closed already; it lands before the next test starts the app again.
        await Task.Delay(600);
        Assert.True(AppSettings.Authorized);
        Assert.Equal(email, AppSettings.UserEmail);
        Assert.False(string.IsNullOrEmpty(API.ApiSettings.UserToken));
    }

    [Fact]
    public async Task ByEmail_NeedsSixCharacters_RefusesAWrongPassword_ThenSignsIn()
    {
        // Typed into the sign-in forms' fields and sent with their buttons.
        await OpenSignIn();
        // On the first form, the first button sends the typed e-mail on to the password screen.
        Form<Android.Widget.EditText>()[0].Text = "fan@hockeyclub.example";
        Form<Android.Widget.Button>()[0].PerformClick();
        await Until(() => PhoneHost.Screen is AuthSigningInViewModel);
        var signingIn = (AuthSigningInViewModel)PhoneHost.Screen;

        // The password screen reuses the form list: field 0 holds the e-mail and field 1 the
        // password.
        var (email, password) = (Form<Android.Widget.EditText>()[0], Form<Android.Widget.EditText>()[1]);
        email.Text = "fan@hockeyclub.example";
        password.Text = "12345";
        // Five characters are one too few, so Done stays disabled without asking the server.
        Assert.False(signingIn.DoneCommand.CanExecute(null));
        // Six characters enable Done; the server then refuses the wrong password and the app shows
        // its wrong-password snackbar.
        password.Text = "wrong1";
        Form<Android.Widget.Button>()[0].PerformClick();
        await Until(() => Printed.Contains($"[snackbar] {AuthResources.WrongPassOrEmailError}"));
        Assert.False(AppSettings.Authorized);

        password.Text = "secret1";
        Form<Android.Widget.Button>()[0].PerformClick();
        await AssertSignedInAs("fan@hockeyclub.example");
        // The finished sign-in screens are closed: Back has nothing to return to.
        Assert.False(PhoneHost.Presenter.CanPop());
    }

    [Fact]
    public async Task BySms_NormalisesThePhone_RefusesAWrongCode_ThenSignsIn()
    {
        var auth = await OpenSignIn();
        // For this number the app answers with PhoneNotConfirmed and no code screen opens.
        auth.PhoneOrEmail = "+7 999 555-00-00";
        await RunCommand(auth, "SignInCommand");
        Assert.Contains($"[snackbar] {AuthResources.PhoneNotConfirmed}", Printed);

        // A leading 8 becomes the country code 7 and every separator is dropped, which gives
        // 79990000001. SignIn true means the code screen is in sign-in mode.
        auth.PhoneOrEmail = "8 999 000-00-01";
        await RunCommand(auth, "SignInCommand");
        var code = Assert.IsType<AuthCodeViewModel>(PhoneHost.Screen);
        Assert.Equal(("79990000001", true), (code.Phone, code.SignIn));
        var sent = await SmsCode("79990000001");

        // Whichever code was sent, this picks one that differs from it.
        code.Code = sent == "1111" ? "2222" : "1111";
        await RunCommand(code, "DoneCommand");
        Assert.Contains($"[snackbar] {AuthResources.CodeError}", Printed);
        code.Code = sent;
        await RunCommand(code, "DoneCommand");
        await AssertSignedInAs("fan@hockeyclub.example");
    }

    [Fact]
    public async Task Register_ConfirmsThePhone_ChecksTheForm_AndSignsInOnceTheEmailIsConfirmed()
    {
        var auth = await OpenSignIn();
        await RunCommand(auth, "RegisterCommand");
        var phone = Assert.IsType<AuthPhoneViewModel>(PhoneHost.Screen);
        // Done is enabled once the field holds a whole number.
        var done = Form<Android.Widget.Button>()[0];
        Assert.False(done.Enabled);
        // Ten digits without a country code already count as a whole number; the code below is
        // looked up with the 7 added.
        Form<Android.Widget.EditText>()[0].Text = "999 555-01-01";
        Assert.True(done.Enabled);
        await RunCommand(phone, "DoneCommand");
        var code = Assert.IsType<AuthCodeViewModel>(PhoneHost.Screen);
        // SignIn false puts the code screen in registration mode, which leads on to the
        // registration form.
        Assert.False(code.SignIn);
        code.Code = await SmsCode("79995550101");
        await RunCommand(code, "DoneCommand");

        var register = Assert.IsType<AuthRegisterViewModel>(PhoneHost.Screen);
        register.FirstNameForm.Text = "Robin";
        register.LastNameForm.Text = "New";
        register.EmailForm.Text = "fan@hockeyclub.example";
        // A three-character password keeps Done disabled even with the agreement checked.
        register.PasswordForm.Text = register.RepeatPasswordForm.Text = "abc";
        register.AgreementPersonalData.IsChecked = true;
        Assert.False(register.DoneCommand.CanExecute(null));
        register.PasswordForm.Text = register.RepeatPasswordForm.Text = "abc123";
        await RunCommand(register, "DoneCommand");
        // The e-mail belongs to the seeded fan account, so the server returns a field_unique
        // error, which the app shows as RegisterEmailUniqueError.
        Assert.Contains($"[snackbar] {AuthResources.RegisterEmailUniqueError}", Printed);

        register.EmailForm.Text = "robin@hockeyclub.example";
        await RunCommand(register, "DoneCommand");
        Assert.IsType<AuthConfirmEmailViewModel>(PhoneHost.Screen);
        string mail = null;
        // The mail line holds the confirmation link; it is fetched further down.
        await Until(() => (mail = LoopbackServer.ServerOutput.LastOrDefault(l => l.StartsWith("[mail] robin@hockeyclub.example: confirm your e-mail at "))) != null);

        auth = await OpenSignIn();
        auth.PhoneOrEmail = "robin@hockeyclub.example";
        await RunCommand(auth, "SignInCommand");
        var signingIn = Assert.IsType<AuthSigningInViewModel>(PhoneHost.Screen);
        signingIn.Email = "robin@hockeyclub.example";
        signingIn.Password = "abc123";
        await RunCommand(signingIn, "DoneCommand");
        // The password is right, but the e-mail is unconfirmed, so the server answers code 2 and
        // the app stays signed out.
        Assert.Contains($"[snackbar] {AuthResources.CheckEmailConfirmation}", Printed);
        Assert.False(AppSettings.Authorized);

        // Everything after " at " is the link; a direct GET confirms the e-mail, after which the
        // same Done signs in.
        Assert.Contains("\"code\":1", await new HttpClient().GetStringAsync(mail.Split(" at ")[1]));
        await RunCommand(signingIn, "DoneCommand");
        await AssertSignedInAs("robin@hockeyclub.example");

        // A new account has no bonus card of its own, and sees nobody else's balance.
        var bonus = (Core.ViewModels.Profile.Bonus.ProfileBonusViewModel)await PhoneHost.OpenAsync("ProfileBonusViewModel");
        await Until(() => !bonus.Loading && bonus.ShopItems != null);
        // The account was created without a bonus card, so its balance must be zero.
        Assert.True(bonus.Balance == 0);
    }

    [Fact]
    public async Task Social_SignsInWithTheDevicesVkOrFacebookAccount_AndRefusesAnUnknownOne()
    {
        var auth = await OpenSignIn();
        // No account has this VK token, so the app shows its generic error. The finally block
        // restores the token that the later tests sign in with.
        VKontakte.VKSdk.DeviceAccountToken = "vk-someone-else";
        try
        {
            await RunCommand(auth, "SignInVkCommand");
            Assert.Contains($"[snackbar] {Core.Resources.Global.GlobalResources.Error}", Printed);
            Assert.False(AppSettings.Authorized);
        }
        finally
        {
            VKontakte.VKSdk.DeviceAccountToken = "vk-device-account";
        }

        // The device's Facebook token belongs to the seeded fan account.
        await RunCommand(auth, "SignInFbCommand");
        await AssertSignedInAs("fan@hockeyclub.example");
    }

    [Fact]
    public async Task RestorePassword_RefusesAnUnknownEmail_AndSendsTheLinkToAKnownOne()
    {
        var auth = await OpenSignIn();
        await RunCommand(auth, "RecallPasswordCommand");
        var restore = Assert.IsType<AuthRestorePasswordViewModel>(PhoneHost.Screen);
        restore.Email = "nobody@hockeyclub.example";
        await RunCommand(restore, "DoneCommand");
        // The server's refusal message reaches the snackbar word for word.
        Assert.Contains("[snackbar] No account with this e-mail", Printed);

        restore.Email = "fan@hockeyclub.example";
        await RunCommand(restore, "DoneCommand");
        // After a successful request, the restore screen closes and returns to the same sign-in
        // view model.
        Assert.Same(auth, PhoneHost.Screen);
        await Until(() => LoopbackServer.ServerOutput.Any(l => l.StartsWith("[mail] fan@hockeyclub.example: restore your password")));
    }

    [Fact]
    public async Task Profile_SignsOut_AndDeletesTheAccountAfterItsSmsCode()
    {
        // Setting the stored token and e-mail signs the app in without going through the sign-in
        // screens.
        AppSettings.UserToken = "user-token-1";
        AppSettings.UserEmail = "fan@hockeyclub.example";
        var profile = await OpenAsync<ProfileViewModel>();
        await RunCommand(profile, "SignOutCommand");
        Assert.False(AppSettings.Authorized);
        // Signing out leaves the API token as an empty string, not null.
        Assert.Equal("", API.ApiSettings.UserToken);

        AppSettings.UserToken = "user-token-2";
        AppSettings.UserEmail = "leaver@hockeyclub.example";
        profile = await OpenAsync<ProfileViewModel>();
        await RunCommand(profile, "DeleteAccountCommand");
        var code = Assert.IsType<ProfileDeleteCodeViewModel>(PhoneHost.Screen);
        // The delete code goes to this account's phone; the server stores it under "delete " plus
        // the account's token.
        var sent = await SmsCode("79990000002");
        code.Code = sent == "1111" ? "2222" : "1111";
        await RunCommand(code, "DoneCommand");
        // A wrong code leaves the code screen open.
        Assert.IsType<ProfileDeleteCodeViewModel>(PhoneHost.Screen);
        code.Code = sent;
        await RunCommand(code, "DoneCommand");

        Assert.IsType<ProfileDeleteCompletedViewModel>(PhoneHost.Screen);
        Assert.False(AppSettings.Authorized);
        var auth = await OpenSignIn();
        // The deleted account's phone no longer leads to a code screen and gets the same answer as
        // the unknown number above.
        auth.PhoneOrEmail = "79990000002";
        await RunCommand(auth, "SignInCommand");
        Assert.Contains($"[snackbar] {AuthResources.PhoneNotConfirmed}", Printed);
    }
}
