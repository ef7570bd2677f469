/*
 * Wraps the account endpoints of the API: registration, sign-in by password, social token, auth
 * token or SMS code, phone checks and changes, password reset and change, profile read and edit,
 * and account deletion. Each method builds a form-encoded body that begins with the JSON output
 * pair from NorvarelPassService, adds the user token pair only for calls on the current account,
 * and posts it to ApiSettings.ApiHost plus one of the relative paths below. The deserialized
 * response is returned unchanged. The class keeps no state between calls, so multi-step flows such
 * as sending and then checking an SMS code are ordered by the caller.
 */
using System;
using ConnectionBase.Services;
using System.Threading.Tasks;

using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class UserService : NorvarelPassService, IUserService
    {
        /// <summary>
        /// Relative paths with no leading slash and a trailing slash each; every one is appended
        /// directly to ApiSettings.ApiHost.
        /// </summary>
        private const string USER_REGISTER = "user/register/";
        private const string USER_CHECK_CREDENTIALS = "user/checkcredentials/";
        private const string USER_SOC_AUTH = "user/check_socauth/";
        private const string USER_AUTHORIZE_BY_TOKEN = "user/authbytoken/";
        private const string USER_AUTHORIZE_SMS = "user/auth_sms/";
        private const string USER_MOBILE_TOKEN = "user/mobile_token/";
        private const string USER_CHECK_PHONE = "user/check_phone/";
        private const string USER_CHANGE_PHONE = "user/change_phone/";
        private const string USER_SMS_SENDCODE = "user/sms_sendcode/";
        private const string USER_SMS_CHECKCODE = "user/sms_checkcode/";
        private const string USER_CHANGE_REQUEST = "user/change_request/";
        private const string USER_CHANGE_PASSWORD = "user/change_password/";
        private const string USER_INFO = "user/info/";
        private const string USER_EDIT = "user/edit/";
        private const string USER_DELETE_REQUEST = "user/delete_request/";
        private const string USER_DELETE_CONFIRM = "user/delete_confirm/";

        public string FieldUnique => "field_unique";

        public string NotEmpty => "not_empty";

        public string NotVerified => "not_verified";

        public UserService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        {
            
        }

        /// <summary>
        /// The caller's dictionary is changed in place. Dictionary.Add throws ArgumentException if
        /// the JSON output key or "url" is already present, so passing the same dictionary to
        /// Register twice fails on the second call.
        /// </summary>
        public async Task<UserProfileResponse> Register(Dictionary<string, string> info, CancellationToken cancellationToken)
        {
            info.Add(NorvarelPassService.JsonOutputPair.Key, NorvarelPassService.JsonOutputPair.Value);

            // The "url" field carries the same register address the request is posted to, e.g.
            // ApiHost + "user/register/".
            info.Add("url", ApiSettings.ApiHost + USER_REGISTER);

            HttpContent content = new FormUrlEncodedContent(info);

            var resp = await this.Post<UserProfileResponse>(ApiSettings.ApiHost + USER_REGISTER, content, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// Sends no user token; the email goes out under the upper-case field USER_LOGIN and the
        /// password under USER_PASSWORD.
        /// </summary>
        public async Task<UserAuthResponse> Authorize(string email, string password, CancellationToken cancellationToken)
        {
            var token = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("USER_LOGIN", email),
                new KeyValuePair<string, string>("USER_PASSWORD", password)
            };

            HttpContent httpre = new FormUrlEncodedContent(token);

            var resp = await this.Post<UserAuthResponse>(ApiSettings.ApiHost + USER_CHECK_CREDENTIALS,
                                                    httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// The social provider's token and type are passed through as "token" and "type" with no
        /// user token, so this works before any session exists.
        /// </summary>
        public async Task<UserAuthResponse> SocialAuthorize(string oauth_token, string social_type, CancellationToken cancellationToken)
        {
            var token = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("token", oauth_token),
                new KeyValuePair<string, string>("type", social_type)
            };

            HttpContent httpre = new FormUrlEncodedContent(token);

            var resp = await this.Post<UserAuthResponse>(ApiSettings.ApiHost + USER_SOC_AUTH, httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// The account is identified by email and auth_token rather than by UserTokenPair.
        /// </summary>
        public async Task<UserAuthResponse> AuthorizeByToken(string email, string token, CancellationToken cancellationToken)
        {
            var tokenInfo = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("email", email),
                new KeyValuePair<string, string>("auth_token", token)
            };

            HttpContent httpre = new FormUrlEncodedContent(tokenInfo);

            var resp = await this.Post<UserAuthResponse>(ApiSettings.ApiHost + USER_AUTHORIZE_BY_TOKEN, 
                                                    httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// Posts the phone and the code received by SMS to the SMS sign-in path; no user token is
        /// included.
        /// </summary>
        public async Task<UserAuthResponse> AuthorizeByCode(string phone, string code, CancellationToken cancellationToken)
        {
            var tokenInfo = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("phone", phone),
                new KeyValuePair<string, string>("code", code)
            };

            HttpContent httpre = new FormUrlEncodedContent(tokenInfo);

            var resp = await this.Post<UserAuthResponse>(ApiSettings.ApiHost + USER_AUTHORIZE_SMS,
                                                    httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// Sends both the user token pair and ApiSettings.ApiToken, the latter under the field name
        /// "token".
        /// </summary>
        public async Task<UserMobileToken> GetMobileToken(CancellationToken cancellationToken)
        {
            var token = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                UserTokenPair,
                new KeyValuePair<string, string>("token", ApiSettings.ApiToken),
            };

            HttpContent httpre = new FormUrlEncodedContent(token);

            var resp = await this.Post<UserMobileToken>(ApiSettings.ApiHost + USER_MOBILE_TOKEN, httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// Only the phone number and the JSON output pair are sent; the result tells the caller
        /// about that number without any user token.
        /// </summary>
        public async Task<UserPhoneResponse> CheckPhone(string phone, CancellationToken cancellationToken)
        {
            var tokenInfo = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("phone", phone)
            };

            HttpContent httpre = new FormUrlEncodedContent(tokenInfo);
            var resp = await this.Post<UserPhoneResponse>(ApiSettings.ApiHost + USER_CHECK_PHONE,
                httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// With auth true the form gets action=auth; with auth false the action field is left out
        /// entirely rather than sent with another value.
        /// </summary>
        public async Task<UserResponse> RequestSmsCode(string phone, bool auth, CancellationToken cancellationToken)
        {
            var info = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("phone", phone)
            };

            if (auth)
            {
                info.Add(new KeyValuePair<string, string>("action", "auth"));
            }

            HttpContent httpre = new FormUrlEncodedContent(info);

            var resp = await this.Post<UserResponse>(ApiSettings.ApiHost + USER_SMS_SENDCODE, httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// Uses the same auth switch as RequestSmsCode: true appends action=auth after phone and
        /// code, false sends only phone and code.
        /// </summary>
        public async Task<UserResponse> VerifyPhone(string phone, string code, bool auth, CancellationToken cancellationToken)
        {
            var info = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("phone", phone),
                new KeyValuePair<string, string>("code", code)
            };

            if (auth)
            {
                info.Add(new KeyValuePair<string, string>("action", "auth"));
            }

            HttpContent httpre = new FormUrlEncodedContent(info);

            var resp = await this.Post<UserResponse>(ApiSettings.ApiHost + USER_SMS_CHECKCODE, httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// Identifies the account by email and auth_token, like AuthorizeByToken, rather than by
        /// UserTokenPair.
        /// </summary>
        public async Task<UserResponse> ChangePhone(string email, string phone, string token, CancellationToken cancellationToken)
        {
            var info = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("email", email),
                new KeyValuePair<string, string>("phone", phone),
                new KeyValuePair<string, string> ("auth_token", token)
            };

            HttpContent httpre = new FormUrlEncodedContent(info);

            var resp = await this.Post<UserResponse>(ApiSettings.ApiHost + USER_CHANGE_PHONE, httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// ApiSettings.NorvarelPassUrl goes out as "url" beside the email. No user token is sent.
        /// </summary>
        public async Task<UserResponse> RestorePassword(string email, CancellationToken cancellationToken)
        {
            var token = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("email", email),
                new KeyValuePair<string, string>("url", ApiSettings.NorvarelPassUrl),
            };

            HttpContent httpre = new FormUrlEncodedContent(token);

            // Posted to the change request path, not the change password path used by
            // ChangePassword.
            var resp = await this.Post<UserResponse>(ApiSettings.ApiHost + USER_CHANGE_REQUEST, httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// Both password and confirm_password are sent as given; no comparison is made here, so any
        /// mismatch is reported only by the server response.
        /// </summary>
        public async Task<UserResponse> ChangePassword(int userId, string password, string confirmPassword, CancellationToken cancellationToken)
        {
            var token = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                UserTokenPair,
                new KeyValuePair<string, string>("user_id", userId.ToString()),
                new KeyValuePair<string, string>("password", password),
                new KeyValuePair<string, string>("confirm_password", confirmPassword)
            };

            HttpContent httpre = new FormUrlEncodedContent(token);

            var resp = await this.Post<UserResponse>(ApiSettings.ApiHost + USER_CHANGE_PASSWORD, httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// The balance flag is sent as text: true becomes balance=1 and false becomes balance=0.
        /// </summary>
        public async Task<UserInfo> GetUserInfo(string email, bool balance, CancellationToken cancellationToken)
        {
            var info = new List<KeyValuePair<string, string>>();

            info.Add(JsonOutputPair);
            info.Add(UserTokenPair);
            info.Add(new KeyValuePair<string, string>("email", email));
            info.Add(new KeyValuePair<string, string>("balance", balance ? "1" : "0"));

            HttpContent httpre = new FormUrlEncodedContent(info);

            var resp = await this.Post<UserInfo>(ApiSettings.ApiHost + USER_INFO, httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// Mutates the caller's dictionary like Register; Add throws if the JSON output key or the
        /// user token key is already present.
        /// </summary>
        public async Task<UserProfileResponse> EditProfile(Dictionary<string, string> info, CancellationToken cancellationToken)
        {
            info.Add(NorvarelPassService.JsonOutputPair.Key, NorvarelPassService.JsonOutputPair.Value);
            info.Add(NorvarelPassService.UserTokenPair.Key, NorvarelPassService.UserTokenPair.Value);

            HttpContent httpre = new FormUrlEncodedContent(info);

            var resp = await this.Post<UserProfileResponse>(ApiSettings.ApiHost + USER_EDIT, httpre, null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// The body holds only the JSON output and user token pairs; the array form encodes exactly
        /// like the lists used elsewhere.
        /// </summary>
        public async Task<UserResponse> DeleteRequest(CancellationToken cancellationToken)
        {
            HttpContent httpre = new FormUrlEncodedContent(new KeyValuePair<string, string>[] {
                JsonOutputPair,
                UserTokenPair
            });

            var resp = await this.Post<UserResponse>(ApiSettings.ApiHost + USER_DELETE_REQUEST, httpre,
                                                    null, cancellationToken);
            return resp;
        }

        /// <summary>
        /// Sends the code together with the user token, so the token must be the same one whose
        /// DeleteRequest produced that code.
        /// </summary>
        public async Task<UserResponse> DeleteConfirm(string code, CancellationToken cancellationToken)
        {
            HttpContent httpre = new FormUrlEncodedContent(new KeyValuePair<string, string>[] {
                JsonOutputPair,
                UserTokenPair,
                new KeyValuePair<string, string>("code", code)
            });

            var resp = await this.Post<UserResponse>(ApiSettings.ApiHost + USER_DELETE_CONFIRM, httpre,
                                                    null, cancellationToken);
            return resp;
        }
    }
}
