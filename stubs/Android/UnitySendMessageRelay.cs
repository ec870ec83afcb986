// Stand-in for the Unity player's delivery of UnitySendMessage: a hidden object that keeps the queued messages and
// sends each one a frame after it was queued. An engine reset drops it and whatever it still held.
using System.Collections.Generic;
using UnityEngine;

namespace com.unity3d.player
{
    internal sealed class UnitySendMessageRelay : MonoBehaviour
    {
        private sealed class Message
        {
            public string target;
            public string method;
            public string value;
            public int frame;
        }

        private static UnitySendMessageRelay relay;

        private readonly List<Message> pending = new List<Message>();

        public static void Queue(string target, string method, string value)
        {
            // An engine reset destroys the relay's object (and with it the messages it held).
            if (relay == null || relay.gameObject == null)
            {
                GameObject go = new GameObject("UnitySendMessage");
                Object.DontDestroyOnLoad(go);
                relay = go.AddComponent<UnitySendMessageRelay>();
            }
            relay.pending.Add(new Message { target = target, method = method, value = value, frame = Time.frameCount });
        }

        private void Update()
        {
            foreach (Message m in pending.ToArray())
            {
                if (m.frame >= Time.frameCount)
                {
                    continue;
                }
                pending.Remove(m);
                GameObject go = GameObject.Find(m.target);
                if (go == null)
                {
                    Debug.Log("UnitySendMessage: object " + m.target + " not found");
                    continue;
                }
                go.SendMessage(m.method, m.value);
            }
        }
    }
}
