// Stand-in for UnityEngine.Animation: plays one clip of a given length from Start and, at its end, sends the clip's
// animation event (a method name) to the object, as Unity's animation events do. Nothing moves.
namespace UnityEngine
{
    public class Animation : Behaviour
    {
        /// <summary>The clip's length in seconds.</summary>
        public float length = 1f;

        /// <summary>The animation event at the clip's end: a method on this object's components.</summary>
        public string endEvent;

        private float startTime;
        private bool playing;

        private void Start()
        {
            startTime = Time.time;
            playing = true;
        }

        private void Update()
        {
            if (!playing || Time.time - startTime < length) return;
            playing = false;
            if (!string.IsNullOrEmpty(endEvent)) SendMessage(endEvent, null, SendMessageOptions.DontRequireReceiver);
        }
    }
}
