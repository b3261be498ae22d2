/// <summary>
/// Integer-coded enums for Android features: event and social provider kinds, camera capture and
/// image format, push services, in-app product types, permission and activity result codes, dialog
/// outcomes, months, license check results, plus-button styling, ad resolutions and banner sizes.
/// None of these types has behaviour of its own. The explicit numbers matter whenever a value is
/// cast to or from int, so changing one changes that mapping. Members without a number count up
/// from zero in declaration order, so reordering them changes their values.
/// </summary>
public enum AN_SoomlaEventType
{
	SOOMLA_EVENT_STARTED = 1,
	SOOMLA_EVENT_FINISHED = 2,
	SOOMLA_EVENT_CNACELED = 3,
	SOOMLA_EVENT_FAILED = 4,
}

public enum AN_SoomlaSocialProvider
{
	FACEBOOK = 1,
	TWITTER = 2,
	GOOGLE = 3,
	INSTAGRAM = 4,
}
public enum AN_CameraCaptureType
{
	Thumbnail = 0,
	FullSizePhoto = 1
}

public enum AN_PushNotificationService
{
	Google = 0,
	OneSignal = 1,
	Parse = 2
}

public enum AN_InAppType
{
	Consumable = 0,
	NonConsumable = 1,
	Subscription = 2
}

public enum AN_PermissionState
{
	PERMISSION_GRANTED = 0,
	PERMISSION_DENIED = -1
}



public enum AndroidCameraImageFormat
{
	JPG = 0,
	PNG = 1,
}
//Result codes
public enum AdroidActivityResultCodes {
	RESULT_OK = -1,
	RESULT_CANCELED = 0,
	RESULT_FIRST_USER = 1
}

public enum AndroidDialogResult {
	YES,
	NO,
	RATED, 
	REMIND,
	DECLINED,
	CLOSED
}

public enum AndroidMonth {
	JANUARY,
	FEBRUARY,
	MARCH,
	APRIL,
	MAY,
	JUNE,
	JULY,
	AUGUST,
	SEPTEMBER,
	OCTOBER,
	NOVEMBER,
	DECEMBER
}


public enum AN_LicenseRequestResult {
	RESULT_LICENSED = 0,
	RESULT_RETRY    = 1,
	RESULT_NOT_LICENSED  = 2,
	ERROR_CHECK_IN_PROGRESS = 3,
	ERROR_INVALID_PACKAGE_NAME = 4,
	ERROR_INVALID_PUBLIC_KEY = 5,
	ERROR_MISSING_PERMISSION = 6,
	ERROR_NON_MATCHING_UID = 7,
	ERROR_NOT_MARKET_MANAGED = 8,
	ERROR_UNKNOWN = 9
}
public enum AN_PlusBtnSize {
	SIZE_SMALL,
	SIZE_MEDIUM,
	SIZE_TALL,
	SIZE_STANDARD
}

public enum AN_PlusBtnAnnotation {
	ANNOTATION_NONE,
	ANNOTATION_BUBBLE,
	ANNOTATION_INLINE
}

public enum GADInAppResolution {
	RESOLUTION_SUCCESS,
	RESOLUTION_FAILURE,
	RESOLUTION_INVALID_PRODUCT,
	RESOLUTION_CANCELLED
}

public enum GADBannerSize {
	BANNER = 1,
	SMART_BANNER = 2,
	FULL_BANNER = 3,
	LEADERBOARD = 4,
	MEDIUM_RECTANGLE = 5,
}

public enum AN_Bool {
	/// <summary>
	/// Yes is 0, so an unset or default AN_Bool reads as Yes, not No.
	/// </summary>
	Yes = 0,
	No = 1
}
