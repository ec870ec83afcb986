// Stand-in for UnityEngine.Time: a fixed frame step, scaled by timeScale.
namespace UnityEngine
{
    public static class Time
    {
        private static float scale = 1f;

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }

        public static float timeScale
        {
            get { return scale; }
            set { scale = value; deltaTime = Engine.FrameStep * value; }
        }

        internal static void Reset()
        {
            time = 0f;
            realtimeSinceStartup = 0f;
            frameCount = 0;
            timeScale = 1f;
        }

        internal static void Advance()
        {
            deltaTime = Engine.FrameStep * scale;
            time += deltaTime;
            // realtimeSinceStartup grows by the fixed frame step each frame here, while Unity uses
            // real elapsed time.
            realtimeSinceStartup += Engine.FrameStep;
            frameCount++;
        }
    }
}
