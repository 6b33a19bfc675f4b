/*
 * Takes an email address and license key, checks them locally, and redeems them with a web service
 * in two calls, then records a local store purchase. The Redeem button sets IsNotRedeeming false,
 * awaits RedeemRequest, then restores it and raises RedeemButtonClickEvent with the resulting
 * RedeemErrorCode. RedeemRequest first trades the email and key, sent as Basic credentials, for a
 * token. It then posts that token as the user name of a second Basic header, and maps each HTTP
 * failure to a code at the step where it happens. Property setters raise PropertyChanged for
 * binding, and closing or focusing a text box clears Error.
 */
namespace Future
{
    using AppStore;
    using Player;
    using Player.Utils;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using Windows.Storage.Streams;
    using Windows.System.Profile;

    /// <summary>
    /// Interaction logic for RSGOInformationControl.xaml
    /// </summary>
    public partial class RSGOInformationControl : UserControl, INotifyPropertyChanged
    {
        #region DependencyProperties

        /// <summary>
        /// The dependency property holds the value; this wrapper also raises PropertyChanged, but
        /// only when the value is assigned through it, since WPF bindings write with SetValue
        /// directly.
        /// </summary>
        public RSGOInformationSetting Setting
        {
            get { return (RSGOInformationSetting)GetValue(SettingProperty); }
            set
            {
                SetValue(SettingProperty, value);
                OnPropertyChanged("Setting");
            }
        }

        public static readonly DependencyProperty SettingProperty =
            DependencyProperty.Register("Setting", typeof(RSGOInformationSetting), typeof(RSGOInformationControl));

        #endregion DependencyProperties

        #region Private Fields

        /// <summary>
        /// Every request URL is this root, a slash, then the endpoint path.
        /// </summary>
        private const string BASE_URL = "https://redeem-service.example";

        /// <summary>
        /// Typed as HttpStatusCode so the integer status can be a case label in the redeem response
        /// switch, where it maps to ALREADY_REDEEMED.
        /// </summary>
        private const System.Net.HttpStatusCode BusyHere = (System.Net.HttpStatusCode)486;

        private RedeemErrorCode mError;

        private string mEmailAddressText;
        private string mLicenseKeyText;

        /// <summary>
        /// True while idle; RedeemButton_Click holds it false for the whole awaited request.
        /// </summary>
        private bool mIsNotRedeeming;

        #endregion Private Fields

        #region Public Properties

        public RedeemErrorCode Error
        {
            get { return mError; }
            set
            {
                mError = value;
                OnPropertyChanged("Error");
            }
        }

        public string EmailAddressText
        {
            get { return mEmailAddressText; }
            set
            {
                mEmailAddressText = value;
                OnPropertyChanged("EmailAddressText");
            }
        }

        public string LicenseKeyText
        {
            get { return mLicenseKeyText; }
            set
            {
                mLicenseKeyText = value;
                OnPropertyChanged("LicenseKeyText");
            }
        }

        public bool IsNotRedeeming
        {
            get { return mIsNotRedeeming; }
            set
            {
                mIsNotRedeeming = value;
                OnPropertyChanged("IsNotRedeeming");
            }
        }

        #endregion Public Properties

        /// <summary>
        /// Each click event is raised with no arguments except RedeemButtonClick, which carries the
        /// redeem result.
        /// </summary>
        public delegate void CloseButtonClick();

        public event CloseButtonClick CloseButtonClickEvent;

        public delegate void PreviewButtonClick();

        public event PreviewButtonClick PreviewButtonClickEvent;

        public delegate void PurchaseButtonClick();

        public event PurchaseButtonClick PurchaseButtonClickEvent;

        public delegate void RedeemButtonClick(RedeemErrorCode error);

        public event RedeemButtonClick RedeemButtonClickEvent;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Constructor

        public RSGOInformationControl()
        {
            Error = RedeemErrorCode.NONE;
            IsNotRedeeming = true;
            InitializeComponent();
        }

        public RSGOInformationControl(RSGOInformationSetting setting)
        {
            IsNotRedeeming = true;
            InitializeComponent();
            // Assigned after InitializeComponent and through the wrapper, so PropertyChanged fires
            // as well as the dependency property change.
            Setting = setting;
        }

        #endregion Constructor

        #region Controls

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Error is cleared before the event is raised, so subscribers and bindings see no
            // result left over from the last redeem.
            Error = RedeemErrorCode.NONE;

            CloseButtonClickEvent?.Invoke();
        }

        private void PreviewReelSteady_Click(object sender, RoutedEventArgs e)
        {
            PreviewButtonClickEvent?.Invoke();
        }

        private void PurchaseReelSteady_Click(object sender, RoutedEventArgs e)
        {
            PurchaseButtonClickEvent?.Invoke();
        }

        private async void RedeemButton_Click(object sender, RoutedEventArgs e)
        {
            IsNotRedeeming = false;

            // Reads the backing fields that the text properties set; the await resumes on the UI
            // thread, so the setters below run there.
            Error = await RedeemRequest(mEmailAddressText, mLicenseKeyText);

            // Restored before the event fires, so handlers see the control idle and the final
            // Error.
            IsNotRedeeming = true;

            RedeemButtonClickEvent?.Invoke(Error);
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            // Marked handled so the hyperlink's own navigation does not also run after the shell
            // opens the address.
            e.Handled = true;
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focusing a field clears the last redeem result, so an old error is not shown while
            // the user edits.
            Error = RedeemErrorCode.NONE;
        }

        private bool ValidCredentialsCheckInternal(string emailAddress, string licenseKey)
        {
            // Short-circuits: the key length is checked only when the email passes. Null inputs
            // are rejected earlier by RedeemRequest, because both checks call members on the
            // string.
            if (!IsValidEmailAddressInternal(emailAddress) || !IsValidActivationKeyInternal(licenseKey))
            {
                return false;
            }

            return true;
        }

        #endregion Controls

        #region Helpers

        private static bool IsValidEmailAddressInternal(string emailAddress)
        {
            // The rules below apply to the trimmed, lower-cased copy; the caller's string is left
            // as it was and is still sent untrimmed in the auth header.
            emailAddress = emailAddress.Trim().ToLower();

            // Invalids:
            // 1). Does not contain an @
            // 2). Length below 4 or above 256
            // 3). If there is more than one @
            // 4). Begins with an @, . or ,
            // 5). Contains a space, ==, .., ;, \, /, > or <

            char[] mInvalidBeginning = new char[3] { '@', '.', ',' };

            string[] mInvalidAny = new string[8] { " ", "==", "..", ";", "\\", "/", ">", "<" };

            // Checks for contains an @
            if (!emailAddress.Contains("@"))
            {
                return false;
            }

            // Check for length
            if (emailAddress.Length < 4 || emailAddress.Length > 256)
            {
                // Inclusive bounds of 4 to 256 characters after trimming; this also guarantees the
                // emailAddress[0] read below has a character.
                return false;
            }

            // Check if there are two @ characters
            string[] splitEmail = emailAddress.Split('@');

            if (splitEmail.Length > 2) // if there are more than two @ characters, then return false
            {
                return false;
            }

            // Checks for Invalid Beginning
            for (int i = 0; i < mInvalidBeginning.Length; i++)
            {
                // Only the first character is tested against the three bad starters, so "a.@b"
                // passes this step.
                if (emailAddress[0] == mInvalidBeginning[i])
                {
                    return false;
                }
            }

            // Check for any invalid string characters
            for (int i = 0; i < mInvalidAny.Length; i++)
            {
                if (emailAddress.Contains(mInvalidAny[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only the length is checked, 8 to 128 characters inclusive and without trimming; a
        /// 7-character key fails and spaces count toward the length.
        /// </summary>
        public static bool IsValidActivationKeyInternal(string activationKey)
        {
            // Length check
            if (activationKey.Length < 8 || activationKey.Length > 128)
            {
                return false;
            }

            return true;
        }

        private String GetUniqueUserIdInternal()
        {
            var hwToken = SystemIdentification.GetSystemIdForPublisher();
            var reader = DataReader.FromBuffer(hwToken.Id);
            byte[] bytes = new byte[reader.UnconsumedBufferLength];
            String uniqueId = JalteTor.Security.Cryptography.ComputeHash(bytes);
            return uniqueId;
        }

        public HttpWebRequest CreateReelSteadyWebRequest(string endpoint, string method, string authorization)
        {
            // For endpoint "auth/request-token" the URL is the root followed by
            // "/auth/request-token".
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create($"{BASE_URL}/{endpoint}");
            req.Headers["AUTHORIZATION"] = authorization;
            // Fixed client-identification values sent on every request.
            req.Headers["X-RS-Pv"] = "1.0.24";
            req.Headers["X-RS-Bv"] = "999";
            req.Headers["X-Rs-Hv"] = "JalteTor Player";
            // Only the major OS version number is sent, for example "10" from a 10.0 version.
            req.Headers["X-Os-Ov"] = Environment.OSVersion.Version.Major.ToString();
            req.Headers["X-Rs-Bt"] = "Release";
            req.Headers["X-Os-Ty"] = "Windows";
            req.Headers["X-Os-Pu"] = GetUniqueUserIdInternal();
            req.Method = method;

            return req;
        }

        public static string GetAuthStringForActivation(string prefix, string suffix)
        {
            // The HTTP Basic scheme: prefix "ab" and suffix "" give "ab:", whose ISO-8859-1 bytes
            // encode to "Basic YWI6".
            string auth = $"{prefix}:{suffix}";
            return "Basic " + Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(auth));
        }

        /// <summary>
        /// Returns the first failure as a RedeemErrorCode, and NONE only after both calls succeed
        /// and the local purchase is issued.
        /// </summary>
        private async Task<RedeemErrorCode> RedeemRequest(string emailAddress, string licenseKey)
        {
            // If either fields aren't valid, return NOT_VALID
            if (emailAddress == null || licenseKey == null || !ValidCredentialsCheckInternal(emailAddress, licenseKey))
            {
                return RedeemErrorCode.NOT_VALID;
            }

            // We need to check for network availablity here before we attempt to make a call
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()) // If there is no internet
            {
                // This is only a local check; a server that cannot be reached later is still
                // caught below as a WebException without a response.
                return RedeemErrorCode.NO_INTERNET;
            }

            // Submit the request, validate to the request file
            HttpWebRequest req;

            // Create the request to validate the user is legit
            req = CreateReelSteadyWebRequest("auth/request-token", "GET", GetAuthStringForActivation(emailAddress, licenseKey));

            // Placeholder only; every failure path below returns before the token is used.
            ResponseToken responseToken = new ResponseToken { Token = "" };

            try
            {
                // Request the JWT
                StreamReader reader = new StreamReader((await req.GetResponseAsync()).GetResponseStream());
                // The body must be JSON with a Token property, matching ResponseToken.
                responseToken = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseToken>(await reader.ReadToEndAsync());
            }
            catch (WebException webex)
            {
                // No response object means no HTTP reply reached the client, as with a connection
                // or name lookup failure, and that is reported as NO_INTERNET.
                if (webex.Response == null)
                {
                    return RedeemErrorCode.NO_INTERNET;
                }

                // If the request is Unauthorized                
                if (((HttpWebResponse)webex.Response).StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    return RedeemErrorCode.NOT_VALID;
                }

                return RedeemErrorCode.UNKNOWN;
            }

            // Redeem the token to mark their account as purchased for ReelSteady
            req = CreateReelSteadyWebRequest("api/v1.0/redeem", "POST", GetAuthStringForActivation(responseToken.Token, ""));

            try
            {
                // GetResponseAsync throws WebException for error statuses, so only success codes
                // reach this check; any success other than 200, such as 204, still returns
                // UNKNOWN.
                using var resp = (HttpWebResponse)await req.GetResponseAsync();

                // Potentially some server error
                if (resp.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    return RedeemErrorCode.UNKNOWN;
                }
            }
            catch (WebException webex)
            {
                // As with the token request, a missing response object means no HTTP reply came
                // back.
                if (webex.Response == null)
                {
                    return RedeemErrorCode.NO_INTERNET;
                }

                using WebResponse errorResponse = webex.Response;
                // If the JWT is invalid
                switch (((HttpWebResponse)webex.Response).StatusCode)
                {
                    // 400 and 401 return a code of Bad response
                    case System.Net.HttpStatusCode.BadRequest:
                    case System.Net.HttpStatusCode.Unauthorized:
                        return RedeemErrorCode.NOT_VALID;

                    // 486 returns a code of busy here (in these circumstances) - it is an extended error code for "there is someone already using that ID"
                    case BusyHere:
                        return RedeemErrorCode.ALREADY_REDEEMED;

                    // Default to Unknown
                    default:
                        return RedeemErrorCode.UNKNOWN;
                }
            }

            // Purchase the local product
            Player.App.Instance.AppStoreService.Purchase(Player.App.Instance.AppStoreService.StoreProducts.FirstOrDefault(p => p.StoreId == ProductId.REELSTEADY_REDEEM.ToStringExtended()));

            // Return back a value signifying it is successful
            return RedeemErrorCode.NONE;
        }

        #endregion Helpers
    }

    /// <summary>
    /// Deserialization target for the token response; only Token is read, and it is sent back as
    /// the Basic user name of the redeem call.
    /// </summary>
    public class ResponseToken
    {
        public string Token { get; set; }
    }
}
