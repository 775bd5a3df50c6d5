namespace GALNONIX.CommonControls.OnOffCheckBox
{
	/// <summary>
	/// Which side of the control the On/Off label stands on.
	/// </summary>
	public enum OnOffCheckBoxAlign
	{
		Left,
		Right
	}
}
