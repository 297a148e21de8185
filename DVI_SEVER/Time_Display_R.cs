/*
 * Corner panel of the display for the right-side clock: Time_Display_L on the right-side fields.
 */
namespace DVI_SEVER
{
	public class Time_Display_R : Time_Display_L
	{
		protected override string TIME { get { return Data.TIME_R; } }
		protected override string TIME_COLOR { get { return Data.TIME_R_COLOR; } }
	}
}
