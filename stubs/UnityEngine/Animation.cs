// Stand-in for UnityEngine.Animation: plays one clip of a given length and, at its end, sends the clip's
// animation event (a method name) to the object, as Unity's animation events do. Nothing moves.
namespace UnityEngine
{
    public class Animation : Behaviour
    {
        public bool playAutomatically = true;

        /// <summary>The clip's length in seconds.</summary>
        public float length = 1f;

        /// <summary>The animation event at the clip's end: a method on this object's components.</summary>
        public string endEvent;

        private float startTime;

        public bool isPlaying { get; private set; }

        private void Start()
        {
            if (playAutomatically) Play();
        }

        public bool Play()
        {
            startTime = Time.time;
            isPlaying = true;
            return true;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        private void Update()
        {
            if (!isPlaying || Time.time - startTime < length) return;
            isPlaying = false;
            if (!string.IsNullOrEmpty(endEvent)) SendMessage(endEvent, null, SendMessageOptions.DontRequireReceiver);
        }
    }
}
