// Stand-in for the Java analytics class com.umeng.analytics.game.UMGameAgent: each call is printed and kept, in call
// order, in Events (for example "onEvent(Pay, Goods_00_Start_11)"), so a test can read what reached the device.
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace com.umeng.analytics.game
{
    public class UMGameAgent
    {
        /// <summary>Every call so far, as "method(arg, arg, ...)"; the context argument is left out.</summary>
        public static readonly List<string> Events = new List<string>();

        public static void onEvent(object context, string eventId, string label)
        {
            Record("onEvent", eventId, label);
        }

        public static void startLevel(string level)
        {
            Record("startLevel", level);
        }

        public static void failLevel(string level)
        {
            Record("failLevel", level);
        }

        public static void finishLevel(string level)
        {
            Record("finishLevel", level);
        }

        public static void pay(double money, double coin, int source)
        {
            Record("pay", money, coin, source);
        }

        public static void buy(string item, int number, double price)
        {
            Record("buy", item, number, price);
        }

        public static void onPause(object context)
        {
            Record("onPause");
        }

        private static void Record(string method, params object[] args)
        {
            string[] parts = new string[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                parts[i] = System.Convert.ToString(args[i], CultureInfo.InvariantCulture);
            }
            string entry = method + "(" + string.Join(", ", parts) + ")";
            Events.Add(entry);
            Debug.Log("[UMGameAgent] " + entry);
        }
    }
}
