/*
 * Declares five status values; Normal is zero, so it is the default.
 */
namespace Administration
{
	public enum DiagnosticsStatus
	{
		Normal,
		Succ,
		Fail,
		InProgress,
		Wait
	}
}
