namespace Java.Interop {
	class __TypeRegistrations {
		static string[] package_com_elnonix_actions_mappings;
		static string[] package_com_elnonix_actions_tags_mappings;
		static string[] package_com_elnonix_mappings;
		static string[] package_com_elnonix_analytics_mappings;
		static string[] package_com_elnonix_app_mappings;
		static string[] package_com_elnonix_audience_mappings;
		static string[] package_com_elnonix_channel_mappings;
		static string[] package_com_elnonix_google_mappings;
		static string[] package_com_elnonix_images_mappings;
		static string[] package_com_elnonix_job_mappings;
		static string[] package_com_elnonix_json_mappings;
		static string[] package_com_elnonix_json_matchers_mappings;
		static string[] package_com_elnonix_locale_mappings;
		static string[] package_com_elnonix_push_mappings;
		static string[] package_com_elnonix_push_notifications_mappings;
		static string[] package_com_elnonix_remotedata_mappings;
		static string[] package_com_elnonix_util_mappings;
		static string[] package_com_elnonix_wallet_mappings;
		static string[] package_com_elnonix_webkit_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new []{"com/elnonix/actions","com/elnonix/actions/tags","com/elnonix","com/elnonix/analytics","com/elnonix/app","com/elnonix/audience","com/elnonix/channel","com/elnonix/google","com/elnonix/images","com/elnonix/job","com/elnonix/json","com/elnonix/json/matchers","com/elnonix/locale","com/elnonix/push","com/elnonix/push/notifications","com/elnonix/remotedata","com/elnonix/util","com/elnonix/wallet","com/elnonix/webkit"},
				new System.Converter<string, System.Type>[]{ lookup_com_elnonix_actions_package,lookup_com_elnonix_actions_tags_package,lookup_com_elnonix_package,lookup_com_elnonix_analytics_package,lookup_com_elnonix_app_package,lookup_com_elnonix_audience_package,lookup_com_elnonix_channel_package,lookup_com_elnonix_google_package,lookup_com_elnonix_images_package,lookup_com_elnonix_job_package,lookup_com_elnonix_json_package,lookup_com_elnonix_json_matchers_package,lookup_com_elnonix_locale_package,lookup_com_elnonix_push_package,lookup_com_elnonix_push_notifications_package,lookup_com_elnonix_remotedata_package,lookup_com_elnonix_util_package,lookup_com_elnonix_wallet_package,lookup_com_elnonix_webkit_package }
			);
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static System.Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t is not null ? System.Type.GetType (t) : null;
		}

		static System.Type lookup_com_elnonix_actions_package (string klass)
		{
			if (package_com_elnonix_actions_mappings == null) {
				package_com_elnonix_actions_mappings = new string[] {
					"com/elnonix/actions/Action:ElnoNix.Actions.Action",
					"com/elnonix/actions/ActionArguments:ElnoNix.Actions.ActionArguments",
					"com/elnonix/actions/ActionRegistry:ElnoNix.Actions.ActionRegistry",
					"com/elnonix/actions/ActionRegistry$Entry:ElnoNix.Actions.ActionRegistry/Entry",
					"com/elnonix/actions/ActionResult:ElnoNix.Actions.ActionResult",
					"com/elnonix/actions/ActionRunRequest:ElnoNix.Actions.ActionRunRequest",
					"com/elnonix/actions/ActionRunner$DefaultImpls:ElnoNix.Actions.IActionRunner/DefaultImpls",
					"com/elnonix/actions/ActionRunnerKt:ElnoNix.Actions.ActionRunnerKt",
					"com/elnonix/actions/ActionValue:ElnoNix.Actions.ActionValue",
					"com/elnonix/actions/ActionValueException:ElnoNix.Actions.ActionValueException",
					"com/elnonix/actions/AddCustomEventAction:ElnoNix.Actions.AddCustomEventAction",
					"com/elnonix/actions/AddCustomEventAction$AddCustomEventActionPredicate:ElnoNix.Actions.AddCustomEventAction/AddCustomEventActionPredicate",
					"com/elnonix/actions/ClipboardAction:ElnoNix.Actions.ClipboardAction",
					"com/elnonix/actions/DeepLinkAction:ElnoNix.Actions.DeepLinkAction",
					"com/elnonix/actions/DefaultActionRunner:ElnoNix.Actions.DefaultActionRunner",
					"com/elnonix/actions/EnableFeatureAction:ElnoNix.Actions.EnableFeatureAction",
					"com/elnonix/actions/FetchDeviceInfoAction:ElnoNix.Actions.FetchDeviceInfoAction",
					"com/elnonix/actions/FetchDeviceInfoAction$FetchDeviceInfoPredicate:ElnoNix.Actions.FetchDeviceInfoAction/FetchDeviceInfoPredicate",
					"com/elnonix/actions/OpenExternalUrlAction:ElnoNix.Actions.OpenExternalUrlAction",
					"com/elnonix/actions/PermissionResultReceiver:ElnoNix.Actions.PermissionResultReceiver",
					"com/elnonix/actions/PromptPermissionAction:ElnoNix.Actions.PromptPermissionAction",
					"com/elnonix/actions/PromptPermissionAction$Args:ElnoNix.Actions.PromptPermissionAction/Args",
					"com/elnonix/actions/RateAppAction:ElnoNix.Actions.RateAppAction",
					"com/elnonix/actions/RateAppActivity:ElnoNix.Actions.RateAppActivity",
					"com/elnonix/actions/SetAttributesAction:ElnoNix.Actions.SetAttributesAction",
					"com/elnonix/actions/SetAttributesAction$SetAttributesPredicate:ElnoNix.Actions.SetAttributesAction/SetAttributesPredicate",
					"com/elnonix/actions/ShareAction:ElnoNix.Actions.ShareAction",
					"com/elnonix/actions/SubscriptionListAction:ElnoNix.Actions.SubscriptionListAction",
					"com/elnonix/actions/ToastAction:ElnoNix.Actions.ToastAction",
					"com/elnonix/actions/WalletAction:ElnoNix.Actions.WalletAction",
					"com/elnonix/actions/WalletLoadingActivity:ElnoNix.Actions.WalletLoadingActivity",
				};
			}
			return Lookup (package_com_elnonix_actions_mappings, klass);
		}

		static System.Type lookup_com_elnonix_actions_tags_package (string klass)
		{
			if (package_com_elnonix_actions_tags_mappings == null) {
				package_com_elnonix_actions_tags_mappings = new string[] {
					"com/elnonix/actions/tags/AddTagsAction:ElnoNix.Actions.Tags.AddTagsAction",
					"com/elnonix/actions/tags/AddTagsAction$AddTagsPredicate:ElnoNix.Actions.Tags.AddTagsAction/AddTagsPredicate",
					"com/elnonix/actions/tags/AddTagsAction$Companion:ElnoNix.Actions.Tags.AddTagsAction/Companion",
					"com/elnonix/actions/tags/BaseTagsAction:ElnoNix.Actions.Tags.BaseTagsAction",
					"com/elnonix/actions/tags/RemoveTagsAction:ElnoNix.Actions.Tags.RemoveTagsAction",
					"com/elnonix/actions/tags/RemoveTagsAction$Companion:ElnoNix.Actions.Tags.RemoveTagsAction/Companion",
					"com/elnonix/actions/tags/RemoveTagsAction$RemoveTagsPredicate:ElnoNix.Actions.Tags.RemoveTagsAction/RemoveTagsPredicate",
					"com/elnonix/actions/tags/TagActionMutation:ElnoNix.Actions.Tags.TagActionMutation",
					"com/elnonix/actions/tags/TagActionMutation$ChannelTagGroups:ElnoNix.Actions.Tags.TagActionMutation/ChannelTagGroups",
					"com/elnonix/actions/tags/TagActionMutation$ChannelTags:ElnoNix.Actions.Tags.TagActionMutation/ChannelTags",
					"com/elnonix/actions/tags/TagActionMutation$ContactTagGroups:ElnoNix.Actions.Tags.TagActionMutation/ContactTagGroups",
				};
			}
			return Lookup (package_com_elnonix_actions_tags_mappings, klass);
		}

		static System.Type lookup_com_elnonix_package (string klass)
		{
			if (package_com_elnonix_mappings == null) {
				package_com_elnonix_mappings = new string[] {
					"com/elnonix/AirshipComponent:ElnoNix.AirshipComponent",
					"com/elnonix/AirshipConfigOptions:ElnoNix.AirshipConfigOptions",
					"com/elnonix/AirshipConfigOptions$Builder:ElnoNix.AirshipConfigOptions/Builder",
					"com/elnonix/AirshipConfigOptions$ConfigException:ElnoNix.AirshipConfigOptions/ConfigException",
					"com/elnonix/AirshipConfigOptions$PrivacyLevel:ElnoNix.AirshipConfigOptions/PrivacyLevel",
					"com/elnonix/AirshipDispatchers:ElnoNix.AirshipDispatchers",
					"com/elnonix/AirshipExecutors:ElnoNix.AirshipExecutors",
					"com/elnonix/AirshipInitializer:ElnoNix.AirshipInitializer",
					"com/elnonix/AirshipLoopers:ElnoNix.AirshipLoopers",
					"com/elnonix/ApplicationMetrics:ElnoNix.ApplicationMetrics",
					"com/elnonix/Autopilot:ElnoNix.Autopilot",
					"com/elnonix/BuildConfig:ElnoNix.BuildConfig",
					"com/elnonix/CancelableOperation:ElnoNix.CancelableOperation",
					"com/elnonix/ChannelCapture:ElnoNix.ChannelCapture",
					"com/elnonix/DefaultLogHandler:ElnoNix.DefaultLogHandler",
					"com/elnonix/Fonts:ElnoNix.Fonts",
					"com/elnonix/NoDependencyAirshipInitializer:ElnoNix.NoDependencyAirshipInitializer",
					"com/elnonix/PendingResult:ElnoNix.PendingResult",
					"com/elnonix/PreferenceData:ElnoNix.PreferenceData",
					"com/elnonix/PreferenceDataDao:ElnoNix.PreferenceDataDao",
					"com/elnonix/PreferenceDataDao_Impl:ElnoNix.PreferenceDataDao_Impl",
					"com/elnonix/PreferenceDataDatabase:ElnoNix.PreferenceDataDatabase",
					"com/elnonix/PreferenceDataDatabase_Impl:ElnoNix.PreferenceDataDatabase_Impl",
					"com/elnonix/PreferenceDataStore:ElnoNix.PreferenceDataStore",
					"com/elnonix/PrivacyManager:ElnoNix.PrivacyManager",
					"com/elnonix/PrivacyManager$Feature:ElnoNix.PrivacyManager/Feature",
					"com/elnonix/PrivacyManager$Feature$Companion:ElnoNix.PrivacyManager/Feature/Companion",
					"com/elnonix/PushProviders:ElnoNix.PushProviders",
					"com/elnonix/UALog:ElnoNix.UALog",
					"com/elnonix/UAirship:ElnoNix.UAirship",
					"com/elnonix/UrlAllowList:ElnoNix.UrlAllowList",
				};
			}
			return Lookup (package_com_elnonix_mappings, klass);
		}

		static System.Type lookup_com_elnonix_analytics_package (string klass)
		{
			if (package_com_elnonix_analytics_mappings == null) {
				package_com_elnonix_analytics_mappings = new string[] {
					"com/elnonix/analytics/AccountEventTemplate:ElnoNix.Analytics.AccountEventTemplate",
					"com/elnonix/analytics/AirshipEventData:ElnoNix.Analytics.AirshipEventData",
					"com/elnonix/analytics/AirshipEventFeed:ElnoNix.Analytics.AirshipEventFeed",
					"com/elnonix/analytics/AirshipEventFeed$Event:ElnoNix.Analytics.AirshipEventFeed/Event",
					"com/elnonix/analytics/AirshipEventFeed$Event$Analytics:ElnoNix.Analytics.AirshipEventFeed/Event/Analytics",
					"com/elnonix/analytics/AirshipEventFeed$Event$Screen:ElnoNix.Analytics.AirshipEventFeed/Event/Screen",
					"com/elnonix/analytics/Analytics:ElnoNix.Analytics.AnalyticsClass",
					"com/elnonix/analytics/Analytics$Companion:ElnoNix.Analytics.AnalyticsClass/Companion",
					"com/elnonix/analytics/AssociatedIdentifiers:ElnoNix.Analytics.AssociatedIdentifiers",
					"com/elnonix/analytics/AssociatedIdentifiers$Editor:ElnoNix.Analytics.AssociatedIdentifiers/Editor",
					"com/elnonix/analytics/ConversionData:ElnoNix.Analytics.ConversionData",
					"com/elnonix/analytics/CustomEvent:ElnoNix.Analytics.CustomEvent",
					"com/elnonix/analytics/CustomEvent$Builder:ElnoNix.Analytics.CustomEvent/Builder",
					"com/elnonix/analytics/CustomEvent$Companion:ElnoNix.Analytics.CustomEvent/Companion",
					"com/elnonix/analytics/CustomEventKt:ElnoNix.Analytics.CustomEventKt",
					"com/elnonix/analytics/Event:ElnoNix.Analytics.Event",
					"com/elnonix/analytics/EventType:ElnoNix.Analytics.EventType",
					"com/elnonix/analytics/Extension:ElnoNix.Analytics.Extension",
					"com/elnonix/analytics/InstallReceiver:ElnoNix.Analytics.InstallReceiver",
					"com/elnonix/analytics/InteractiveNotificationEvent:ElnoNix.Analytics.InteractiveNotificationEvent",
					"com/elnonix/analytics/MediaEventTemplate:ElnoNix.Analytics.MediaEventTemplate",
					"com/elnonix/analytics/PushArrivedEvent:ElnoNix.Analytics.PushArrivedEvent",
					"com/elnonix/analytics/RetailEventTemplate:ElnoNix.Analytics.RetailEventTemplate",
					"com/elnonix/analytics/SearchEventTemplate:ElnoNix.Analytics.SearchEventTemplate",
				};
			}
			return Lookup (package_com_elnonix_analytics_mappings, klass);
		}

		static System.Type lookup_com_elnonix_app_package (string klass)
		{
			if (package_com_elnonix_app_mappings == null) {
				package_com_elnonix_app_mappings = new string[] {
					"com/elnonix/app/FilteredActivityListener:ElnoNix.App.FilteredActivityListener",
					"com/elnonix/app/ForwardingActivityListener:ElnoNix.App.ForwardingActivityListener",
					"com/elnonix/app/ForwardingApplicationListener:ElnoNix.App.ForwardingApplicationListener",
					"com/elnonix/app/GlobalActivityMonitor:ElnoNix.App.GlobalActivityMonitor",
					"com/elnonix/app/GlobalActivityMonitor$Companion:ElnoNix.App.GlobalActivityMonitor/Companion",
					"com/elnonix/app/SimpleActivityListener:ElnoNix.App.SimpleActivityListener",
					"com/elnonix/app/SimpleApplicationListener:ElnoNix.App.SimpleApplicationListener",
				};
			}
			return Lookup (package_com_elnonix_app_mappings, klass);
		}

		static System.Type lookup_com_elnonix_audience_package (string klass)
		{
			if (package_com_elnonix_audience_mappings == null) {
				package_com_elnonix_audience_mappings = new string[] {
					"com/elnonix/audience/DeviceInfoProvider$Companion:Com.Elnonix.Audience.IDeviceInfoProvider/Companion",
				};
			}
			return Lookup (package_com_elnonix_audience_mappings, klass);
		}

		static System.Type lookup_com_elnonix_channel_package (string klass)
		{
			if (package_com_elnonix_channel_mappings == null) {
				package_com_elnonix_channel_mappings = new string[] {
					"com/elnonix/channel/AirshipChannel:ElnoNix.Channel.AirshipChannel",
					"com/elnonix/channel/AttributeEditor:ElnoNix.Channel.AttributeEditor",
					"com/elnonix/channel/AttributeEditor$Companion:ElnoNix.Channel.AttributeEditor/Companion",
					"com/elnonix/channel/AttributeMutation:ElnoNix.Channel.AttributeMutation",
					"com/elnonix/channel/ChannelApiClient:ElnoNix.Channel.ChannelApiClient",
					"com/elnonix/channel/ChannelAuthTokenProvider:ElnoNix.Channel.ChannelAuthTokenProvider",
					"com/elnonix/channel/ChannelBatchUpdateApiClientKt:ElnoNix.Channel.ChannelBatchUpdateApiClientKt",
					"com/elnonix/channel/ChannelGenerationMethod:ElnoNix.Channel.ChannelGenerationMethod",
					"com/elnonix/channel/ChannelGenerationMethod$Automatic:ElnoNix.Channel.ChannelGenerationMethod/Automatic",
					"com/elnonix/channel/ChannelGenerationMethod$Restore:ElnoNix.Channel.ChannelGenerationMethod/Restore",
					"com/elnonix/channel/ChannelRegistrationPayload:ElnoNix.Channel.ChannelRegistrationPayload",
					"com/elnonix/channel/ChannelRegistrationPayload$Builder:ElnoNix.Channel.ChannelRegistrationPayload/Builder",
					"com/elnonix/channel/LiveUpdateMutation:ElnoNix.Channel.LiveUpdateMutation",
					"com/elnonix/channel/LiveUpdateMutation$Remove:ElnoNix.Channel.LiveUpdateMutation/Remove",
					"com/elnonix/channel/LiveUpdateMutation$Set:ElnoNix.Channel.LiveUpdateMutation/Set",
					"com/elnonix/channel/SubscriptionListEditor:ElnoNix.Channel.SubscriptionListEditor",
					"com/elnonix/channel/SubscriptionListMutation:ElnoNix.Channel.SubscriptionListMutation",
					"com/elnonix/channel/TagEditor:ElnoNix.Channel.TagEditor",
					"com/elnonix/channel/TagGroupsEditor:ElnoNix.Channel.TagGroupsEditor",
					"com/elnonix/channel/TagGroupsMutation:ElnoNix.Channel.TagGroupsMutation",
				};
			}
			return Lookup (package_com_elnonix_channel_mappings, klass);
		}

		static System.Type lookup_com_elnonix_google_package (string klass)
		{
			if (package_com_elnonix_google_mappings == null) {
				package_com_elnonix_google_mappings = new string[] {
					"com/elnonix/google/GooglePlayServicesUtilWrapper:ElnoNix.Google.GooglePlayServicesUtilWrapper",
					"com/elnonix/google/NetworkProviderInstaller:ElnoNix.Google.NetworkProviderInstaller",
					"com/elnonix/google/PlayServicesErrorActivity:ElnoNix.Google.PlayServicesErrorActivity",
					"com/elnonix/google/PlayServicesErrorActivity$ErrorDialogFragment:ElnoNix.Google.PlayServicesErrorActivity/ErrorDialogFragment",
					"com/elnonix/google/PlayServicesUtils:ElnoNix.Google.PlayServicesUtils",
				};
			}
			return Lookup (package_com_elnonix_google_mappings, klass);
		}

		static System.Type lookup_com_elnonix_images_package (string klass)
		{
			if (package_com_elnonix_images_mappings == null) {
				package_com_elnonix_images_mappings = new string[] {
					"com/elnonix/images/ImageRequestOptions:ElnoNix.Images.ImageRequestOptions",
					"com/elnonix/images/ImageRequestOptions$Builder:ElnoNix.Images.ImageRequestOptions/Builder",
				};
			}
			return Lookup (package_com_elnonix_images_mappings, klass);
		}

		static System.Type lookup_com_elnonix_job_package (string klass)
		{
			if (package_com_elnonix_job_mappings == null) {
				package_com_elnonix_job_mappings = new string[] {
					"com/elnonix/job/AirshipWorker:ElnoNix.Job.AirshipWorker",
					"com/elnonix/job/JobInfo:ElnoNix.Job.JobInfo",
					"com/elnonix/job/JobInfo$Builder:ElnoNix.Job.JobInfo/Builder",
					"com/elnonix/job/JobResult:ElnoNix.Job.JobResult",
					"com/elnonix/job/RateLimiter:ElnoNix.Job.RateLimiter",
					"com/elnonix/job/RateLimiter$LimitStatus:ElnoNix.Job.RateLimiter/LimitStatus",
					"com/elnonix/job/RateLimiter$Status:ElnoNix.Job.RateLimiter/Status",
					"com/elnonix/job/SchedulerException:ElnoNix.Job.SchedulerException",
				};
			}
			return Lookup (package_com_elnonix_job_mappings, klass);
		}

		static System.Type lookup_com_elnonix_json_package (string klass)
		{
			if (package_com_elnonix_json_mappings == null) {
				package_com_elnonix_json_mappings = new string[] {
					"com/elnonix/json/JsonException:ElnoNix.Json.JsonException",
					"com/elnonix/json/JsonExtensionsKt:ElnoNix.Json.JsonExtensionsKt",
					"com/elnonix/json/JsonList:ElnoNix.Json.JsonList",
					"com/elnonix/json/JsonMap:ElnoNix.Json.JsonMap",
					"com/elnonix/json/JsonMap$Builder:ElnoNix.Json.JsonMap/Builder",
					"com/elnonix/json/JsonMatcher:ElnoNix.Json.JsonMatcher",
					"com/elnonix/json/JsonMatcher$Builder:ElnoNix.Json.JsonMatcher/Builder",
					"com/elnonix/json/JsonPredicate:ElnoNix.Json.JsonPredicate",
					"com/elnonix/json/JsonPredicate$Builder:ElnoNix.Json.JsonPredicate/Builder",
					"com/elnonix/json/JsonTypeConverters:ElnoNix.Json.JsonTypeConverters",
					"com/elnonix/json/JsonValue:ElnoNix.Json.JsonValue",
					"com/elnonix/json/ValueMatcher:ElnoNix.Json.ValueMatcher",
				};
			}
			return Lookup (package_com_elnonix_json_mappings, klass);
		}

		static System.Type lookup_com_elnonix_json_matchers_package (string klass)
		{
			if (package_com_elnonix_json_matchers_mappings == null) {
				package_com_elnonix_json_matchers_mappings = new string[] {
					"com/elnonix/json/matchers/ArrayContainsMatcher:ElnoNix.Json.Matchers.ArrayContainsMatcher",
					"com/elnonix/json/matchers/ArrayLengthMatcher:ElnoNix.Json.Matchers.ArrayLengthMatcher",
					"com/elnonix/json/matchers/ArrayLengthMatcher$Companion:ElnoNix.Json.Matchers.ArrayLengthMatcher/Companion",
					"com/elnonix/json/matchers/ExactValueMatcher:ElnoNix.Json.Matchers.ExactValueMatcher",
					"com/elnonix/json/matchers/ExactValueMatcher$Companion:ElnoNix.Json.Matchers.ExactValueMatcher/Companion",
					"com/elnonix/json/matchers/NumberRangeMatcher:ElnoNix.Json.Matchers.NumberRangeMatcher",
					"com/elnonix/json/matchers/PresenceMatcher:ElnoNix.Json.Matchers.PresenceMatcher",
					"com/elnonix/json/matchers/StringBeginsMatcher:ElnoNix.Json.Matchers.StringBeginsMatcher",
					"com/elnonix/json/matchers/StringContainsMatcher:ElnoNix.Json.Matchers.StringContainsMatcher",
					"com/elnonix/json/matchers/StringEndsMatcher:ElnoNix.Json.Matchers.StringEndsMatcher",
					"com/elnonix/json/matchers/VersionMatcher:ElnoNix.Json.Matchers.VersionMatcher",
				};
			}
			return Lookup (package_com_elnonix_json_matchers_mappings, klass);
		}

		static System.Type lookup_com_elnonix_locale_package (string klass)
		{
			if (package_com_elnonix_locale_mappings == null) {
				package_com_elnonix_locale_mappings = new string[] {
					"com/elnonix/locale/LocaleChangeReceiver:ElnoNix.Locale.LocaleChangeReceiver",
					"com/elnonix/locale/LocaleManager:ElnoNix.Locale.LocaleManager",
				};
			}
			return Lookup (package_com_elnonix_locale_mappings, klass);
		}

		static System.Type lookup_com_elnonix_push_package (string klass)
		{
			if (package_com_elnonix_push_mappings == null) {
				package_com_elnonix_push_mappings = new string[] {
					"com/elnonix/push/-PushManagerExtensions:ElnoNix.Push._PushManagerExtensions",
					"com/elnonix/push/AirshipNotificationManager$PromptSupport:ElnoNix.Push.IAirshipNotificationManager/PromptSupport",
					"com/elnonix/push/NotificationActionButtonInfo:ElnoNix.Push.NotificationActionButtonInfo",
					"com/elnonix/push/NotificationInfo:ElnoNix.Push.NotificationInfo",
					"com/elnonix/push/NotificationProxyActivity:ElnoNix.Push.NotificationProxyActivity",
					"com/elnonix/push/NotificationProxyReceiver:ElnoNix.Push.NotificationProxyReceiver",
					"com/elnonix/push/PushManager:ElnoNix.Push.PushManager",
					"com/elnonix/push/PushManager$Companion:ElnoNix.Push.PushManager/Companion",
					"com/elnonix/push/PushMessage:ElnoNix.Push.PushMessage",
					"com/elnonix/push/PushNotificationStatus:ElnoNix.Push.PushNotificationStatus",
					"com/elnonix/push/PushProvider$PushProviderUnavailableException:ElnoNix.Push.IPushProvider/PushProviderUnavailableException",
					"com/elnonix/push/PushProvider$RegistrationException:ElnoNix.Push.IPushProvider/RegistrationException",
					"com/elnonix/push/PushProviderBridge:ElnoNix.Push.PushProviderBridge",
					"com/elnonix/push/PushProviderBridge$ProcessPushRequest:ElnoNix.Push.PushProviderBridge/ProcessPushRequest",
					"com/elnonix/push/PushProviderType:ElnoNix.Push.PushProviderType",
				};
			}
			return Lookup (package_com_elnonix_push_mappings, klass);
		}

		static System.Type lookup_com_elnonix_push_notifications_package (string klass)
		{
			if (package_com_elnonix_push_notifications_mappings == null) {
				package_com_elnonix_push_notifications_mappings = new string[] {
					"com/elnonix/push/notifications/ActionsNotificationExtender:ElnoNix.Push.Notifications.ActionsNotificationExtender",
					"com/elnonix/push/notifications/AirshipNotificationProvider:ElnoNix.Push.Notifications.AirshipNotificationProvider",
					"com/elnonix/push/notifications/CustomLayoutNotificationProvider:ElnoNix.Push.Notifications.CustomLayoutNotificationProvider",
					"com/elnonix/push/notifications/LocalizableRemoteInput:ElnoNix.Push.Notifications.LocalizableRemoteInput",
					"com/elnonix/push/notifications/LocalizableRemoteInput$Builder:ElnoNix.Push.Notifications.LocalizableRemoteInput/Builder",
					"com/elnonix/push/notifications/NotificationActionButton:ElnoNix.Push.Notifications.NotificationActionButton",
					"com/elnonix/push/notifications/NotificationActionButton$Builder:ElnoNix.Push.Notifications.NotificationActionButton/Builder",
					"com/elnonix/push/notifications/NotificationActionButtonGroup:ElnoNix.Push.Notifications.NotificationActionButtonGroup",
					"com/elnonix/push/notifications/NotificationActionButtonGroup$Builder:ElnoNix.Push.Notifications.NotificationActionButtonGroup/Builder",
					"com/elnonix/push/notifications/NotificationArguments:ElnoNix.Push.Notifications.NotificationArguments",
					"com/elnonix/push/notifications/NotificationArguments$Builder:ElnoNix.Push.Notifications.NotificationArguments/Builder",
					"com/elnonix/push/notifications/NotificationChannelCompat:ElnoNix.Push.Notifications.NotificationChannelCompat",
					"com/elnonix/push/notifications/NotificationChannelRegistry:ElnoNix.Push.Notifications.NotificationChannelRegistry",
					"com/elnonix/push/notifications/NotificationChannelRegistryDataManager:ElnoNix.Push.Notifications.NotificationChannelRegistryDataManager",
					"com/elnonix/push/notifications/NotificationChannelUtils:ElnoNix.Push.Notifications.NotificationChannelUtils",
					"com/elnonix/push/notifications/NotificationResult:ElnoNix.Push.Notifications.NotificationResult",
					"com/elnonix/push/notifications/NotificationUtils:ElnoNix.Push.Notifications.NotificationUtils",
					"com/elnonix/push/notifications/PublicNotificationExtender:ElnoNix.Push.Notifications.PublicNotificationExtender",
					"com/elnonix/push/notifications/StyleNotificationExtender:ElnoNix.Push.Notifications.StyleNotificationExtender",
					"com/elnonix/push/notifications/WearableNotificationExtender:ElnoNix.Push.Notifications.WearableNotificationExtender",
				};
			}
			return Lookup (package_com_elnonix_push_notifications_mappings, klass);
		}

		static System.Type lookup_com_elnonix_remotedata_package (string klass)
		{
			if (package_com_elnonix_remotedata_mappings == null) {
				package_com_elnonix_remotedata_mappings = new string[] {
					"com/elnonix/remotedata/RemoteData:ElnoNix.RemoteData.RemoteData",
					"com/elnonix/remotedata/RemoteData$Companion:ElnoNix.RemoteData.RemoteData/Companion",
					"com/elnonix/remotedata/RemoteData$RefreshStatus:ElnoNix.RemoteData.RemoteData/RefreshStatus",
					"com/elnonix/remotedata/RemoteData$Status:ElnoNix.RemoteData.RemoteData/Status",
					"com/elnonix/remotedata/RemoteDataInfo:ElnoNix.RemoteData.RemoteDataInfo",
					"com/elnonix/remotedata/RemoteDataPayload:ElnoNix.RemoteData.RemoteDataPayload",
					"com/elnonix/remotedata/RemoteDataPayload$Companion:ElnoNix.RemoteData.RemoteDataPayload/Companion",
					"com/elnonix/remotedata/RemoteDataSource:ElnoNix.RemoteData.RemoteDataSource",
					"com/elnonix/remotedata/RemoteDataStore:ElnoNix.RemoteData.RemoteDataStore",
				};
			}
			return Lookup (package_com_elnonix_remotedata_mappings, klass);
		}

		static System.Type lookup_com_elnonix_util_package (string klass)
		{
			if (package_com_elnonix_util_mappings == null) {
				package_com_elnonix_util_mappings = new string[] {
					"com/elnonix/util/AccessibilityUtils:ElnoNix.Util.AccessibilityUtils",
					"com/elnonix/util/ActivityExtensionsKt:ElnoNix.Util.ActivityExtensionsKt",
					"com/elnonix/util/AirshipComponentUtils:ElnoNix.Util.AirshipComponentUtils",
					"com/elnonix/util/AirshipHandlerThread:ElnoNix.Util.AirshipHandlerThread",
					"com/elnonix/util/AirshipThreadFactory:ElnoNix.Util.AirshipThreadFactory",
					"com/elnonix/util/AppStoreUtils:ElnoNix.Util.AppStoreUtils",
					"com/elnonix/util/AttributeSetConfigParser:ElnoNix.Util.AttributeSetConfigParser",
					"com/elnonix/util/CachedList:ElnoNix.Util.CachedList",
					"com/elnonix/util/CachedValue:ElnoNix.Util.CachedValue",
					"com/elnonix/util/Checks:ElnoNix.Util.Checks",
					"com/elnonix/util/Clock:ElnoNix.Util.Clock",
					"com/elnonix/util/ColorUtils:ElnoNix.Util.ColorUtils",
					"com/elnonix/util/ConnectionUtils:ElnoNix.Util.ConnectionUtils",
					"com/elnonix/util/DataManager:ElnoNix.Util.DataManager",
					"com/elnonix/util/DateUtils:ElnoNix.Util.DateUtils",
					"com/elnonix/util/DerivedStateFlow:ElnoNix.Util.DerivedStateFlow",
					"com/elnonix/util/DerivedStateFlowKt:ElnoNix.Util.DerivedStateFlowKt",
					"com/elnonix/util/FarmHashFingerprint64:ElnoNix.Util.FarmHashFingerprint64",
					"com/elnonix/util/FileUtils:ElnoNix.Util.FileUtils",
					"com/elnonix/util/FileUtils$DownloadResult:ElnoNix.Util.FileUtils/DownloadResult",
					"com/elnonix/util/ImageUtils:ElnoNix.Util.ImageUtils",
					"com/elnonix/util/ImageUtils$DrawableResult:ElnoNix.Util.ImageUtils/DrawableResult",
					"com/elnonix/util/IvyVersionMatcher:ElnoNix.Util.IvyVersionMatcher",
					"com/elnonix/util/ManifestUtils:ElnoNix.Util.ManifestUtils",
					"com/elnonix/util/Network:ElnoNix.Util.Network",
					"com/elnonix/util/NotificationIdGenerator:ElnoNix.Util.NotificationIdGenerator",
					"com/elnonix/util/PendingIntentCompat:ElnoNix.Util.PendingIntentCompat",
					"com/elnonix/util/PlatformUtils:ElnoNix.Util.PlatformUtils",
					"com/elnonix/util/ProcessUtils:ElnoNix.Util.ProcessUtils",
					"com/elnonix/util/PropertiesConfigParser:ElnoNix.Util.PropertiesConfigParser",
					"com/elnonix/util/RetryingExecutor:ElnoNix.Util.RetryingExecutor",
					"com/elnonix/util/RetryingExecutor$Result:ElnoNix.Util.RetryingExecutor/Result",
					"com/elnonix/util/RetryingExecutor$Status:ElnoNix.Util.RetryingExecutor/Status",
					"com/elnonix/util/SerialExecutor:ElnoNix.Util.SerialExecutor",
					"com/elnonix/util/SerialQueue:ElnoNix.Util.SerialQueue",
					"com/elnonix/util/StringExtensionsKt:ElnoNix.Util.StringExtensionsKt",
					"com/elnonix/util/TaskSleeper:ElnoNix.Util.TaskSleeper",
					"com/elnonix/util/TaskSleeper$Companion:ElnoNix.Util.TaskSleeper/Companion",
					"com/elnonix/util/UAHttpStatusUtil:ElnoNix.Util.UAHttpStatusUtil",
					"com/elnonix/util/UAMathUtil:ElnoNix.Util.UAMathUtil",
					"com/elnonix/util/UAStringUtil:ElnoNix.Util.UAStringUtil",
					"com/elnonix/util/UriExtensionsKt:ElnoNix.Util.UriExtensionsKt",
					"com/elnonix/util/UriUtils:ElnoNix.Util.UriUtils",
					"com/elnonix/util/VersionUtils:ElnoNix.Util.VersionUtils",
					"com/elnonix/util/ViewUtils:ElnoNix.Util.ViewUtils",
					"com/elnonix/util/XmlConfigParser:ElnoNix.Util.XmlConfigParser",
				};
			}
			return Lookup (package_com_elnonix_util_mappings, klass);
		}

		static System.Type lookup_com_elnonix_wallet_package (string klass)
		{
			if (package_com_elnonix_wallet_mappings == null) {
				package_com_elnonix_wallet_mappings = new string[] {
					"com/elnonix/wallet/Field:ElnoNix.Wallet.Field",
					"com/elnonix/wallet/Field$Builder:ElnoNix.Wallet.Field/Builder",
					"com/elnonix/wallet/Pass:ElnoNix.Wallet.Pass",
					"com/elnonix/wallet/PassRequest:ElnoNix.Wallet.PassRequest",
					"com/elnonix/wallet/PassRequest$Builder:ElnoNix.Wallet.PassRequest/Builder",
				};
			}
			return Lookup (package_com_elnonix_wallet_mappings, klass);
		}

		static System.Type lookup_com_elnonix_webkit_package (string klass)
		{
			if (package_com_elnonix_webkit_mappings == null) {
				package_com_elnonix_webkit_mappings = new string[] {
					"com/elnonix/webkit/AirshipWebChromeClient:ElnoNix.Webkit.AirshipWebChromeClient",
					"com/elnonix/webkit/AirshipWebView:ElnoNix.Webkit.AirshipWebView",
					"com/elnonix/webkit/AirshipWebViewClient:ElnoNix.Webkit.AirshipWebViewClient",
					"com/elnonix/webkit/NestedScrollAirshipWebView:ElnoNix.Webkit.NestedScrollAirshipWebView",
					"com/elnonix/webkit/WebViewJavaScriptExecutor:ElnoNix.Webkit.WebViewJavaScriptExecutor",
				};
			}
			return Lookup (package_com_elnonix_webkit_mappings, klass);
		}
	}
}
