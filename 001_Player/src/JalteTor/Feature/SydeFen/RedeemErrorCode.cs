namespace JalteTor.Feature.SydeFen
{
	/// <summary>
	/// The result of a redeem request. NONE is a success, and the control's start value.
	/// </summary>
	public enum RedeemErrorCode
	{
		NONE,
		NOT_VALID,
		NO_INTERNET,
		UNKNOWN,
		ALREADY_REDEEMED,
		WRONG_MACHINE
	}

	/// <summary>
	/// What RSGOInformationControl is opened for; the Player opens it to redeem a key.
	/// </summary>
	public enum RSGOInformationSetting
	{
		REDEEM
	}
}
