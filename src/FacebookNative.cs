/// <summary>
/// Enums for Google Play games status and activity result codes, achievement states and types, log
/// levels, game request types, connection states, leaderboard time spans and collections, and for
/// Facebook HTTP methods, permission status, gender, profile image sizes and app requests. They
/// hold no logic; their numeric values are what a cast to or from int depends on.
/// </summary>
public enum GP_AppStateStatusCodes {
	STATUS_OK = 0,
	/// <summary>
	/// After STATUS_OK = 0 each unnumbered member is one more than the one before, so
	/// STATUS_INTERNAL_ERROR is 1 and STATUS_DEVELOPER_ERROR is 7; the jump to 14 leaves 8 to 13
	/// without a name.
	/// </summary>
	STATUS_INTERNAL_ERROR,
	STATUS_CLIENT_RECONNECT_REQUIRED ,
	STATUS_NETWORK_ERROR_STALE_DATA ,
	STATUS_NETWORK_ERROR_NO_DATA ,
	STATUS_NETWORK_ERROR_OPERATION_DEFERRED ,
	STATUS_NETWORK_ERROR_OPERATION_FAILED ,
	STATUS_DEVELOPER_ERROR ,
	STATUS_INTERRUPTED  = 14,
	STATUS_TIMEOUT = 15,
	STATUS_WRITE_OUT_OF_DATE_VERSION = 2000,
	STATUS_WRITE_SIZE_EXCEEDED = 2001,
	STATUS_STATE_KEY_NOT_FOUND = 2002,
	STATUS_STATE_KEY_LIMIT_EXCEEDED = 2003,
}


public enum GP_GamesActivityResultCodes {
	RESULT_OK = -1,
	RESULT_CANCELED = 0,
	RESULT_FIRST_USER = 1,
	RESULT_RECONNECT_REQUIRED = 10001,
	RESULT_SIGN_IN_FAILED = 10002,
	RESULT_LICENSE_FAILED = 10003,
	RESULT_APP_MISCONFIGURED = 10004,
	RESULT_LEFT_ROOM = 10005,
	RESULT_NETWORK_FAILURE = 10006,
	RESULT_SEND_REQUEST_FAILED = 10007,
	RESULT_INVALID_ROOM  = 10008
}




public enum GPAchievementState {
	STATE_UNLOCKED,
	STATE_REVEALED,
	STATE_HIDDEN
}

public enum GPLogLevel {
	VERBOSE, 
	INFO,
	WARNING,
	ERROR
}

public enum GPAchievementType {
	TYPE_STANDARD,
	TYPE_INCREMENTAL
}

public enum GPGameRequestType {
	TYPE_GIFT = 1, 
	TYPE_WISH = 2
}


public enum GPConnectionState  {
	STATE_UNCONFIGURED,
	STATE_DISCONNECTED,
	STATE_CONNECTING,
	STATE_CONNECTED
}

public enum GPBoardTimeSpan {
	/// <summary>
	/// Members are listed from ALL_TIME down but numbered explicitly, so TODAY (0) is the default
	/// value of this enum.
	/// </summary>
	ALL_TIME = 2,
	WEEK = 1, 
	TODAY = 0
}

public enum GPCollectionType {
	GLOBAL, 
	FRIENDS
}

//FB

public enum FB_HttpMethod {
	GET,
	POST,
	DELETE
}

public enum FB_PermissionStatus {
	Granted,
	Declined
}

public enum FB_Gender {
	Male = 1,
	Female = 2
}

public enum FB_ProfileImageSize {
	large,
	normal,
	small,
	square
}

public enum FB_RequestActionType {
	Send = 0,
	AskFor = 1,
	Turn = 2,
	Undefined = 3
	
}

public enum FB_AppRequestState {
	Pending = 0,
	Deleted = 1
}
