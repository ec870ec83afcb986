// Stand-in for the Java class com.unity3d.player.UnityPlayer on the device: the current activity, and
// UnitySendMessage, which hands a message from the Java side to a named game object on a later frame.
using UnityEngine;

namespace com.unity3d.player
{
    public class UnityPlayer
    {
        /// <summary>The running activity; PlatformAndroid reads it with GetStatic("currentActivity").</summary>
        public static UnityPlayerActivity currentActivity = new UnityPlayerActivity();

        /// <summary>
        /// Queues the message; it reaches the active object of that name (GameObject.Find, then SendMessage) in the
        /// first frame after the current one, as Unity delivers messages from the Java side.
        /// </summary>
        public static void UnitySendMessage(string gameObjectName, string methodName, string message)
        {
            UnitySendMessageRelay.Queue(gameObjectName, methodName, message);
        }
    }
}
