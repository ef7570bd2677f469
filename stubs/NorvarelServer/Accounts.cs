// Part of the API server replacement: the club's accounts and sign-in, kept in memory from
// data/users.json. SMS codes and e-mails are printed on the console, as the gateways' stand-ins.
// Every answer has the UserResponse shape: code 1 for done, 0 for refused (with a message), and 2
// when the sign-in is right but the e-mail or the phone is not confirmed yet.
using System.Text.Json.Nodes;

/// <summary>
/// Answers the account actions of the API from one list of user objects, with every call holding a
/// lock on that list: Answer first tries the actions open to anyone, then looks up the caller by
/// the token in the form's user field, refuses with "Sign in first" if none matches, and returns
/// null for an action it does not know. Codes wait in a map keyed by the phone, or by "delete " and
/// the user's token for deleting an account. A phone joins the verified set only through
/// sms_checkcode, which register and change_phone both require, so sms_sendcode and then
/// sms_checkcode must come first. Registration and editing share one field check, which on an edit
/// looks only at an e-mail if one is given. Sign-in by e-mail and password, SMS code, auth token or
/// a vk or fb token ends in the same signed-in answer.
/// </summary>
class Accounts(string file, string site)
{
    private readonly List<JsonObject> _users = JsonNode.Parse(File.ReadAllText(file))!.AsArray().Select(u => u!.AsObject()).ToList();
    private readonly Dictionary<string, string> _codes = new();
    private readonly HashSet<string> _verifiedPhones = new();
    private readonly HashSet<string> _newsletter = new();

    public bool IsUser(string token) => Find("token", token) != null;

    public JsonObject Account(string token) => Find("token", token);

    private JsonObject Find(string key, string value)
        => string.IsNullOrEmpty(value) ? null : _users.FirstOrDefault(u => u[key]?.ToString() == value);

    public static JsonObject Done(int code = 1, string message = null) => new() { ["code"] = code, ["error"] = code == 1 ? "0" : "1", ["message"] = message };

    private static bool Confirmed(JsonObject user, string what) => user[what + "_confirmed"]?.GetValue<int>() == 1;

    private string SendCode(string key, string phone)
    {
        var code = Random.Shared.Next(1000, 10000).ToString();
        _codes[key] = code;
        Console.WriteLine($"[sms] {phone}: {code}");
        return code;
    }

    private JsonObject SignedIn(JsonObject user)
    {
        var answer = Done();
        answer["user_id"] = user["id"]?.GetValue<int>() ?? 0;
        answer["user_token"] = user["token"]!.ToString();
        answer["email"] = user["email"]?.ToString();
        answer["login"] = user["email"]?.ToString();
        return answer;
    }

    /// <summary>
    /// Right credentials of an account whose e-mail or phone is not confirmed yet.
    /// </summary>
    private static JsonObject NotConfirmed(JsonObject user)
    {
        user["auth_token"] ??= Guid.NewGuid().ToString("N");
        var answer = Done(2);
        answer["user"] = new JsonObject
        {
            ["email_confirmed"] = Confirmed(user, "email") ? 1 : 0,
            ["phone_confirmed"] = Confirmed(user, "phone") ? 1 : 0,
            ["auth_token"] = user["auth_token"]!.ToString(),
        };
        return answer;
    }

    /// <summary>
    /// The field errors of a registration or an edit, in the names the app compares with.
    /// </summary>
    private JsonObject FieldErrors(IFormCollection form, JsonObject self)
    {
        var errors = new JsonObject();
        string email = form["email"], phone = form["phone"], password = form["password"];
        if (!string.IsNullOrEmpty(email) || self == null)
        {
            if (string.IsNullOrEmpty(email) || !email.Contains('@') || !email.Contains('.'))
                errors["email"] = "not_valid";
            else if (Find("email", email) is { } other && other != self)
                errors["email"] = "field_unique";
        }
        if (self == null)
        {
            if (Find("phone", phone) != null)
                errors["phone"] = "field_unique";
            else if (!_verifiedPhones.Contains(phone ?? ""))
                errors["phone"] = "not_verified";
            if (string.IsNullOrEmpty(password) || password.Length < 6 || password != form["confirm_password"])
                errors["password"] = "not_valid";
            if (string.IsNullOrEmpty(form["first_name"]))
                errors["first_name"] = "not_empty";
            if (string.IsNullOrEmpty(form["last_name"]))
                errors["last_name"] = "not_empty";
            if (form["agree"] != "1")
                errors["agree"] = "not_empty";
        }
        return errors;
    }

    public JsonObject Answer(string action, IFormCollection form)
    {
        lock (_users)
        {
            string phone = form["phone"], code = form["code"], email = form["email"];
            var user = Find("token", form["user"]);
            switch (action)
            {
                case "check_phone":
                    var answer = Done();
                    answer["phone_confirmed"] = Find("phone", phone) is { } owner && Confirmed(owner, "phone") ? 1 : 0;
                    return answer;
                case "sms_sendcode":
                    if (form["action"] == "auth" && Find("phone", phone) == null)
                        return Done(0, "No account with this phone");
                    SendCode(phone, phone);
                    return Done();
                case "sms_checkcode":
                    if (string.IsNullOrEmpty(code) || _codes.GetValueOrDefault(phone ?? "") != code)
                        return Done(0, "Wrong code");
                    _verifiedPhones.Add(phone);
                    return Done();
                case "auth_sms":
                    if (string.IsNullOrEmpty(code) || _codes.GetValueOrDefault(phone ?? "") != code || Find("phone", phone) is not { } byPhone)
                        return Done(0, "Wrong code");
                    _codes.Remove(phone);
                    return Confirmed(byPhone, "email") && Confirmed(byPhone, "phone") ? SignedIn(byPhone) : NotConfirmed(byPhone);
                case "checkcredentials":
                    if (Find("email", form["USER_LOGIN"]) is not { } byEmail || byEmail["password"]?.ToString() != form["USER_PASSWORD"])
                        return Done(0, "Wrong e-mail or password");
                    return Confirmed(byEmail, "email") && Confirmed(byEmail, "phone") ? SignedIn(byEmail) : NotConfirmed(byEmail);
                case "authbytoken":
                    if (Find("email", email) is not { } byToken || byToken["auth_token"]?.ToString() != form["auth_token"] || !Confirmed(byToken, "phone"))
                        return Done(0, "Wrong token");
                    return SignedIn(byToken);
                case "check_socauth":
                    return form["type"].ToString() is "vk" or "fb" && Find(form["type"], form["token"]) is { } social ? SignedIn(social) : Done(0, "No account for this social sign-in");
                case "change_phone":
                    if (Find("email", email) is not { } changing || changing["auth_token"]?.ToString() != form["auth_token"] || !_verifiedPhones.Contains(phone ?? ""))
                        return Done(0, "Phone not verified");
                    changing["phone"] = phone;
                    changing["phone_confirmed"] = 1;
                    return Done();
                case "change_request":
                    if (Find("email", email) == null)
                        return Done(0, "No account with this e-mail");
                    Console.WriteLine($"[mail] {email}: restore your password at {form["url"]}");
                    return Done();
                case "subscribe":
                    if (string.IsNullOrEmpty(email) || !email.Contains('@') || !email.Contains('.'))
                        return Done(0, "Wrong e-mail");
                    if (!_newsletter.Add(email))
                        return Done(0, "This e-mail is subscribed already");
                    Console.WriteLine($"[mail] {email}: subscribed to the newsletter");
                    return Done();
                case "register":
                    var errors = FieldErrors(form, null);
                    if (errors.Count > 0)
                        return new JsonObject { ["code"] = 0, ["error"] = "1", ["errors"] = errors };
                    var key = Guid.NewGuid().ToString("N");
                    _users.Add(new JsonObject
                    {
                        ["email_key"] = key,
                        ["id"] = _users.Select(u => u["id"]!.GetValue<int>()).DefaultIfEmpty().Max() + 1, ["token"] = Guid.NewGuid().ToString("N"), ["email"] = email, ["password"] = form["password"].ToString(),
                        ["phone"] = phone, ["first_name"] = form["first_name"].ToString(), ["last_name"] = form["last_name"].ToString(),
                        ["agree_email"] = form["agree_email"] == "1" ? 1 : 0, ["agree_sms"] = form["agree_sms"] == "1" ? 1 : 0, ["email_confirmed"] = 0, ["phone_confirmed"] = 1,
                    });
                    Console.WriteLine($"[mail] {email}: confirm your e-mail at {site}/json/user/confirm?email={Uri.EscapeDataString(email)}&key={key}");
                    return Done();
                case "confirm":
                    if (Find("email", email) is not { } confirming || string.IsNullOrEmpty(form["key"]) || confirming["email_key"]?.ToString() != form["key"])
                        return Done(0, "Wrong link");
                    confirming["email_confirmed"] = 1;
                    confirming.Remove("email_key");
                    return Done();
            }

            if (user == null)
                return Done(0, "Sign in first");
            switch (action)
            {
                case "mobile_token":
                    user["auth_token"] ??= Guid.NewGuid().ToString("N");
                    var token = Done();
                    token["auth_token"] = user["auth_token"]!.ToString();
                    return token;
                case "info":
                    var info = Done();
                    foreach (var key in new[] { "id", "first_name", "last_name", "email", "phone", "email_confirmed", "agree_email", "agree_sms", "date_birth", "gender", "city" })
                        info[key] = user[key]?.DeepClone();
                    if (form["balance"] == "1")
                        info["bonus_card"] = user["bonus_card"]?.DeepClone();
                    return info;
                case "edit":
                    var editErrors = FieldErrors(form, user);
                    if (editErrors.Count > 0)
                        return new JsonObject { ["code"] = 0, ["error"] = "1", ["errors"] = editErrors };
                    foreach (var key in new[] { "first_name", "last_name", "email", "date_birth", "gender", "city" }.Where(k => !string.IsNullOrEmpty(form[k])))
                        user[key] = form[key].ToString();
                    foreach (var key in new[] { "agree_email", "agree_sms" }.Where(k => form.ContainsKey(k)))
                        user[key] = form[key] == "1" ? 1 : 0;
                    return Done();
                case "change_password":
                    string password = form["password"];
                    if (string.IsNullOrEmpty(password) || password.Length < 6 || password != form["confirm_password"])
                        return Done(0, "The password needs six characters, twice the same");
                    user["password"] = password;
                    return Done();
                case "delete_request":
                    SendCode("delete " + user["token"], user["phone"]?.ToString());
                    return Done();
                case "delete_confirm":
                    if (string.IsNullOrEmpty(code) || _codes.GetValueOrDefault("delete " + user["token"]) != code)
                        return Done(0, "Wrong code");
                    _users.Remove(user);
                    return Done();
            }
            return null;
        }
    }
}
