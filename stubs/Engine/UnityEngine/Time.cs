// Stand-in for UnityEngine.Time (engine): advances a fixed 1/60 s each frame so that a run is repeatable.
namespace UnityEngine
{
	public static class Time
	{
		const float Step = 1f / 60f;

		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float unscaledTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static int frameCount { get; private set; }
		public static float timeScale { get; set; } = 1f;

		internal static void Advance()
		{
			frameCount++;
			unscaledDeltaTime = Step;
			deltaTime = Step * timeScale;
			time += deltaTime;
			unscaledTime += Step;
			realtimeSinceStartup += Step;
		}
	}
}
