/*
 * A page that takes a migrating user through proving they own their email address. First they send
 * a verification email; then they enter a six-digit code, which is checked with the auth service.
 * At first only the header, the send button and the cancel label are visible. A successful send
 * reveals the logo text, the code box, the verify and resend buttons and the open-email button.
 * Both the code box's completion and the verify button end in OnVerifyCodeTapAsync. A verified
 * code sets the migrate status and shows the password page.
 */
using System.Threading.Tasks;
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;
using MAUIPrototype.Services;
using Keyboard = Microsoft.Maui.Keyboard;
using LayoutOptions = Microsoft.Maui.Controls.LayoutOptions;

namespace MAUIPrototype.Pages.AccountPages;

	public class VerifyUserOwnsEmailPage : TrackContentPage
	{
		public static readonly string VerifyCodeCtaText = "VERIFY CODE";
		private const string  MyTitle = "Email Verification Needed";
		private const string  Subtitle = "To verify your identity, we need you to verify your provided email address.";
		/// <summary>
		/// CodeLen sets the code box length and both length checks, but the alert texts say "6
		/// digits" literally.
		/// </summary>
		private const int CodeLen = 6;
		readonly IExternalBrowser _externalBrowser;
		private readonly IAkamaiAuthService _akamaiAuthService;
		private readonly ILogger _logger;
		private readonly GeneralLotteryButton _openEmailMainButton;
		private readonly SecondaryCustomButton _sendEmailButton;
		private readonly SecondaryCustomButton _resendEmailButton;
		private readonly SecondaryCustomButton _verifyCodeButton;
		private readonly Grid _logoStack;
		private readonly CodeBoxComponent _codeEntry;
		private readonly string _resource = "onboard_email.png";
		private readonly string _text = "Check your email and enter the code provided. Don't forget to check your spam folders if you don't see it in your inbox.";
		public VerifyUserOwnsEmailPage(ILogger logger, IExternalBrowser externalBrowser, IAkamaiAuthService akamaiAuthService)
			: base("VerifyUserOwnsEmailPage")
		{
			_externalBrowser = externalBrowser;
			_akamaiAuthService = akamaiAuthService;
			_logger = logger;
			Title = "VerifyUserOwnsEmailPage";
			Shell.SetNavBarIsVisible(this, false);

			// The two star rows split the leftover height equally, and the Auto row is sized to
			// the button stack it holds.
			var grid = new Grid()
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill,
				RowDefinitions =
				{
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
					new RowDefinition { Height = GridLength.Star},
					new RowDefinition {Height = GridLength.Auto}
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Star }
				},
				Margin = new Thickness(0, 0, 0, 20)
			};
			
			//---------------row 0
			CustomFontLabel title = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(22, 27, 32),true)
			{
				Text = MyTitle,
				HorizontalOptions = LayoutOptions.Center,
				CenterAligned = true,
			};
			var subTitle = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 15, 19), true)
			{
				Text = Subtitle,
				HorizontalOptions = LayoutOptions.Center,
				CenterAligned = true
			};
			var row0Stack = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Start,
				Spacing = 8,
				Margin = new Thickness(20,10,20,0)
			};
			var headerStack = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center
			};
			row0Stack.Children.Add(new HeaderView());
			row0Stack.Children.Add(title);
			row0Stack.Children.Add(subTitle);
			// _logoStack is kept as a field because OnAppearing hides it and a successful send
			// shows it again.
			_logoStack = OnboardPageUtils.LogoTextLayout(_resource, _text, orientHorizontal: false);
			headerStack.Children.Add(_logoStack);
			// This button is hidden until a send succeeds; tapping it hands off to the external
			// browser service's OpenEmailAsync.
			_openEmailMainButton = new GeneralLotteryButton("OPEN EMAIL APP", _externalBrowser.OpenEmailAsync)
			{
				FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12,14,16),
				Margin = new Thickness(40, 10, 40, 10),
				IsVisible = false
			};
			headerStack.Children.Add(_openEmailMainButton);
			grid.Add(row0Stack, 0,0);
			grid.Add(headerStack, 0,1);
			
			// ----- row 1
			// 6 digit code entry box
			_ = EvbedexDeviceInfoHelper.DeviceSize;

			// The code entry stays hidden until a send succeeds.
			_codeEntry = new CodeBoxComponent(CodeLen, Keyboard.Numeric, completionAction: null, completionTask: CheckFinishedAsync)
			{
				IsVisible = false
			};
			
			// The verify button shares its handler with the code box's completion path, so both
			// run the same validation.
			_verifyCodeButton = new SecondaryCustomButton(VerifyCodeCtaText,OnVerifyCodeTapAsync)
			{	FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16),
				IsVisible = false
			};
			// This stack is not added to the grid itself; it becomes the first child of row2Stack,
			// so the code box sits in grid row 2 above the send buttons.
			var row1Stack = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				Spacing = 16,
				Children = { _codeEntry, _verifyCodeButton },
				Margin = new Thickness(0, 5, 0, 20)
			};

			//--------------- row 2
			var cancelLabel = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12,14,16),true, Colors.CornflowerBlue, OnCancelAsync)
			{
				Text = "Cancel and continue as guest", 
				HorizontalOptions = LayoutOptions.Center
			};
			// The send and resend buttons run the same handler; after a successful send, send is
			// hidden and resend is shown in its place.
			_sendEmailButton = new SecondaryCustomButton("SEND EMAIL", OnSendEmailTappedAsync)
			{
				FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12,14,16)
			};
			
			_resendEmailButton = new SecondaryCustomButton("RESEND EMAIL", OnSendEmailTappedAsync)
			{
				FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12,14,16),
				IsVisible=false
			};
			
			var row2Stack = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.End,
				Spacing = 14,
				Children = { row1Stack, _sendEmailButton, _resendEmailButton, cancelLabel },
				Margin = new Thickness(40, 5, 40, 20)
			};

			grid.Add(row2Stack,0,2);

			Content = grid;
		}
		
		/// <summary>
		/// Runs when the code box reports completion and only moves on once the trimmed code is
		/// exactly CodeLen long; for example, "12345" returns quietly while "123456" goes on to
		/// verification.
		/// </summary>
		private async Task CheckFinishedAsync()
		{	
			if (_codeEntry.GetCode().Trim().Length != CodeLen) return;
			await OnVerifyCodeTapAsync();
		}
		

		/// <summary>
		/// The checks run in order: null, shorter than CodeLen, then not parseable as an int. Each
		/// failure shows an alert and stops before any service call.
		/// </summary>
		public async Task OnVerifyCodeTapAsync()
		{
		    var text = _codeEntry.GetCode()?.Trim();
		    
			if (text == null)
			{
		        await DisplayAlert("Invalid code", $"The code is 6 digits.", "OK");
    			return;
			}
			text = text.Trim();
		    if (text.Length < CodeLen)
		    {
		        await DisplayAlert("Invalid code", $"The code is 6 digits.", "OK");
		        return;
		    }

		    if (!int.TryParse(text, out var codeAsInt))
		    {
		        await DisplayAlert("Invalid code", $"The code must be only digits.", "OK");
		        return;
		    }

		    // The parsed integer is sent together with the service's CurrentMigrateUserEmail,
		    // while the loading overlay is shown.
		    var result = await ShowLoadingOverlayAsync("Verifying code...", () =>
		        _akamaiAuthService.CheckEmailVerifyAsync(codeAsInt, _akamaiAuthService.CurrentMigrateUserEmail));
		    
		    // Only EmailVerified moves the flow forward, setting
		    // AppCodeVerified_ShowNewPassword before showing the password page. Any value not
		    // listed below does nothing.
		    if(result == RecheckEmailValidStatus.EmailVerified)
		    {
		    	_akamaiAuthService.SetMigrateStatus(MigrateStatus.AppCodeVerified_ShowNewPassword);
		    	TheApp.AkamaiAuthUXService.ShowMigratePasswordPage();
		    }
		    else if (result == RecheckEmailValidStatus.EmailNotVerified)
		    {
		        await DisplayAlert("Invalid code", $"Please check your email again and input the 6-digit code.", "OK");
		    }
		    else if(result == RecheckEmailValidStatus.TooManyRequests)
		    {
		    	await DisplayAlert("Too many requests", "Too many requests. Please contact support.", "OK");
			}
			else if (result == RecheckEmailValidStatus.NetworkFailure)
			{
				await ErrorUxHelper.ShowNetworkErrorAsync(this);
			}
			else if (result == RecheckEmailValidStatus.UnknownError)
			{
				await ErrorUxHelper.ShowGenericApiFailureAsync(this);
			}
		}

		/// <summary>
		/// Nothing changes unless the user picks "Yes" in the confirmation.
		/// </summary>
		public async Task OnCancelAsync()
		{
			if (await DisplayAlert("Sign Out", "Are you sure you want to continue as guest?", "Yes", "No"))
			{
				await AkamaiAuthUXService.EnterGuestModeAsync();
			}
		}

		/// <summary>
		/// The logo text is hidden each time the page appears, but the code box and buttons are not
		/// reset here, so they keep the visibility the last send left them with.
		/// </summary>
		protected override void OnAppearing()
		{
			_logoStack.IsVisible = false;
			base.OnAppearing();
		}

		/// <summary>
		/// The loading overlay shows the target address while the service resends the verification
		/// email. The result is then split on transport success, a 429 status, a connectivity
		/// failure, or anything else.
		/// </summary>
		public async Task OnSendEmailTappedAsync()
		{
			var result =
				await ShowLoadingOverlayAsync($"Sending email to:\r\n{_akamaiAuthService.CurrentMigrateUserEmail}", () => _akamaiAuthService.ResendVerificationEmailAsync());
			// The controls are revealed as soon as the call succeeds, before the body is read, so
			// they stay visible even if the body turns out to be unreadable or not OK.
			if (result.Succeeded)
			{
				_logoStack.IsVisible = true;
				_sendEmailButton.IsVisible = false;
				_resendEmailButton.IsVisible = true;
				_verifyCodeButton.IsVisible = true;
				_codeEntry.IsVisible = true;
				_openEmailMainButton.IsVisible = true;
				
				//must check actual reponse status because the webpai can return 200 when response is not 0
				var resp = JsonHelpers.SafeDeserializeDefaultReturn<SendVerificationEmailResponse>(result.Data,_logger);
				// A body that fails to deserialize gets the generic API failure message and stops
				// here.
				if (resp == null)
				{
					await ErrorUxHelper.ShowGenericApiFailureAsync(this);
					return;
				}
				if (resp.Response == SendVerifyEmailResponse.OK)
				{
					await DisplayAlert("Success", "The email has been sent to: "+ _akamaiAuthService.CurrentMigrateUserEmail+". Remember to check your junk/spam folders!",
						"OK");
					// The migrate status moves to VerifyEmailCodeRequested only when the body
					// reports OK. An AlreadyVerified reply is logged and leaves the status
					// as it was.
					_akamaiAuthService.SetMigrateStatus(MigrateStatus.VerifyEmailCodeRequested);
					return;
				}
				else if(resp.Response == SendVerifyEmailResponse.AlreadyVerified)
				{
					_logger.LogError("Already verified on send email -- WTF!!");
				}
			}
			else if (result.StatusCode == System.Net.HttpStatusCode.TooManyRequests)
			{
				await DisplayAlert("Failed",
					"You have exceeded the maximum number of requests. Your account will be locked for 1 hour. To unlock it sooner, please contact support.",
					"OK");
				return;
			}
			else if (result.FailedOnConnectivity)
			{
				await ErrorUxHelper.ShowNetworkErrorAsync(this);
			}
			else
			{
				await ErrorUxHelper.ShowGenericApiFailureAsync(this);
			}
		}
	}
