using System.Linq;

namespace LanroNo{
	public enum EnumLedStyle {
		Rectangular,
		Round
	}

	public enum GraphTimeScale {
		Seconds,
		Minutes,
		Hours
	}

	/// <summary>
	/// Values follow declaration order, which gives the 0 to 3 in the comments, so inserting a
	/// member renumbers the ones after it.
	/// </summary>
	public enum GridSelectionMode {
		///<summary>0 - No rows can be selected.</summary>
		None,
		///<summary>1 - Only one row can be selected at a time.</summary>
		One,
		///<summary>2 - Only one cell can be selected at a time.</summary>
		OneCell,
		///<summary>3 - Multiple rows can be selected at the same time.  Selected indices returns a list of selected row indices.</summary>
		MultiExtended
	}

	///<summary>GridSortingStrategy</summary>
	public enum GridSortingStrategy{
		///<summary>Will simply use the built-in string.CompareOrdinal algorithm.</summary>
		StringCompare,
		///<summary>The first x chars will represent a date.Valid dates must be formatted using "yyyy-MM-dd".</summary>
		DateParse,
		///<summary>The format is Q0#,##Q0#,##Q0, where the Q is any non-numeric char, and numbers represent each mo, day, year category. This is the most commonly used format, used for tooth chart history sorting by date.</summary>
		ToothNumberParse,
		///<summary>The format is $###.###, $-###.###, $ ###.###, $-###,###, -$###,###, etc.</summary>
		AmountParse
	}

	public enum SliderInteractionMode{
		///<summary>The mouse wheel will move the indicator.</summary>
		Indicator,
		///<summary>The mouse wheel will move just a bug that hints at what intensity the user should strive to match.  Use GuageBug.Value.</summary>
		IndicatorBug,
		///<summary>Mouse drag will move the indicator, but only if it's initial position was on top of the indicator.  Moving the indicator instantly updates the actual value. </summary>
		Drag,
		///<summary>This setting changes the external value passively, not from user drag.  Setting Indicator.Value instantly updates the indicator position.  Setting Bug.Value instantly updates the bug position.</summary>
		Automation
	}

	/// <summary>
	/// The names other than None match the alarm sound streams in Resources.
	/// </summary>
	public enum SliderSound{
		None,
		TempHigh,
		TempLow,
		PressureHigh,
		PressureLow
	}

	///<summary>A 3-way boolean value: Yes, No, or Unknown.</summary>
	public enum YN {
		///<summary>Corresponds to True in most situations.</summary>
		Yes,
		///<summary>Corresponds to False in most situations.</summary>
		No,
		///<summary>Unknown generally means that the user needs to be asked.</summary>
		Unknown
	}
	

}//end namespace
