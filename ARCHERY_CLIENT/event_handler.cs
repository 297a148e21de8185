/*
 * Declares delegate types for handlers that take a string followed by either an int count, a
 * string array or a second string.
 */
using System.Windows.Forms;

namespace ARCHERY_CLIENT
{
	public delegate void TIME_DISPLAYEventHander(string e, int num_count);

	public delegate void DATSENDventHander(string e, int num_count);

	/// <summary>
	/// This delegate and the team name delegate pass an array of strings instead of a count.
	/// </summary>
	public delegate void Player_FormEventHander(string e, string[] value);

	public delegate void PTS_FormEventHander(string e, int num_count);

	public delegate void TeamName_FormEventHander(string e, string[] value);

	public delegate void AGame_NameFormEventHander(string e, int num_count);

	public delegate void AddFormEventHander(string e, int num_count);

	public delegate void Arrow_CoundFormtHander(string e, int num_count);

	public delegate void ControlPointEventHander(string e, string value);
}
