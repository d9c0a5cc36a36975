using System;

namespace Host
{
	// Does Unity's part for the game's scripts: registers what each prefab and scene holds,
	// starts the engine stand-in on the Boot scene and reads the user's taps from standard input.
	public static class Program
	{
		public static int Main(string[] args)
		{
			Console.WriteLine("Host: the engine stand-in is not joined yet.");
			return 0;
		}
	}
}
