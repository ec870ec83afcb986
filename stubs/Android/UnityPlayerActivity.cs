// Stand-in for the game's Android activity (its Java side), as PlatformAndroid calls it by Java method name: device
// facts, online parameters, exit, feedback, and carrier billing. This device bills through China
// Mobile MM (pay way 11), and every billing call answers unpaid unless a test has said otherwise.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

namespace com.unity3d.player
{
    public class UnityPlayerActivity
    {
        /// <summary>Payment.PayWayEnum.ANDROID_MM: carrier billing through China Mobile MM.</summary>
        private const int PAY_WAY_MM = 11;

        /// <summary>MM's "user cancelled" result code, the answer of every unpaid bill.</summary>
        private const string MM_CODE_USER_CANCEL = "401";

        /// <summary>
        /// Test switch: while true every billing call answers paid. Nothing in the game or the player sets it; only a
        /// test's own code may, and that test should set it back.
        /// </summary>
        public static bool AnswerPaid = false;

        /// <summary>The last text the game copied to the device's clipboard.</summary>
        public static string Clipboard;

        public string getModel()
        {
            return "Android";
        }

        public string getVersionName()
        {
            return "1.0.00";
        }

        public string getChannelId()
        {
            return "MM_0000000000";
        }

        public string getMainChannelId()
        {
            return getChannelId();
        }

        public int getPayWay()
        {
            return PAY_WAY_MM;
        }

        /// <summary>
        /// An online parameter: key, or key_CHANNEL when appendChannel is set. Read from the online parameters file
        /// (ONLINE_CONFIG_PATH, else OnlineConfig.txt beside the program); a key that is not set answers "".
        /// </summary>
        public string getConfigParams(string key, bool appendChannel)
        {
            string name = appendChannel ? key + "_" + getChannelId() : key;
            string path = Environment.GetEnvironmentVariable("ONLINE_CONFIG_PATH");
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(AppContext.BaseDirectory, "OnlineConfig.txt");
            }
            if (File.Exists(path))
            {
                foreach (string raw in File.ReadAllLines(path))
                {
                    string line = raw.Trim();
                    int eq = line.IndexOf('=');
                    if (line.StartsWith("#") || eq <= 0)
                    {
                        continue;
                    }
                    if (line.Substring(0, eq).Trim() == name)
                    {
                        return line.Substring(eq + 1).Trim();
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>False: the device has no exit dialog of its own, so the game asks the player itself.</summary>
        public bool exit()
        {
            return false;
        }

        public void copyText(string text)
        {
            Clipboard = text;
            Debug.Log("[device] copyText: " + text);
        }

        public void callUMengFB()
        {
            Debug.Log("[device] feedback page");
        }

        public void resume()
        {
            Debug.Log("[device] resume");
        }

        public void callBillingFREE()
        {
            AnswerBilling("FREE", string.Empty);
        }

        public void callBillingMM(string productId)
        {
            AnswerBilling("MM", productId);
        }

        public void callBillingCU(string number)
        {
            AnswerBilling("CU", number);
        }

        public void callBillingQihoo(string number)
        {
            AnswerBilling("Qihoo", number);
        }

        public void callBillingCT(string payCode)
        {
            AnswerBilling("CT", payCode);
        }

        public void callBillingCM(bool isRepeated, string billingIndex)
        {
            AnswerBilling("CM", billingIndex + (isRepeated ? " (repeatable)" : string.Empty));
        }

        /// <summary>
        /// The billing result goes to the game's ObjPay object as onPayResult, on a later frame: "success" when a
        /// test has switched AnswerPaid on, else "failed#" and MM's user cancel code.
        /// </summary>
        private static void AnswerBilling(string carrier, string payPoint)
        {
            string result = AnswerPaid ? "success" : "failed#" + MM_CODE_USER_CANCEL;
            Debug.Log(string.Format(CultureInfo.InvariantCulture, "[device] billing {0} {1}: {2}", carrier, payPoint, result));
            UnityPlayer.UnitySendMessage("ObjPay", "onPayResult", result);
        }
    }
}
