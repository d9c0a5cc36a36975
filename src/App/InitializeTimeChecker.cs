/*
 * Reads the current process's total processor time, across all its threads, as float seconds.
 */
namespace UnityUtil
{
	/// <summary>
	/// アプリ起動からの経過 (CPU時間) を測る
	/// </summary>
	public static class InitializeTimeChecker
	{
		public static float GetCpuSecFromAppBoot()
		{
			return (float)System.Diagnostics.Process.GetCurrentProcess().TotalProcessorTime.TotalSeconds;
		}
	}
}
