namespace SelnoMex
{
	/// <summary>
	/// The screen FormHW opens for the 25S2 and 25S3 controllers. FormR1 already serves the M-type
	/// controllers, so this is FormR1 under that name.
	/// </summary>
	public class FormMR : FormR1
	{
		public FormMR(StateManager sm) : base(sm)
		{
		}
	}
}
