using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Net;
using System.Net.NetworkInformation;
using Windows.Storage.Streams;
using Windows.System.Profile;
using System.IO;
using System.Diagnostics;
using Newtonsoft.Json;

namespace JalteTor.Feature.SydeFen
{
	/// <summary>
	/// Interaction logic for RSGOInformationControl.xaml
	/// </summary>
	public partial class RSGOInformationControl : UserControl, INotifyPropertyChanged
	{

		//! \brief Delegate called when someone requests to close the control
		//! \date 16/08/2017
		public delegate void CloseButtonClick();

		//! \brief Delegate called when someone requests a preview the product
		//! \date 16/08/2017
		public delegate void PreviewButtonClick();

		//! \brief Delegate called when someone requests to purchase the product
		//! \date 16/08/2017
		public delegate void PurchaseButtonClick();

		//! \brief Delegate called when someone uses activation key
		//! \date 16/08/2017
		public delegate void RedeemButtonClick(RedeemErrorCode error);


		public event CloseButtonClick CloseButtonClickEvent;
		public event PreviewButtonClick PreviewButtonClickEvent;
		public event PurchaseButtonClick PurchaseButtonClickEvent;
		public event RedeemButtonClick RedeemButtonClickEvent;

		public event PropertyChangedEventHandler PropertyChanged;

		//! \brief Notify change to swift binding
		//! \date 16/08/2017
		//! \param propertyName The name of the property we just changed
		protected virtual void OnPropertyChanged([CallerMemberName] String propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public RSGOInformationSetting Setting
		{
			get { return (RSGOInformationSetting)GetValue(SettingProperty); }
			set
			{
				SetValue(SettingProperty, value);
				OnPropertyChanged(); ;
			}
		}

		public static readonly DependencyProperty SettingProperty =
			DependencyProperty.Register("Setting", typeof(RSGOInformationSetting), typeof(RSGOInformationControl));

		private RedeemErrorCode mError;

		public RedeemErrorCode Error
		{
			get
			{
				return mError;
			}
			set
			{
				mError = value;
				OnPropertyChanged("ErrorText");
				OnPropertyChanged("Error");
			}
		}

		/// <summary>
		/// Shown under the fields. Empty for NONE, and for WRONG_MACHINE and UNKNOWN, which have
		/// no text; MainWindow answers WRONG_MACHINE with a message.
		/// </summary>
		public String ErrorText
		{
			get
			{
				switch (mError)
				{
					case RedeemErrorCode.NOT_VALID:
						return JalteTor.Instance.LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_ERROR_NOT_VALID"];
					case RedeemErrorCode.NO_INTERNET:
						return JalteTor.Instance.LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_ERROR_NO_INTERNET"];
					case RedeemErrorCode.ALREADY_REDEEMED:
						return JalteTor.Instance.LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_ERROR_ALREADY_REDEEMED"];
					default:
						return "";
				}
			}
		}

		private String mEmailAddressText;

		public String EmailAddressText
		{
			get
			{
				return mEmailAddressText;
			}
			set
			{
				mEmailAddressText = value;
				OnPropertyChanged("EmailAddressText");
			}
		}

		private String mLicenseKeyText;

		public String LicenseKeyText
		{
			get
			{
				return mLicenseKeyText;
			}
			set
			{
				mLicenseKeyText = value;
				OnPropertyChanged("LicenseKeyText");
			}
		}

		private Boolean mIsNotRedeeming;

		public Boolean IsNotRedeeming
		{
			get
			{
				return mIsNotRedeeming;
			}
			set
			{
				mIsNotRedeeming = value;
				OnPropertyChanged("IsNotRedeeming");
			}
		}

		private Boolean mAccessingStore;

		public Boolean AccessingStore
		{
			get
			{
				return mAccessingStore;
			}
			set
			{
				mAccessingStore = value;
				OnPropertyChanged("AccessingStore");
			}
		}


		//if someone plans to use this control in designer, we provide the empty for a better rendering
		//Not used otherwise
		public RSGOInformationControl()
		{

			// AccessingStore follows whatever searching state the store service reports, for the
			// whole life of this control.
			Player.App.Instance.AppStoreService.SearchingForStoreProducts += delegate (bool searching)
			{
				AccessingStore = searching;
			};

			Error = RedeemErrorCode.NONE;
			IsNotRedeeming = true;
			InitializeComponent();
		}

		public RSGOInformationControl(RSGOInformationSetting setting)
		{
			Player.App.Instance.AppStoreService.SearchingForStoreProducts += delegate (bool searching)
			{
				AccessingStore = searching;
			};

			IsNotRedeeming = true;
			InitializeComponent();
			Setting = setting;
		}

		//! \brief callback when the user clicks close button (shows product information first time, activation use case)
		//! \date 16/08/2017
		private void CloseButton_Click(object sender, RoutedEventArgs e)
		{
			// The error is cleared before listeners are told about the close, so the control does
			// not keep showing a stale error.
			Error = RedeemErrorCode.NONE;
			if (CloseButtonClickEvent != null)
			{
				CloseButtonClickEvent();
			}
		}

		//! \brief callback when the user clicks 'Preview' button
		//! \date 16/08/2017
		private void PreviewSydeFen_Click(object sender, RoutedEventArgs e)
		{
			if (PreviewButtonClickEvent != null)
			{
				PreviewButtonClickEvent();
			}
		}

		//! \brief callback when the user clicks 'Buy' button
		//! \date 16/08/2017
		private void PurchaseSydeFen_Click(object sender, RoutedEventArgs e)
		{
			if (PurchaseButtonClickEvent != null)
			{
				PurchaseButtonClickEvent();
			}
		}

		//! \brief callback when the user clicks 'Redeem' button
		//! \date 16/08/2017
		private async void RedeemButton_Click(object sender, RoutedEventArgs e)
		{
			// Redeem's IsEnabled is bound to this flag. The button stays disabled until the
			// request finishes, which prevents a second click from starting a parallel redemption.
			IsNotRedeeming = false;
			// The backing fields are read directly. The two-way bindings update them on every
			// keystroke, and they stay null until the user types, which RedeemRequest reports as
			// NOT_VALID.
			Error = await RedeemRequest(mEmailAddressText, mLicenseKeyText);
			IsNotRedeeming = true;

			if (RedeemButtonClickEvent != null)
			{
				// Listeners get the result after the button is enabled again. NONE means the
				// redemption succeeded.
				RedeemButtonClickEvent(Error);
			}
		}

		//! \brief callback when the user clicks on hyperlink on how to get activation key
		//! \date 16/08/2017
		private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
		{
			// Through the shell, so the link opens in the default browser. Marking it handled
			// stops WPF from navigating as well.
			Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
			e.Handled = true;
		}

		//! \brief callback when the user enters activation page (used to reset error status)
		//! \date 16/08/2017
		private void TextBox_GotFocus(object sender, RoutedEventArgs e)
		{
			// Focusing either text box clears the previous redeem error.
			Error = RedeemErrorCode.NONE;
		}

		//! \brief check for activation key and email consistency
		//!
		//! Checks the format of email address and activation key. Well it's the only thing we can really do on platform
		//! \date 16/08/2017
		//! \param emailAddress the email address
		//! \param licenseKey the activation key
		//! \returns true in case of consistency
		private Boolean ValidCredentialsCheckInternal(String emailAddress, String licenseKey)
		{
			if (!IsValidEmailAddressInternal(emailAddress))
			{
				return false;
			}

			if (!IsValidActivationKeyInternal(licenseKey))
			{
				return false;
			}

			return true;
		}
	

		//! \brief Check if the email address has a consistent format
		//! \date 16/08/2017
		//! \param emailAddress The email address to check
		//! \returns true if the email address has a consistent format
		private static Boolean IsValidEmailAddressInternal(String emailAddress)
		{
			emailAddress = emailAddress.Trim().ToLower();

			//mail length from 4 to 256 chars (rfc 3696 and 5321)
			if (!emailAddress.Contains("@") || emailAddress.Length < 4 || emailAddress.Length > 256)
			{
				return false;
			}

			// More than two parts means more than one '@'. For example, "a@b@c" splits into 3
			// parts.
			if (emailAddress.Split('@').Length > 2)
			{
				return false;
			}


			// Indexing [0] cannot fail here because the length is already at least 4.
			char first = emailAddress[0];


			char[] firstcheck = { '@', '.', ',' };

			foreach (char letter in firstcheck)
			{
				if (first == letter)
				{
					return false;
				}
			}

			//forbidden characters
			String[] forbidden = { " ", "==", "..", ";", "\\", "/", ">", "<" };

			// The address is already trimmed, so " " only catches inner spaces. ".." catches
			// consecutive dots anywhere.
			foreach (String truc in forbidden)
			{
				if (emailAddress.Contains(truc))
				{
					return false;
				}
			}

			return true;
		}

		//! \brief Check if the activation key has a consistent format
		//! \date 16/08/2017
		//! \param activationKey The activation key to check
		//! \returns true if the activation key has a consistent format
		public static Boolean IsValidActivationKeyInternal(String activationKey)
		{
			//no character limitation on the licence key
			if (activationKey.Length < 8 || activationKey.Length > 128)
			{
				// Lengths 8 through 128 inclusive pass. The key's content is not checked.
				return false;
			}

			return true;
		}


		//! \brief Get the machine unique id formatted to be processed on RS backend
		//! \date 16/08/2017
		//! \returns The unique id
		private String GetUniqueUserIdInternal()
		{
			// The publisher-scoped system id is copied into a byte array. Only its hash is sent,
			// in the X-Os-Pu header.
			DataReader reader = DataReader.FromBuffer(SystemIdentification.GetSystemIdForPublisher().Id);
			Byte[] bytes = new Byte[reader.UnconsumedBufferLength];
			reader.ReadBytes(bytes);

			return JalteTor.Security.Cryptography.ComputeHash(bytes);
		}

		//Backend instance
		private const String BASE_URL = "https://license-backend.example";

		//! \brief Create the web request that are common to RS backend on Windows
		//! \date 16/08/2017
		//! \param endpoint The endpoint to modify along with backend base url
		//! \param method The method to be used on backend (POST (upload), GET (retrieve))
		//! \param authorization The authorization string to be provided to backend
		public HttpWebRequest CreateSydeFenWebRequest(String endpoint, String method, String authorization)
		{
			// BASE_URL and endpoint are joined with a single '/', so endpoint must not start with
			// '/'.
			var request = WebRequest.CreateHttp(String.Format("{0}/{1}", BASE_URL, endpoint));
			request.Headers["AUTHORIZATION"] = authorization;
			request.Headers["X-RS-Pv"] = Utils.AssemblyHelper.Version;
			request.Headers["X-RS-Bv"] = "999";
			request.Headers["X-Rs-Hv"] = "JalteTor Player";
			// Only the major version number is sent, for example "10".
			request.Headers["X-Os-Ov"] = Environment.OSVersion.Version.Major.ToString();
			request.Headers["X-Rs-Bt"] = "Release";
			request.Headers["X-Os-Ty"] = "Windows";
			request.Headers["X-Os-Pu"] = GetUniqueUserIdInternal();
			request.Method = method;
			return request;
		}

		//! \brief Create the authentication string to initialize connection to RS backend
		//! \date 16/08/2017
		//! \param prefix The email address or the backend token
		//! \param suffix The activation key (empty with a backend token)
		public static String GetAuthStringForActivation(String prefix, String suffix)
		{
			String toEncode = String.Format("{0}:{1}", prefix, suffix);
			return "Basic " + Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(toEncode));
		}


		//! \brief Try to redeem the software on this machine
		//! \date 16/08/2017
		//! \param emailAddress The email address
		//! \param licenseKey The activation key
		private async Task<RedeemErrorCode> RedeemRequest(String emailAddress, String licenseKey)
		{
			// The null checks must come first, because the format checks call Trim and Length.
			if (emailAddress == null || licenseKey == null || !ValidCredentialsCheckInternal(emailAddress, licenseKey))
			{
				return RedeemErrorCode.NOT_VALID;
			}

			//on windows ping != internet connexion so use specific API
			if (NetworkInterface.GetIsNetworkAvailable() == false)
			{
				return RedeemErrorCode.NO_INTERNET;
			}


			// There are three calls in a fixed order. First a token is obtained from the email and
			// key, then a GET on redeem checks the status, then a POST on redeem performs the
			// redemption. The later two calls authenticate with the token and an empty password.
			var request = CreateSydeFenWebRequest("auth/request-token", "GET", GetAuthStringForActivation(emailAddress, licenseKey));
			ResponseToken responsetoken = new ResponseToken
			{
				Token = "",
			};

			//try to get a token from provided email/activation key pair on backend
			try
			{
				// GetResponseAsync throws WebException on any error status, so this path only handles a
				// successful reply.
				String jsonResponse = await new StreamReader((await request.GetResponseAsync()).GetResponseStream()).ReadToEndAsync();
				// The JSON body's Token field is mapped onto ResponseToken.Token. Newtonsoft
				// matches property names case-insensitively.
				responsetoken = JsonConvert.DeserializeObject<ResponseToken>(jsonResponse);
			}
			catch (WebException e)
			{
				// No response object means no HTTP reply was received at all, for example a
				// connection failure or timeout. That case is reported as NO_INTERNET.
				if (e.Response == null)
				{
					return RedeemErrorCode.NO_INTERNET;
				}

				switch (((HttpWebResponse)e.Response).StatusCode)
				{
					//likely bad password
					case HttpStatusCode.Unauthorized:
						return RedeemErrorCode.NOT_VALID;
					default:
						return RedeemErrorCode.UNKNOWN;

				}
			}


			//try to get the info about this activation key or email
			request = CreateSydeFenWebRequest("api/v1.0/redeem", "GET", GetAuthStringForActivation(responsetoken.Token, ""));
			try
			{
				// Error statuses throw into the catch below. A success status other than 200 still
				// counts as UNKNOWN.
				using HttpWebResponse response = (HttpWebResponse)await request.GetResponseAsync();
				if (response.StatusCode != HttpStatusCode.OK)
					return RedeemErrorCode.UNKNOWN;
			}
			catch (WebException e)
			{
				if (e.Response == null)
				{
					//here if internet fails in progress
					return RedeemErrorCode.NO_INTERNET;
				}

				using WebResponse errorResponse = e.Response;
				// The GET stage maps 486 and 481 to specific codes, so these states are reported
				// before the POST is attempted.
				switch (((HttpWebResponse)e.Response).StatusCode)
				{
					case HttpStatusCode.BadRequest:
					case HttpStatusCode.Unauthorized://auth token has already been used => cannot see error
						return RedeemErrorCode.NOT_VALID; 
					case (HttpStatusCode)486: //already redeemed
						return RedeemErrorCode.ALREADY_REDEEMED;
					case (HttpStatusCode)481: //wrong machine
						return RedeemErrorCode.WRONG_MACHINE;
					default:
						return RedeemErrorCode.UNKNOWN;
				}
			}


			// The POST maps fewer statuses than the GET. 481 falls through to UNKNOWN here.
			request = CreateSydeFenWebRequest("api/v1.0/redeem", "POST", GetAuthStringForActivation(responsetoken.Token, ""));
			try
			{
				using HttpWebResponse response = (HttpWebResponse)await request.GetResponseAsync();
				if (response.StatusCode != HttpStatusCode.OK)
					return RedeemErrorCode.UNKNOWN;
			}
			catch (WebException e)
			{
				if (e.Response == null)
				{
					return RedeemErrorCode.NO_INTERNET;
				}

				using WebResponse errorResponse = e.Response;
				switch (((HttpWebResponse)e.Response).StatusCode)
				{
					case HttpStatusCode.BadRequest:
					case HttpStatusCode.Unauthorized://auth token has already been used => cannot see error
						return RedeemErrorCode.NOT_VALID;
					case (HttpStatusCode)486: //already redeemed
						return RedeemErrorCode.ALREADY_REDEEMED;
					default:
						return RedeemErrorCode.UNKNOWN;
				}
            }

			// Reached only after all three calls succeed.
			return RedeemErrorCode.NONE;
		}
	}

	/// <summary>
	/// Shape of the token response body; only Token is read.
	/// </summary>
	public class ResponseToken
	{
		public String Token { get; set; }
		public ResponseToken()
		{
		}
	}
}
