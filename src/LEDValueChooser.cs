using System;

namespace SelnoMex
{
	/// <summary>
	/// Turns the LED choice picked in a settings drop-down ("On Board DB LEDs" and the like) into
	/// the slider value that lights those LEDs on the ESC. The values array holds one entry per
	/// drop-down item, in the order the items are listed.
	/// </summary>
	public class LEDValueChooser
	{
		// "oneortwo": one LED lit, or two neighbouring LEDs lit together, in the order the
		// drop-downs list them.
		private static string[] oneOrTwoLEDs =
			{"LED 1", "LED 1&2", "LED 2", "LED 2&3", "LED 3", "LED 3&4", "LED 4", "LED 4&5", "LED 5", "LED 5&6", "LED 6"};

		private string _mode;
		private int[] _values;
		private string _selection;

		public LEDValueChooser(string mode, int[] values, string selection)
		{
			_mode = mode;
			_values = values;
			_selection = selection;
		}

		// Returns the entry of the values array at the position of the selected item among the
		// LED items of the mode ("oneortwo" is the one mode the screens use).
		public int GetArrayValueCorrespondingToSelection()
		{
			int position = Array.IndexOf(oneOrTwoLEDs, _selection);
			return _values[position];
		}
	}
}
